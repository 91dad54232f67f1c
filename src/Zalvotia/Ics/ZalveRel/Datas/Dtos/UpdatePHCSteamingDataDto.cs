/*
 * Edit input for a steam-curing record, identical to the create DTO it extends.
 */
namespace Zalvotia.Ics.ZalveRel.Datas.Dtos;

public class UpdatePHCSteamingDataDto : CreatePHCSteamingDataDto
{
}
