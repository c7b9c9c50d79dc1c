/*
 * Full CRUD contract for areas, plus the top Index and a full list ordered by Index.
 */
namespace Zalvotia.Ics.Helmet.Areas;

public interface IHelmetAreaAppService : ICrudAppService<HelmetAreaDto, Guid, PagedAndSortedResultRequestDto, CreateUpdateHelmetAreaDto>
{
    Task<int> GetMaxIndexAsynx();

    Task<ListResultDto<HelmetAreaDto>> GetAllListAsync();
}
