/*
 * Snapshot of the newest command record; the door variant also keeps that record's ClientId.
 */
namespace Zalvotia.Ics.MixingValveAuth.Datas.Ctos;

public class MixingValueAuthCurrentCto
{
    public MixingValueAuthCommand Command { get; set; }
    public DateTime CreationTime { get; set; }
}

public class MixingValueAuthDoorCurrentCto : MixingValueAuthCurrentCto
{
    public Guid ClientId { get; set; }
}
