/*
 * Serves helmet client records over HTTP: get by id, a filtered page, create, update, delete, and
 * an unpaged list narrowed by client type. Every action passes its arguments straight to the
 * injected IHelmetClientAppService and returns that task, so what happens on a missing id or bad
 * input is up to the service.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Helmet.Clients.Dtos;
using Zalvotia.Ics.Helmet.Enums;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Helmet.Clients
{
    /// <summary>
    /// The online-day and setting controllers use the same RemoteService name, Helmet, so all three
    /// are grouped under one remote service name.
    /// </summary>
    [RemoteService(isEnabled: true, Name = "Helmet")]
    [Route("/api/ics/helmet/clients/client")]
    public class HelmetClientController : HelmetController, IHelmetClientAppService
    {
        private readonly IHelmetClientAppService _service;

        public HelmetClientController(IHelmetClientAppService service)
        {
            _service = service;
        }

        [HttpGet]
        [Route("{id}")]
        public virtual Task<HelmetClientDto> GetAsync(Guid id)
        {
        	return _service.GetAsync(id);
        }

        [HttpGet]
        [Route("")]
        public virtual Task<PagedResultDto<HelmetClientDto>> GetListAsync(HelmetClientRequestDto input)
        {
        	return _service.GetListAsync(input);
        }

        [HttpPost]
        [Route("")]
        public virtual Task<HelmetClientDto> CreateAsync(CreateUpdateHelmetClientDto input)
        {
        	return _service.CreateAsync(input);
        }

        [HttpPut]
        [Route("{id}")]
        public virtual Task<HelmetClientDto> UpdateAsync(Guid id, CreateUpdateHelmetClientDto input)
        {
        	return _service.UpdateAsync(id, input);
        }

        [HttpDelete]
        [Route("{id}")]
        public virtual Task DeleteAsync(Guid id)
        {
        	return _service.DeleteAsync(id);
        }

        /// <summary>
        /// clientType is a HelmetClientType enum bound from the query string. The literal list
        /// route outranks {id}, so this path is not read as an id.
        /// </summary>
        [HttpGet]
        [Route("list")]
        public virtual Task<ListResultDto<HelmetClientDto>> GetAllListAsync(HelmetClientType clientType)
        {
        	return _service.GetAllListAsync(clientType);
        }
    }
}
