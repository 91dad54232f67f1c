/*
 * Holds the same steaming-record fields as the create form for an edit form, with each Display
 * name used as the field's label. Here the strings are non-nullable, and the overall start and end
 * properties are named BegTime and EndTime.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.ZalveRel.Web.Pages.ZalveRel.Datas.PHCSteamingData.ViewModels;

public class EditPHCSteamingDataViewModel
{
    /// <summary>
    /// Where nullable reference types are enabled, ASP.NET Core validation treats these
    /// non-nullable strings as required, unlike the nullable strings on the create form.
    /// </summary>
    [Display(Name = "PHCSteamingDataTubeCode")]
    public string TubeCode { get; set; }

    [Display(Name = "PHCSteamingDataStepOneBegTime")]
    public DateTime StepOneBegTime { get; set; }

    [Display(Name = "PHCSteamingDataStepOneEndTime")]
    public DateTime StepOneEndTime { get; set; }

    /// <summary>
    /// Each duration is plain text from the form and is not checked against its step's begin and
    /// end times.
    /// </summary>
    [Display(Name = "PHCSteamingDataStepOneDuration")]
    public string StepOneDuration { get; set; }

    [Display(Name = "PHCSteamingDataStepOneTemp")]
    public double StepOneTemp { get; set; }

    [Display(Name = "PHCSteamingDataStepTwoBegTime")]
    public DateTime StepTwoBegTime { get; set; }

    [Display(Name = "PHCSteamingDataStepTwoEndTime")]
    public DateTime StepTwoEndTime { get; set; }

    [Display(Name = "PHCSteamingDataStepTwoDuration")]
    public string StepTwoDuration { get; set; }

    [Display(Name = "PHCSteamingDataStepTwoTime1")]
    public DateTime StepTwoTime1 { get; set; }

    [Display(Name = "PHCSteamingDataStepTwoTemp1")]
    public double StepTwoTemp1 { get; set; }

    [Display(Name = "PHCSteamingDataStepTwoTime2")]
    public DateTime StepTwoTime2 { get; set; }

    [Display(Name = "PHCSteamingDataStepTwoTemp2")]
    public double StepTwoTemp2 { get; set; }

    [Display(Name = "PHCSteamingDataStepThreeBegTime")]
    public DateTime StepThreeBegTime { get; set; }

    [Display(Name = "PHCSteamingDataStepThreeEndTime")]
    public DateTime StepThreeEndTime { get; set; }

    [Display(Name = "PHCSteamingDataStepThreeDuration")]
    public string StepThreeDuration { get; set; }

    [Display(Name = "PHCSteamingDataStepThreeTemp")]
    public double StepThreeTemp { get; set; }

    [Display(Name = "PHCSteamingDataPoolCode")]
    public string PoolCode { get; set; }

    [Display(Name = "PHCSteamingDataOperater")]
    public string Operater { get; set; }

    /// <summary>
    /// These map to the create model's begTime and endTime only where names are compared without
    /// regard to case.
    /// </summary>
    [Display(Name = "PHCSteamingDataBegTime")]
    public DateTime BegTime { get; set; }

    [Display(Name = "PHCSteamingDataEndTime")]
    public DateTime EndTime { get; set; }

}
