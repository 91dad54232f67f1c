namespace Zalvotia.Ics.ZalveRel.Datas.Dtos;

/// <summary>
/// The update fields and the client's code, which the service turns into ClientId.
/// </summary>
public class CreatePHCStretchDataDto : UpdatePHCStretchDataDto
{
    public string ClientCode { get; set; }
}
