/*
 * Read model of a production order: its long Id and its Code.
 */
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.ZalveRel.Records.Dtos;

public class PHCOrderDto : EntityDto<long>
{
    public string Code { get; set; }
}
