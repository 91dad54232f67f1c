/*
 * Input for a new tensioning client; the update DTO extends it, so both carry the same three
 * fields.
 */
namespace Zalvotia.Ics.ZalveRel.Datas.Dtos;

public class CreatePHCStretchClientDto
{
    public string Name { get; set; }
    public string Code { get; set; }
    public string Remark { get; set; }
}
