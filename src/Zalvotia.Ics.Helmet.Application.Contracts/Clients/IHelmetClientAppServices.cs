/*
 * Contracts for the three client services: clients and settings get full CRUD plus an unpaged
 * list, while online days are read-only with an unpaged list for one client.
 */
namespace Zalvotia.Ics.Helmet.Clients;

public interface IHelmetClientAppService : ICrudAppService<HelmetClientDto, Guid, HelmetClientRequestDto, CreateUpdateHelmetClientDto>
{
    Task<ListResultDto<HelmetClientDto>> GetAllListAsync(HelmetClientType clientType);
}

public interface IHelmetClientSettingAppService : ICrudAppService<HelmetClientSettingDto, Guid, PagedAndSortedResultRequestDto, CreateUpdateHelmetClientSettingDto>
{
    Task<ListResultDto<HelmetClientSettingDto>> GetAllListAsync();
}

public interface IHelmetClientOnlineDayAppService : IReadOnlyAppService<HelmetClientOnlineDayDto, Guid, HelmetClientOnlineDayGetListInput>
{
    Task<ListResultDto<HelmetClientOnlineDayDto>> GetAllListAsync(Guid clientId);
}
