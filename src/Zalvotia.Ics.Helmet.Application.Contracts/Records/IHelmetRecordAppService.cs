/*
 * Read-only record contract plus a track query that returns time-ordered coordinates for one
 * client.
 */
namespace Zalvotia.Ics.Helmet.Records;

public interface IHelmetRecordAppService : IReadOnlyAppService<HelmetRecordDto, Guid, PagedAndSortedResultRequestDto>
{
    Task<ListResultDto<HelmetLngLatDto>> GetAllListAsync(HelmetRecordRequestDto input);
}
