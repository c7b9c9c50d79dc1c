/*
 * Offers read endpoints for helmet records: a list of HelmetLngLatDto points filtered by
 * HelmetRecordRequestDto, plus get by id and a paged list. Each call is forwarded to the injected
 * IHelmetRecordAppService.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Helmet.Records.Dtos;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Helmet.Records
{
    [RemoteService(isEnabled: true, Name = "HelmetHelmetRecord")]
    [Route("/api/ics/helmet/records/record")]
    public class HelmetRecordController : HelmetController, IHelmetRecordAppService
    {
        private readonly IHelmetRecordAppService _service;

        public HelmetRecordController(IHelmetRecordAppService service)
        {
            _service = service;
        }

        /// <summary>
        /// The list result holds HelmetLngLatDto rather than HelmetRecordDto, and its filter comes
        /// from query values. The literal list path is routed ahead of {id}.
        /// </summary>
        [HttpGet]
        [Route("list")]
        public virtual Task<ListResultDto<HelmetLngLatDto>> GetAllListAsync(HelmetRecordRequestDto input)
        {
        	return _service.GetAllListAsync(input);
        }

        [HttpGet]
        [Route("{id}")]
        public virtual Task<HelmetRecordDto> GetAsync(Guid id)
        {
        	return _service.GetAsync(id);
        }

        [HttpGet]
        [Route("")]
        public virtual Task<PagedResultDto<HelmetRecordDto>> GetListAsync(PagedAndSortedResultRequestDto input)
        {
        	return _service.GetListAsync(input);
        }
    }
}
