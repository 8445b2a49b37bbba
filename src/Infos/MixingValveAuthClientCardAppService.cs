/*
 * Card CRUD with inherited behaviour only; an update changes just the name, since the update DTO
 * carries nothing else.
 */
namespace Zalvotia.Ics.MixingValveAuth.Infos;

public class MixingValveAuthClientCardAppService(MixingValveAuthDbContext dbContext)
    : CrudAppService<MixingValveAuthClientCard, MixingValveAuthClientCardDto, Guid, MixingValveAuthClientCardGetListInput,
        CreateMixingValveAuthClientCardDto, UpdateMixingValveAuthClientCardDto>(dbContext), IMixingValveAuthClientCardAppService;
