/*
 * Serves areas through the generic CRUD base, adding the largest Index and a full list ordered by
 * Index.
 */
namespace Zalvotia.Ics.Helmet.Areas;

public class HelmetAreaAppService(HelmetDbContext dbContext)
    : CrudAppService<HelmetAreaDto, Guid, PagedAndSortedResultRequestDto, CreateUpdateHelmetAreaDto>(dbContext), IHelmetAreaAppService
{
    /// <summary>
    /// The int? cast lets an empty table give null instead of an exception, and the null then
    /// becomes 0.
    /// </summary>
    public async Task<int> GetMaxIndexAsynx() => await Repository.MaxAsync(area => (int?)area.Index) ?? 0;

    public async Task<ListResultDto<HelmetAreaDto>> GetAllListAsync() => new(await Repository.OrderBy(area => area.Index).ToListAsync());
}
