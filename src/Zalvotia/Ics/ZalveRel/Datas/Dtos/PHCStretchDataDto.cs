/*
 * Read model of a tensioning record, which AutoMapper fills from PHCStretchData by matching names;
 * Id comes from EntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.ZalveRel.Datas.Dtos;

public class PHCStretchDataDto : EntityDto<Guid>
{
    /// <summary>
    /// This is the client's Guid, not its code: the code posted on create is resolved to this Id by
    /// PHCStretchDataAppService and is not returned here.
    /// </summary>
    public Guid ClientId { get; set; }
    public string ProjectName { get; set; }
    public float ActualTension { get; set; }
    public float DesignTension { get; set; }
    public string TubeCode { get; set; }
    public string HeadType { get; set; }
    public float Per10P { get; set; }
    public float Per20P { get; set; }
    public float Per100P { get; set; }
    public float Per10Per20 { get; set; }
    public float Per20Per100 { get; set; }
    public float Per20Per103 { get; set; }
    public float Per0Per10 { get; set; }
    public float GivePer10P { get; set; }
    public float GivePer20P { get; set; }
    public float GivePer100P { get; set; }
    public float SteelReduce { get; set; }
    public float HeadReduce { get; set; }
    public float TubeMove { get; set; }
    public float RealLength { get; set; }
    public float TheoryLength { get; set; }
    /// <summary>
    /// Copied as stored; the mapping computes nothing from RealLength and TheoryLength.
    /// </summary>
    public float DevRate { get; set; }
    public DateTime BegTime { get; set; }
    public DateTime EndTime { get; set; }
    public string Operater { get; set; }
}
