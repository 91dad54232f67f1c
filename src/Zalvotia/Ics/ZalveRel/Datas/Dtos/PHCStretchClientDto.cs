/*
 * Read model of a tensioning client, with Id from EntityDto<Guid>, returned by the client list
 * endpoint.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.ZalveRel.Datas.Dtos;

public class PHCStretchClientDto : EntityDto<Guid>
{
    public string Name { get; set; }
    public string Code { get; set; }
    public string Remark { get; set; }
}
