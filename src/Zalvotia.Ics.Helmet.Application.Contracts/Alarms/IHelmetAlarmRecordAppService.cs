using Zalvotia.Ics.Helmet.Alarms.Dtos;

namespace Zalvotia.Ics.Helmet.Alarms;

public interface IHelmetAlarmRecordAppService : IReadOnlyAppService<HelmetAlarmRecordDto, Guid, HelmetAlarmRecordRequestDto>;
