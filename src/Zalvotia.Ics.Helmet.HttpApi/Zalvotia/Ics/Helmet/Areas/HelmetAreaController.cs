/*
 * Publishes create, read, update and delete endpoints for helmet areas under
 * /api/ics/helmet/areas/area, plus an unpaged full list and a max-index query. Each action only
 * forwards its arguments to the injected IHelmetAreaAppService and returns its task, so checks,
 * mapping and persistence rest with that service.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Helmet.Areas.Dtos;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Helmet.Areas
{
    [RemoteService(isEnabled: true, Name = "HelmetHelmetArea")]
    [Route("/api/ics/helmet/areas/area")]
    public class HelmetAreaController : HelmetController, IHelmetAreaAppService
    {
        private readonly IHelmetAreaAppService _service;

        public HelmetAreaController(IHelmetAreaAppService service)
        {
            _service = service;
        }
        /// <summary>
        /// Takes no input and passes back the integer the service computes.
        /// </summary>
        [HttpGet]
        [Route("max-index-asynx")]
        public virtual Task<int> GetMaxIndexAsynx()
        {
            return _service.GetMaxIndexAsynx();
        }
        [HttpGet]
        [Route("list")]
        public virtual Task<ListResultDto<HelmetAreaDto>> GetAllListAsync()
        {
        	return _service.GetAllListAsync();
        }

        [HttpPost]
        [Route("")]
        public virtual Task<HelmetAreaDto> CreateAsync(CreateUpdateHelmetAreaDto input)
        {
        	return _service.CreateAsync(input);
        }

        [HttpPut]
        [Route("{id}")]
        public virtual Task<HelmetAreaDto> UpdateAsync(Guid id, CreateUpdateHelmetAreaDto input)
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
        /// GET {id} has the same path depth as list and max-index-asynx. ASP.NET Core ranks literal
        /// segments above parameters, so those two paths never reach this action.
        /// </summary>
        [HttpGet]
        [Route("{id}")]
        public virtual Task<HelmetAreaDto> GetAsync(Guid id)
        {
        	return _service.GetAsync(id);
        }

        /// <summary>
        /// Paging and sorting come from the query values of PagedAndSortedResultRequestDto. Unlike
        /// list, this returns one page rather than every area.
        /// </summary>
        [HttpGet]
        [Route("")]
        public virtual Task<PagedResultDto<HelmetAreaDto>> GetListAsync(PagedAndSortedResultRequestDto input)
        {
        	return _service.GetListAsync(input);
        }
    }
}
