/*
 * Builds the host with SQLite (the Default connection string, else Helmet.db) and the module tree,
 * creates the schema if absent, then serves controllers.
 */
using Zalvotia.Ics.Helmet;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSqlite<HelmetDbContext>(builder.Configuration.GetConnectionString("Default") ?? "Data Source=Helmet.db");
builder.Services.AddApplication<HelmetHttpApiHostModule>();
var app = builder.Build();
using var scope = app.Services.CreateScope();
scope.ServiceProvider.GetRequiredService<HelmetDbContext>().Database.EnsureCreated();
app.MapControllers();
app.Run();
