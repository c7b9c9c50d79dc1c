/*
 * Alarm record, which is also the stored table row, and its paged request, whose null ClientId
 * means all clients.
 */
namespace Zalvotia.Ics.Helmet.Alarms.Dtos;

public class HelmetAlarmRecordDto : EntityDto<Guid>
{
    public Guid ClientId { get; set; }

    public string Content { get; set; }

    public DateTime Time { get; set; }
}

public class HelmetAlarmRecordRequestDto : PagedAndSortedResultRequestDto
{
    public Guid? ClientId { get; set; }
}
