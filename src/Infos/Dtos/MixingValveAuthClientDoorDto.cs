/*
 * Door DTOs: creation sets client, door number and name, while the update type holds only Name, so
 * an update leaves DoorNo and ClientId as stored.
 */
namespace Zalvotia.Ics.MixingValveAuth.Infos.Dtos;

public class MixingValveAuthClientDoorDto : EntityDto<Guid>
{
    public Guid ClientId { get; set; }
    public int DoorNo { get; set; }
    public string Name { get; set; }
}

public class CreateMixingValveAuthClientDoorDto
{
    public Guid ClientId { get; set; }
    public int DoorNo { get; set; }
    public string Name { get; set; }
}

public class UpdateMixingValveAuthClientDoorDto
{
    public string Name { get; set; }
}

public class MixingValveAuthClientDoorGetListInput : PagedAndSortedResultRequestDto;
