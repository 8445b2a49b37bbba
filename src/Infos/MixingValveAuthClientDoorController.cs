/*
 * Exposes client doors over HTTP under /api/ics/mixing-valve-auth/infos/door, mirroring the client
 * controller: standard CRUD and paged listing, plus an unpaged list, a per-door command and a
 * state snapshot. Each action hands its arguments straight to the injected
 * IMixingValveAuthClientDoorAppService and returns its task, so all validation, persistence and
 * device work happens behind that interface.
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
[Route("/api/ics/mixing-valve-auth/infos/door")]
public class MixingValveAuthClientDoorController : MixingValveAuthController,IMixingValveAuthClientDoorAppService
{
    private readonly IMixingValveAuthClientDoorAppService _service;

    public MixingValveAuthClientDoorController(IMixingValveAuthClientDoorAppService service)
    {
        _service = service;
    }


    [HttpPost]
    [Route("")]
    public virtual Task<MixingValveAuthClientDoorDto> CreateAsync(CreateMixingValveAuthClientDoorDto input)
    {
        return _service.CreateAsync(input);
    }

    [HttpPut]
    [Route("{id}")]
    public virtual Task<MixingValveAuthClientDoorDto> UpdateAsync(Guid id, UpdateMixingValveAuthClientDoorDto input)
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
    public virtual Task<MixingValveAuthClientDoorDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }

    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<MixingValveAuthClientDoorDto>> GetListAsync(MixingValveAuthClientDoorGetListInput input)
    {
        return _service.GetListAsync(input);
    }

    [HttpGet]
    [Route("all")]
    public Task<ListResultDto<MixingValveAuthClientDoorDto>> GetAllAsync()
    {
        return _service.GetAllAsync();
    }

    /// <summary>
    /// Returns the current state as a dictionary keyed by Guid. Like "all", the literal route
    /// "all-state" takes precedence over "{id}", so it is never parsed as a door id.
    /// </summary>
    [HttpGet]
    [Route("all-state")]
    public Task<Dictionary<Guid, MixingValueAuthDoorCurrentCto>> GetAllStateAsync()
    {
        return _service.GetAllStateAsync();
    }


    /// <summary>
    /// Binds the id from the path and the command enum from the query string, so callers send no
    /// body.
    /// </summary>
    [HttpPost]
    [Route("command/{id}")]
    public  Task CommandAsync([FromRoute]Guid id,[FromQuery] MixingValueAuthCommand command)
    {
        return _service.CommandAsync(id, command);
    }
}
