/*
 * Read shape of a command record; a null DoorId marks a command sent to the client as a whole.
 */
namespace Zalvotia.Ics.MixingValveAuth.Records.Dtos;

public class MixingValveAuthRecordDto : EntityDto<Guid>
{
    public Guid ClientId { get; set; }
    public Guid? DoorId { get; set; }
    public MixingValueAuthCommand Command { get; set; }
    public DateTime CreationTime { get; set; }
}

public class MixingValveAuthRecordGetListInput : PagedAndSortedResultRequestDto;
