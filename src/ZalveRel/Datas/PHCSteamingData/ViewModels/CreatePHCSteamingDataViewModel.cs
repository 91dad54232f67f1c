/*
 * Holds the values entered to create one steaming record: tube and pool codes, operator, overall
 * start and end, and begin, end, duration and temperature for each of three steps. Each Display
 * name becomes the field's label when a form is rendered.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.ZalveRel.Web.Pages.ZalveRel.Datas.PHCSteamingData.ViewModels;

/// <summary>
/// The strings are nullable, so a blank field binds as null, while a missing DateTime or double
/// field is left at DateTime.MinValue or 0.
/// </summary>
public class CreatePHCSteamingDataViewModel
{
    [Display(Name = "PHCSteamingDataTubeCode")]
    public string? TubeCode { get; set; }

    [Display(Name = "PHCSteamingDataPoolCode")]
    public string? PoolCode { get; set; }

    [Display(Name = "PHCSteamingDataOperater")]
    public string? Operater { get; set; }

    /// <summary>
    /// These are lower-case begTime and endTime, but the edit model has BegTime and EndTime; form
    /// binding ignores case, but exact name matching does not.
    /// </summary>
    [Display(Name = "PHCSteamingDataBegTime")]
    public DateTime begTime { get; set; }

    [Display(Name = "PHCSteamingDataEndTime")]
    public DateTime endTime { get; set; }

    [Display(Name = "PHCSteamingDataStepOneBegTime")]
    public DateTime StepOneBegTime { get; set; }

    [Display(Name = "PHCSteamingDataStepOneEndTime")]
    public DateTime StepOneEndTime { get; set; }

    /// <summary>
    /// Durations are free text and are not worked out from the step's begin and end times.
    /// </summary>
    [Display(Name = "PHCSteamingDataStepOneDuration")]
    public string? StepOneDuration { get; set; }

    [Display(Name = "PHCSteamingDataStepOneTemp")]
    public double StepOneTemp { get; set; }

    [Display(Name = "PHCSteamingDataStepTwoBegTime")]
    public DateTime StepTwoBegTime { get; set; }

    [Display(Name = "PHCSteamingDataStepTwoEndTime")]
    public DateTime StepTwoEndTime { get; set; }

    [Display(Name = "PHCSteamingDataStepTwoDuration")]
    public string? StepTwoDuration { get; set; }

    /// <summary>
    /// Step two has two extra time and temperature readings.
    /// </summary>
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
    public string? StepThreeDuration { get; set; }

    [Display(Name = "PHCSteamingDataStepThreeTemp")]
    public double StepThreeTemp { get; set; }
}
