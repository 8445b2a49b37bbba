/*
 * Stored entities: a client with the IP address and port used to reach it, and cards and doors
 * tied to a client through ClientId alone, without navigation properties.
 */
namespace Zalvotia.Ics.MixingValveAuth.Infos;

public class MixingValveAuthClient
{
    public Guid Id { get; set; }
    public string Name { get; set; }
    public string IpAddress { get; set; }
    public int Port { get; set; }
}

public class MixingValveAuthClientCard
{
    public Guid Id { get; set; }
    public Guid ClientId { get; set; }
    public string CardNo { get; set; }
    public string Name { get; set; }
}

public class MixingValveAuthClientDoor
{
    public Guid Id { get; set; }
    public Guid ClientId { get; set; }
    public int DoorNo { get; set; }
    public string Name { get; set; }
}
