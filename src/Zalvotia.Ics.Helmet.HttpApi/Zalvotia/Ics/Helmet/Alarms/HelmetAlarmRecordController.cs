/*
 * Exposes helmet alarm records over HTTP as two read-only endpoints, a GET by id and a paged GET
 * list. Each endpoint hands its arguments to the injected IHelmetAlarmRecordAppService and returns
 * that service's task unchanged.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Helmet.Alarms.Dtos;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Helmet.Alarms
{
    [RemoteService(isEnabled: true, Name = "HelmetHelmetAlarmRecord")]
    [Route("/api/ics/helmet/alarms/record")]
    public class HelmetAlarmRecordController : HelmetController, IHelmetAlarmRecordAppService
    {
        private readonly IHelmetAlarmRecordAppService _service;

        public HelmetAlarmRecordController(IHelmetAlarmRecordAppService service)
        {
            _service = service;
        }

        [HttpGet]
        [Route("{id}")]
        public virtual Task<HelmetAlarmRecordDto> GetAsync(Guid id)
        {
        	return _service.GetAsync(id);
        }

        /// <summary>
        /// A GET carries no body, so the filter and paging values in HelmetAlarmRecordRequestDto
        /// are bound from the request's query values.
        /// </summary>
        [HttpGet]
        [Route("")]
        public virtual Task<PagedResultDto<HelmetAlarmRecordDto>> GetListAsync(HelmetAlarmRecordRequestDto input)
        {
        	return _service.GetListAsync(input);
        }
    }
}
