/*
 * Read-only contract: records can be fetched and listed but not changed.
 */
using Zalvotia.Ics.MixingValveAuth.Records.Dtos;

namespace Zalvotia.Ics.MixingValveAuth.Records;

public interface IMixingValveAuthRecordAppService : IReadOnlyAppService<MixingValveAuthRecordDto, Guid, MixingValveAuthRecordGetListInput>;
