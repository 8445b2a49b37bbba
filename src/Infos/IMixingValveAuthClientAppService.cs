/*
 * Client contract: inherited CRUD, plus an unpaged list, a command sent to one client, and each
 * client's latest client-level command keyed by client id.
 */
namespace Zalvotia.Ics.MixingValveAuth.Infos;

public interface IMixingValveAuthClientAppService : ICrudAppService<MixingValveAuthClientDto, Guid,
    MixingValveAuthClientGetListInput, CreateUpdateMixingValveAuthClientDto, CreateUpdateMixingValveAuthClientDto>
{
    Task<ListResultDto<MixingValveAuthClientDto>> GetAllAsync();
    Task CommandAsync(Guid id, MixingValueAuthCommand command);
    Task<Dictionary<Guid, MixingValueAuthCurrentCto>> GetStateAsync();
}
