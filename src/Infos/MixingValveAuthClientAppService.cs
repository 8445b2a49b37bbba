/*
 * Client CRUD over the shared context, plus commands passed to the device and logged as records,
 * and a state view rebuilt from those records.
 */
using Zalvotia.Ics.MixingValveAuth.Devices;

namespace Zalvotia.Ics.MixingValveAuth.Infos;

public class MixingValveAuthClientAppService(MixingValveAuthDbContext dbContext, MixingValveAuthDevice device)
    : CrudAppService<MixingValveAuthClient, MixingValveAuthClientDto, Guid, MixingValveAuthClientGetListInput,
        CreateUpdateMixingValveAuthClientDto, CreateUpdateMixingValveAuthClientDto>(dbContext), IMixingValveAuthClientAppService
{
    public async Task<ListResultDto<MixingValveAuthClientDto>> GetAllAsync() =>
        new() { Items = (await DbContext.Set<MixingValveAuthClient>().ToListAsync()).Adapt<List<MixingValveAuthClientDto>>() };

    public async Task CommandAsync(Guid id, MixingValueAuthCommand command)
    {
        var client = await GetEntityByIdAsync(id);
        // A null door number means the whole client; the record follows the send, so a send that
        // throws saves no record.
        await device.SendAsync(client.IpAddress, client.Port, null, command);
        DbContext.Add(new MixingValveAuthRecord { ClientId = id, Command = command, CreationTime = DateTime.Now });
        await DbContext.SaveChangesAsync();
    }

    /// <summary>
    /// Door-less records are grouped by client in memory and the newest by CreationTime wins: Open
    /// at 9:00 and Close at 9:05 give Close; clients never commanded have no key.
    /// </summary>
    public async Task<Dictionary<Guid, MixingValueAuthCurrentCto>> GetStateAsync() =>
        (await DbContext.Set<MixingValveAuthRecord>().Where(r => r.DoorId == null).ToListAsync())
            .GroupBy(r => r.ClientId).ToDictionary(g => g.Key, g => g.MaxBy(r => r.CreationTime).Adapt<MixingValueAuthCurrentCto>());
}
