/*
 * EF Core context whose six sets store the DTO classes themselves as tables; the app services
 * reach them through the CRUD base's Repository.
 */
namespace Zalvotia.Ics.Helmet;

public class HelmetDbContext(DbContextOptions<HelmetDbContext> options) : DbContext(options)
{
    public DbSet<HelmetAreaDto> Areas { get; set; }

    public DbSet<HelmetClientDto> Clients { get; set; }

    public DbSet<HelmetClientSettingDto> ClientSettings { get; set; }

    public DbSet<HelmetClientOnlineDayDto> ClientOnlineDays { get; set; }

    public DbSet<HelmetRecordDto> Records { get; set; }

    public DbSet<HelmetAlarmRecordDto> AlarmRecords { get; set; }
}
