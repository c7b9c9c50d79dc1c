/*
 * Gives read access to a client's per-day online entries: all entries for one client, one entry by
 * id, or a filtered page. Each call is forwarded unchanged to the injected
 * IHelmetClientOnlineDayAppService.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Helmet.Clients.Dtos;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Helmet.Clients
{
    [RemoteService(isEnabled: true, Name = "Helmet")]
    [Route("/api/ics/helmet/clients/online-day")]
    public class HelmetClientOnlineDayController : HelmetController, IHelmetClientOnlineDayAppService
    {
        private readonly IHelmetClientOnlineDayAppService _service;

        public HelmetClientOnlineDayController(IHelmetClientOnlineDayAppService service)
        {
            _service = service;
        }

        /// <summary>
        /// clientId comes from the all/{clientId} path. Unlike the other actions, this one is not
        /// virtual, so a subclass cannot override it.
        /// </summary>
        [HttpGet]
        [Route("all/{clientId}")]
        public Task<ListResultDto<HelmetClientOnlineDayDto>> GetAllListAsync(Guid clientId)
        {
            return _service.GetAllListAsync(clientId);
        }
        [HttpGet]
        [Route("{id}")]
        public virtual Task<HelmetClientOnlineDayDto> GetAsync(Guid id)
        {
        	return _service.GetAsync(id);
        }

        /// <summary>
        /// HelmetClientOnlineDayGetListInput is bound from the query values.
        /// </summary>
        [HttpGet]
        [Route("")]
        public virtual Task<PagedResultDto<HelmetClientOnlineDayDto>> GetListAsync(HelmetClientOnlineDayGetListInput input)
        {
        	return _service.GetListAsync(input);
        }
    }
}
