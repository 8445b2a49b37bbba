/*
 * One logged command; DoorId is null for client-level commands, and CreationTime holds local time
 * from DateTime.Now.
 */
namespace Zalvotia.Ics.MixingValveAuth.Records;

public class MixingValveAuthRecord
{
    public Guid Id { get; set; }
    public Guid ClientId { get; set; }
    public Guid? DoorId { get; set; }
    public MixingValueAuthCommand Command { get; set; }
    public DateTime CreationTime { get; set; }
}
