/*
 * Gives read-only HTTP access to mixing-valve-auth records under
 * /api/ics/mixing-valve-auth/records/record. It offers only GET by id and a paged GET list, each
 * forwarded to the injected IMixingValveAuthRecordAppService.
 */
using System;
using Zalvotia.Ics.MixingValveAuth.Datas.Ctos;
using Zalvotia.Ics.MixingValveAuth.Enums;
using Zalvotia.Ics.MixingValveAuth.Records.Dtos;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.MixingValveAuth.Records;

[RemoteService(IsEnabled = true,Name = "MixingValveAuth")]
[Route("/api/ics/mixing-valve-auth/records/record")]
public class MixingValveAuthRecordController : MixingValveAuthController,IMixingValveAuthRecordAppService
{
    private readonly IMixingValveAuthRecordAppService _service;

    public MixingValveAuthRecordController(IMixingValveAuthRecordAppService service)
    {
        _service = service;
    }



    [HttpGet]
    [Route("{id}")]
    public virtual Task<MixingValveAuthRecordDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }

    /// <summary>
    /// The filter and paging fields of MixingValveAuthRecordGetListInput bind from the query
    /// string, since this is a GET with a complex parameter.
    /// </summary>
    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<MixingValveAuthRecordDto>> GetListAsync(MixingValveAuthRecordGetListInput input)
    {
        return _service.GetListAsync(input);
    }
}
