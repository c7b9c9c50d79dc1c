/*
 * Read-only contract for alarm records: lookup by id and a filtered paged list.
 */
namespace Zalvotia.Ics.Helmet.Alarms;

public interface IHelmetAlarmRecordAppService : IReadOnlyAppService<HelmetAlarmRecordDto, Guid, HelmetAlarmRecordRequestDto>;
