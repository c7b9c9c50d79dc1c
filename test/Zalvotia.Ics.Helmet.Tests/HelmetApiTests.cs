/*
 * Runs the HTTP API end to end through WebApplicationFactory, with a fresh temporary SQLite file
 * for each test. Get renders a list response as count:values, with the count left empty for
 * unpaged lists, which carry no totalCount.
 */
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace Zalvotia.Ics.Helmet.Tests;

public class HelmetApiTests
{
    private readonly WebApplicationFactory<Program> _factory = new WebApplicationFactory<Program>().WithWebHostBuilder(builder =>
        builder.UseSetting("ConnectionStrings:Default", $"Data Source={Path.GetTempFileName()}"));

    private HttpClient Http => _factory.CreateClient(new() { BaseAddress = new("http://localhost/api/ics/helmet/") });

    private async Task<string> Get(string url, string field = "name")
    {
        var list = await Http.GetFromJsonAsync<JsonNode>(url);
        return $"{list["totalCount"]}:{string.Join(",", list["items"].AsArray().Select(item => item[field]))}";
    }

    [Fact]
    public async Task AreasClientsAndSettings()
    {
        // No areas exist yet, so the nullable max falls back to 0.
        Assert.Equal("0", await Http.GetStringAsync("areas/area/max-index-asynx"));
        foreach (var (name, index) in new[] { ("B", 5), ("A", 2), ("C", 3) })
        {
            await Http.PostAsJsonAsync("areas/area", new { name, index });
        }
        // Sorting by Name desc gives C, B, A; skipping one and taking one leaves B, while
        // totalCount still counts all 3.
        Assert.Equal("3:B", await Get("areas/area?sorting=Name desc&skipCount=1&maxResultCount=1"));
        // [1..37] skips the leading colon and takes the 36-character id of the first item, which
        // is A because A has the lowest Index, 2.
        var area = "areas/area/" + (await Get("areas/area/list", "id"))[1..37];
        await Http.PutAsJsonAsync(area, new { Name = "D", Index = 9 });
        // A becomes D with Index 9, which moves it last: C 3, B 5, D 9.
        Assert.Equal(":C,B,D", await Get("areas/area/list"));
        await Http.DeleteAsync(area);
        // The second delete finds no row, and the KeyNotFoundException from GetAsync comes back as
        // 404.
        Assert.Equal(404, (int)(await Http.DeleteAsync(area)).StatusCode);
        await Http.PostAsJsonAsync("clients/client", new { Name = "W", ClientType = 0 });
        await Http.PostAsJsonAsync("clients/client", new { Name = "M", ClientType = 1 });
        Assert.Equal("1:M", await Get("clients/client?clientType=Manager"));
        Assert.Equal(":W", await Get("clients/client/list?clientType=Worker"));
        await Http.PostAsJsonAsync("clients/setting", new { Name = "Volume" });
        Assert.Equal(":Volume", await Get("clients/setting/list"));
    }

    [Fact]
    public async Task OnlineDaysTrackAndAlarms()
    {
        Guid worker = Guid.NewGuid(), other = Guid.NewGuid();
        HelmetRecordDto Record(Guid clientId, int day) => new() { ClientId = clientId, Lng = day, Time = new(2026, 1, day) };
        HelmetClientOnlineDayDto Day(Guid clientId, int day) => new() { ClientId = clientId, Day = new(2026, 1, day) };
        var db = _factory.Services.CreateScope().ServiceProvider.GetRequiredService<HelmetDbContext>();
        db.AddRange(Record(worker, 3), Record(worker, 4), Record(other, 2), Day(worker, 3), Day(other, 2),
            new HelmetAlarmRecordDto { ClientId = worker }, new HelmetAlarmRecordDto { ClientId = other });
        db.SaveChanges();
        db.AddRange(Record(worker, 1), Record(worker, 2), Day(worker, 1));
        db.SaveChanges();
        Assert.Equal(":2026-01-01T00:00:00,2026-01-03T00:00:00", await Get($"clients/online-day/all/{worker}", "day"));
        // The window from Jan 2 to Jan 3 includes both ends, so the worker's points with Lng 2 and
        // 3 come back, while Lng 1 and 4 fall outside.
        Assert.Equal(":2,3", await Get($"records/record/list?clientId={worker}&startTime=2026-01-02&endTime=2026-01-03", "lng"));
        // Only the worker's alarm matches, so totalCount is 1.
        Assert.Equal($"1:{worker}", await Get($"alarms/record?clientId={worker}", "clientId"));
    }
}
