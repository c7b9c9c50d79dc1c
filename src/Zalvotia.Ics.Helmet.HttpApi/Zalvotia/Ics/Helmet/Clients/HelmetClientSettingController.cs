/*
 * Exposes helmet client settings through create, read, update and delete endpoints plus an unpaged
 * list. Each action passes its arguments unchanged to the injected IHelmetClientSettingAppService
 * and returns that task.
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
    [Route("/api/ics/helmet/clients/setting")]
    public class HelmetClientSettingController : HelmetController, IHelmetClientSettingAppService
    {
        private readonly IHelmetClientSettingAppService _service;

        public HelmetClientSettingController(IHelmetClientSettingAppService service)
        {
            _service = service;
        }

        /// <summary>
        /// Returns every setting without paging. The literal list segment is matched before the
        /// {id} template, so this path never reaches GetAsync.
        /// </summary>
        [HttpGet]
        [Route("list")]
        public virtual Task<ListResultDto<HelmetClientSettingDto>> GetAllListAsync()
        {
        	return _service.GetAllListAsync();
        }

        [HttpPost]
        [Route("")]
        public virtual Task<HelmetClientSettingDto> CreateAsync(CreateUpdateHelmetClientSettingDto input)
        {
        	return _service.CreateAsync(input);
        }

        /// <summary>
        /// The route id and the body DTO are handed over as two separate arguments. This controller
        /// does no matching between them.
        /// </summary>
        [HttpPut]
        [Route("{id}")]
        public virtual Task<HelmetClientSettingDto> UpdateAsync(Guid id, CreateUpdateHelmetClientSettingDto input)
        {
        	return _service.UpdateAsync(id, input);
        }

        [HttpDelete]
        [Route("{id}")]
        public virtual Task DeleteAsync(Guid id)
        {
        	return _service.DeleteAsync(id);
        }
        [HttpGet]
        [Route("{id}")]
        public virtual Task<HelmetClientSettingDto> GetAsync(Guid id)
        {
        	return _service.GetAsync(id);
        }

        /// <summary>
        /// Paged and sorted by PagedAndSortedResultRequestDto values taken from the query string.
        /// </summary>
        [HttpGet]
        [Route("")]
        public virtual Task<PagedResultDto<HelmetClientSettingDto>> GetListAsync(PagedAndSortedResultRequestDto input)
        {
        	return _service.GetListAsync(input);
        }
    }
}
