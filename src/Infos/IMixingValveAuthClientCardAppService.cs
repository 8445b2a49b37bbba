/*
 * Card contract with inherited CRUD alone; cards take no commands and report no state.
 */
namespace Zalvotia.Ics.MixingValveAuth.Infos;

public interface IMixingValveAuthClientCardAppService : ICrudAppService<MixingValveAuthClientCardDto, Guid,
    MixingValveAuthClientCardGetListInput, CreateMixingValveAuthClientCardDto, UpdateMixingValveAuthClientCardDto>;
