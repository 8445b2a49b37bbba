/*
 * Door contract: CRUD plus an unpaged list, each door's latest command keyed by door id, and a
 * command sent to one door.
 */
namespace Zalvotia.Ics.MixingValveAuth.Infos;

public interface IMixingValveAuthClientDoorAppService : ICrudAppService<MixingValveAuthClientDoorDto, Guid,
    MixingValveAuthClientDoorGetListInput, CreateMixingValveAuthClientDoorDto, UpdateMixingValveAuthClientDoorDto>
{
    Task<ListResultDto<MixingValveAuthClientDoorDto>> GetAllAsync();
    Task<Dictionary<Guid, MixingValueAuthDoorCurrentCto>> GetAllStateAsync();
    Task CommandAsync(Guid id, MixingValueAuthCommand command);
}
