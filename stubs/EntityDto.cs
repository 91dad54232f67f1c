// Stand-in for the DTO base class of ABP's application contracts package (not served here).
namespace Volo.Abp.Application.Dtos;

public class EntityDto<TKey>
{
    public TKey Id { get; set; }
}
