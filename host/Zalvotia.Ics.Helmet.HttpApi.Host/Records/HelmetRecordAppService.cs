/*
 * Serves location records through the CRUD base and adds a track query: one client's points
 * between two times, both ends included, in time order, projected to longitude and latitude only.
 */
using Mapster;

namespace Zalvotia.Ics.Helmet.Records;

public class HelmetRecordAppService(HelmetDbContext dbContext)
    : CrudAppService<HelmetRecordDto, Guid, PagedAndSortedResultRequestDto, HelmetRecordDto>(dbContext), IHelmetRecordAppService
{
    public async Task<ListResultDto<HelmetLngLatDto>> GetAllListAsync(HelmetRecordRequestDto input) =>
        new(await Repository.Where(record => record.ClientId == input.ClientId && record.Time >= input.StartTime && record.Time <= input.EndTime)
            .OrderBy(record => record.Time).ProjectToType<HelmetLngLatDto>().ToListAsync());
}
