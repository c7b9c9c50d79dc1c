/*
 * Three CRUD services on the shared context, for clients, client settings and per-client online
 * days. Clients and online days narrow their paged list by an optional filter and add an unpaged
 * list for one type or one client; settings add an unpaged list of all rows.
 */
namespace Zalvotia.Ics.Helmet.Clients;

public class HelmetClientAppService(HelmetDbContext dbContext)
    : CrudAppService<HelmetClientDto, Guid, HelmetClientRequestDto, CreateUpdateHelmetClientDto>(dbContext), IHelmetClientAppService
{
    public async Task<ListResultDto<HelmetClientDto>> GetAllListAsync(HelmetClientType clientType) =>
        new(await Repository.Where(client => client.ClientType == clientType).ToListAsync());

    /// <summary>
    /// A null ClientType keeps both Worker and Manager clients.
    /// </summary>
    protected override IQueryable<HelmetClientDto> CreateFilteredQuery(HelmetClientRequestDto input) =>
        Repository.Where(client => input.ClientType == null || client.ClientType == input.ClientType);
}

public class HelmetClientSettingAppService(HelmetDbContext dbContext)
    : CrudAppService<HelmetClientSettingDto, Guid, PagedAndSortedResultRequestDto, CreateUpdateHelmetClientSettingDto>(dbContext), IHelmetClientSettingAppService
{
    public async Task<ListResultDto<HelmetClientSettingDto>> GetAllListAsync() => new(await Repository.ToListAsync());
}

public class HelmetClientOnlineDayAppService(HelmetDbContext dbContext)
    : CrudAppService<HelmetClientOnlineDayDto, Guid, HelmetClientOnlineDayGetListInput, HelmetClientOnlineDayDto>(dbContext), IHelmetClientOnlineDayAppService
{
    /// <summary>
    /// Sorted by Day, so the list runs oldest first whatever order the rows were saved in.
    /// </summary>
    public async Task<ListResultDto<HelmetClientOnlineDayDto>> GetAllListAsync(Guid clientId) =>
        new(await Repository.Where(day => day.ClientId == clientId).OrderBy(day => day.Day).ToListAsync());

    protected override IQueryable<HelmetClientOnlineDayDto> CreateFilteredQuery(HelmetClientOnlineDayGetListInput input) =>
        Repository.Where(day => input.ClientId == null || day.ClientId == input.ClientId);
}
