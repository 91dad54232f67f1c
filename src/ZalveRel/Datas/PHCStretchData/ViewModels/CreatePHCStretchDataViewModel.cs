/*
 * Holds the fields of the create-stretch-data form, bound from the create modal's POST and mapped
 * by ObjectMapper to CreatePHCStretchDataDto. It has one field, ClientCode, that the edit model
 * lacks, and four leading fields without Display attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace Zalvotia.Ics.ZalveRel.Web.Pages.ZalveRel.Datas.PHCStretchData.ViewModels;

public class CreatePHCStretchDataViewModel
{
    /// <summary>
    /// ClientId, ProjectName, ActualTension and DesignTension carry no Display attribute, so label
    /// helpers fall back to the property name.
    /// </summary>
    public Guid ClientId { get; set; }
    public string ProjectName { get; set; }
    public float ActualTension { get; set; }
    public float DesignTension { get; set; }

    /// <summary>
    /// Labelled with the ClientId key; the property itself is a string code, separate from the Guid
    /// ClientId above.
    /// </summary>
    [Display(Name = "PHCStretchDataClientId")]
    public string ClientCode { get; set; }

    [Display(Name = "PHCStretchDataTubeCode")]
    public string TubeCode { get; set; }

    [Display(Name = "PHCStretchDataHeadType")]
    public string HeadType { get; set; }

    /// <summary>
    /// The numeric fields are non-nullable floats: a field absent from the post stays 0 rather than
    /// null.
    /// </summary>
    [Display(Name = "PHCStretchDataPer10P")]
    public float Per10P { get; set; }

    [Display(Name = "PHCStretchDataPer20P")]
    public float Per20P { get; set; }

    [Display(Name = "PHCStretchDataPer100P")]
    public float Per100P { get; set; }

    [Display(Name = "PHCStretchDataPer10Per20")]
    public float Per10Per20 { get; set; }

    [Display(Name = "PHCStretchDataPer20Per100")]
    public float Per20Per100 { get; set; }

    [Display(Name = "PHCStretchDataPer20Per103")]
    public float Per20Per103 { get; set; }

    [Display(Name = "PHCStretchDataPer0Per10")]
    public float Per0Per10 { get; set; }

    [Display(Name = "PHCStretchDataGivePer10P")]
    public float GivePer10P { get; set; }

    [Display(Name = "PHCStretchDataGivePer20P")]
    public float GivePer20P { get; set; }

    [Display(Name = "PHCStretchDataGivePer100P")]
    public float GivePer100P { get; set; }

    [Display(Name = "PHCStretchDataSteelReduce")]
    public float SteelReduce { get; set; }

    [Display(Name = "PHCStretchDataHeadReduce")]
    public float HeadReduce { get; set; }

    [Display(Name = "PHCStretchDataTubeMove")]
    public float TubeMove { get; set; }

    [Display(Name = "PHCStretchDataRealLength")]
    public float RealLength { get; set; }

    [Display(Name = "PHCStretchDataTheoryLength")]
    public float TheoryLength { get; set; }

    [Display(Name = "PHCStretchDataDevRate")]
    public float DevRate { get; set; }

    /// <summary>
    /// A time absent from the post stays DateTime.MinValue.
    /// </summary>
    [Display(Name = "PHCStretchDataBegTime")]
    public DateTime BegTime { get; set; }

    [Display(Name = "PHCStretchDataEndTime")]
    public DateTime EndTime { get; set; }

    [Display(Name = "PHCStretchDataOperater")]
    public string Operater { get; set; }
}
