/*
 * Client DTOs; one input type serves create and update, so each update writes name, IP address and
 * port together.
 */
namespace Zalvotia.Ics.MixingValveAuth.Infos.Dtos;

public class MixingValveAuthClientDto : EntityDto<Guid>
{
    public string Name { get; set; }
    public string IpAddress { get; set; }
    public int Port { get; set; }
}

public class CreateUpdateMixingValveAuthClientDto
{
    public string Name { get; set; }
    public string IpAddress { get; set; }
    public int Port { get; set; }
}

public class MixingValveAuthClientGetListInput : PagedAndSortedResultRequestDto;
