/*
 * Card DTOs: creation sets client, card number and name, while the update type holds only Name, so
 * mapping it onto a stored card leaves CardNo and ClientId untouched.
 */
namespace Zalvotia.Ics.MixingValveAuth.Infos.Dtos;

public class MixingValveAuthClientCardDto : EntityDto<Guid>
{
    public Guid ClientId { get; set; }
    public string CardNo { get; set; }
    public string Name { get; set; }
}

public class CreateMixingValveAuthClientCardDto
{
    public Guid ClientId { get; set; }
    public string CardNo { get; set; }
    public string Name { get; set; }
}

public class UpdateMixingValveAuthClientCardDto
{
    public string Name { get; set; }
}

public class MixingValveAuthClientCardGetListInput : PagedAndSortedResultRequestDto;
