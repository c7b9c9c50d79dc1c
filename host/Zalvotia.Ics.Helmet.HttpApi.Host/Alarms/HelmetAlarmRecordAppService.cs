/*
 * Serves stored alarm records through the generic CRUD base; paged lists keep one client's alarms,
 * or all alarms when no client id is given.
 */
namespace Zalvotia.Ics.Helmet.Alarms;

public class HelmetAlarmRecordAppService(HelmetDbContext dbContext)
    : CrudAppService<HelmetAlarmRecordDto, Guid, HelmetAlarmRecordRequestDto, HelmetAlarmRecordDto>(dbContext), IHelmetAlarmRecordAppService
{
    protected override IQueryable<HelmetAlarmRecordDto> CreateFilteredQuery(HelmetAlarmRecordRequestDto input) =>
        Repository.Where(alarm => input.ClientId == null || alarm.ClientId == input.ClientId);
}
