/*
 * Exposes client card records over HTTP under /api/ics/mixing-valve-auth/infos/card. The
 * controller implements the same app-service interface it wraps, so each action simply forwards
 * its arguments to the injected service and returns that service's task unchanged.
 */
using System;
using Zalvotia.Ics.MixingValveAuth.Infos.Dtos;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.MixingValveAuth.Infos;

[RemoteService(IsEnabled = true,Name = "MixingValveAuth")]
[Route("/api/ics/mixing-valve-auth/infos/card")]
public class MixingValveAuthClientCardController : MixingValveAuthController,IMixingValveAuthClientCardAppService
{
    /// <summary>
    /// The injected implementation does all of the work, while the controller adds only routing and
    /// HTTP verbs.
    /// </summary>
    private readonly IMixingValveAuthClientCardAppService _service;

    public MixingValveAuthClientCardController(IMixingValveAuthClientCardAppService service)
    {
        _service = service;
    }


    [HttpPost]
    [Route("")]
    public virtual Task<MixingValveAuthClientCardDto> CreateAsync(CreateMixingValveAuthClientCardDto input)
    {
        return _service.CreateAsync(input);
    }

    /// <summary>
    /// The id comes from the route segment and the body binds to the update DTO, as in PUT
    /// .../card/{guid}.
    /// </summary>
    [HttpPut]
    [Route("{id}")]
    public virtual Task<MixingValveAuthClientCardDto> UpdateAsync(Guid id, UpdateMixingValveAuthClientCardDto input)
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
    public virtual Task<MixingValveAuthClientCardDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }

    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<MixingValveAuthClientCardDto>> GetListAsync(MixingValveAuthClientCardGetListInput input)
    {
        return _service.GetListAsync(input);
    }
}
