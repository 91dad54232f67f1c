/*
 * Edit input for a tensioning client, identical to the create DTO it extends.
 */
namespace Zalvotia.Ics.ZalveRel.Datas.Dtos;

public class UpdatePHCStretchClientDto : CreatePHCStretchClientDto
{
}
