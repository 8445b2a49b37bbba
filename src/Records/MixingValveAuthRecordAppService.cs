/*
 * Read-only access to command records, which the client and door command methods add.
 */
using Zalvotia.Ics.MixingValveAuth.Records.Dtos;

namespace Zalvotia.Ics.MixingValveAuth.Records;

public class MixingValveAuthRecordAppService(MixingValveAuthDbContext dbContext)
    : ReadOnlyAppService<MixingValveAuthRecord, MixingValveAuthRecordDto, Guid, MixingValveAuthRecordGetListInput>(dbContext),
        IMixingValveAuthRecordAppService;
