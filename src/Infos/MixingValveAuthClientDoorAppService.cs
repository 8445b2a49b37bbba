/*
 * Door CRUD plus commands routed through the owning client's address, and a per-door state view
 * rebuilt from command records.
 */
using Zalvotia.Ics.MixingValveAuth.Devices;

namespace Zalvotia.Ics.MixingValveAuth.Infos;

public class MixingValveAuthClientDoorAppService(MixingValveAuthDbContext dbContext, MixingValveAuthDevice device)
    : CrudAppService<MixingValveAuthClientDoor, MixingValveAuthClientDoorDto, Guid, MixingValveAuthClientDoorGetListInput,
        CreateMixingValveAuthClientDoorDto, UpdateMixingValveAuthClientDoorDto>(dbContext), IMixingValveAuthClientDoorAppService
{
    public async Task<ListResultDto<MixingValveAuthClientDoorDto>> GetAllAsync() =>
        new() { Items = (await DbContext.Set<MixingValveAuthClientDoor>().ToListAsync()).Adapt<List<MixingValveAuthClientDoorDto>>() };

    /// <summary>
    /// Takes records that name a door, groups them by door and keeps the newest by CreationTime;
    /// the snapshot's ClientId comes from that record.
    /// </summary>
    public async Task<Dictionary<Guid, MixingValueAuthDoorCurrentCto>> GetAllStateAsync() =>
        (await DbContext.Set<MixingValveAuthRecord>().Where(r => r.DoorId != null).ToListAsync())
            .GroupBy(r => r.DoorId.Value).ToDictionary(g => g.Key, g => g.MaxBy(r => r.CreationTime).Adapt<MixingValueAuthDoorCurrentCto>());

    public async Task CommandAsync(Guid id, MixingValueAuthCommand command)
    {
        var door = await GetEntityByIdAsync(id);
        // A door stores no address, so its client's IP and port come from a second lookup by the
        // door's ClientId.
        var client = await DbContext.Set<MixingValveAuthClient>().FindAsync(door.ClientId);
        await device.SendAsync(client.IpAddress, client.Port, door.DoorNo, command);
        // Storing DoorId puts this record in the door state and keeps it out of the client-level
        // state, which takes only records without a door.
        DbContext.Add(new MixingValveAuthRecord { ClientId = door.ClientId, DoorId = id, Command = command, CreationTime = DateTime.Now });
        await DbContext.SaveChangesAsync();
    }
}
