/*
 * Carries one stretch data record between the service and the edit and detail modals: GET maps a
 * PHCStretchDataDto into it, and the edit POST maps it to an UpdatePHCStretchDataDto. Unlike the
 * create model, it has no ClientCode and gives ProjectName and the two tension fields Display
 * labels.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.ZalveRel.Web.Pages.ZalveRel.Datas.PHCStretchData.ViewModels;

public class EditPHCStretchDataViewModel
{
    /// <summary>
    /// ClientId has no Display attribute and binds like any other property, so an edit form that
    /// does not post it leaves Guid.Empty.
    /// </summary>
    public Guid ClientId { get; set; }

    [Display(Name = "PHCStretchDataProjectName")]
    public string ProjectName { get; set; }

    [Display(Name = "PHCStretchDataActualTension")]
    public float ActualTension { get; set; }

    [Display(Name = "PHCStretchDataDesignTension")]
    public float DesignTension { get; set; }

    [Display(Name = "PHCStretchDataTubeCode")]
    public string TubeCode { get; set; }

    [Display(Name = "PHCStretchDataHeadType")]
    public string HeadType { get; set; }

    /// <summary>
    /// Each float is non-nullable, so a value left out of the post binds as 0.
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
    /// BegTime and EndTime are not compared with each other here; a missing one stays
    /// DateTime.MinValue.
    /// </summary>
    [Display(Name = "PHCStretchDataBegTime")]
    public DateTime BegTime { get; set; }

    [Display(Name = "PHCStretchDataEndTime")]
    public DateTime EndTime { get; set; }

    /// <summary>
    /// Operater is a free string with no length or required rule here.
    /// </summary>
    [Display(Name = "PHCStretchDataOperater")]
    public string Operater { get; set; }
}
