/*
 * Exposes mixing-valve-auth clients over HTTP under /api/ics/mixing-valve-auth/infos/client.
 * Besides create, update, delete, get-by-id and paged list, it offers an unpaged list, a command
 * action and a state snapshot. Every action forwards to the injected
 * IMixingValveAuthClientAppService, which the controller also implements, so the HTTP surface
 * matches the service contract one to one.
 */
using System;
using System.Collections.Generic;
using Zalvotia.Ics.MixingValveAuth.Enums;
using Zalvotia.Ics.MixingValveAuth.Infos.Dtos;
using Zalvotia.Ics.MixingValveAuth.Datas.Ctos;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.MixingValveAuth.Infos;

[RemoteService(IsEnabled = true,Name = "MixingValveAuth")]
[Route("/api/ics/mixing-valve-auth/infos/client")]
public class MixingValveAuthClientController : MixingValveAuthController,IMixingValveAuthClientAppService
{
    private readonly IMixingValveAuthClientAppService _service;

    public MixingValveAuthClientController(IMixingValveAuthClientAppService service)
    {
        _service = service;
    }


    [HttpPost]
    [Route("")]
    public virtual Task<MixingValveAuthClientDto> CreateAsync(CreateUpdateMixingValveAuthClientDto input)
    {
        return _service.CreateAsync(input);
    }

    [HttpPut]
    [Route("{id}")]
    public virtual Task<MixingValveAuthClientDto> UpdateAsync(Guid id, CreateUpdateMixingValveAuthClientDto input)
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
    public virtual Task<MixingValveAuthClientDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }

    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<MixingValveAuthClientDto>> GetListAsync(MixingValveAuthClientGetListInput input)
    {
        return _service.GetListAsync(input);
    }

    /// <summary>
    /// In ASP.NET Core routing the literal segment "all" outranks the "{id}" template, so GET
    /// .../client/all reaches this action rather than GetAsync.
    /// </summary>
    [HttpGet]
    [Route("all")]
    public Task<ListResultDto<MixingValveAuthClientDto>> GetAllAsync()
    {
        return _service.GetAllAsync();
    }


    /// <summary>
    /// The target id is read from the path and the command from the query string, as in POST
    /// .../command/{id}?command=value.
    /// </summary>
    [HttpPost]
    [Route("command/{id}")]
    public Task CommandAsync([FromRoute]Guid id,[FromQuery] MixingValueAuthCommand command)
    {
        return _service.CommandAsync(id, command);
    }

    [HttpGet]
    [Route("state")]
    public Task<Dictionary<Guid, MixingValueAuthCurrentCto>> GetStateAsync()
    {
        return _service.GetStateAsync();
    }
}
