/*
 * EF Core entity kept in ZalveRelDbContext.PHCSteamingDatas; its members match the steaming DTOs
 * by name, and the AutoMapper maps rely on nothing else.
 */
using System;

namespace Zalvotia.Ics.ZalveRel.Datas;

/// <summary>
/// A steam-curing record of one pile: the pool, the operator and the three curing stages.
/// </summary>
public class PHCSteamingData
{
    /// <summary>
    /// This is the key by EF Core convention; the create DTO has no Id, so EF Core generates a new
    /// Guid when the entity is added.
    /// </summary>
    public Guid Id { get; set; }
    public string TubeCode { get; set; }
    public string PoolCode { get; set; }
    public string Operater { get; set; }
    public DateTime BegTime { get; set; }
    public DateTime EndTime { get; set; }
    public DateTime StepOneBegTime { get; set; }
    public DateTime StepOneEndTime { get; set; }
    /// <summary>
    /// Stored as text, separate from the stage's begin and end times.
    /// </summary>
    public string StepOneDuration { get; set; }
    public double StepOneTemp { get; set; }
    public DateTime StepTwoBegTime { get; set; }
    public DateTime StepTwoEndTime { get; set; }
    public string StepTwoDuration { get; set; }
    public DateTime StepTwoTime1 { get; set; }
    public double StepTwoTemp1 { get; set; }
    public DateTime StepTwoTime2 { get; set; }
    public double StepTwoTemp2 { get; set; }
    public DateTime StepThreeBegTime { get; set; }
    public DateTime StepThreeEndTime { get; set; }
    public string StepThreeDuration { get; set; }
    public double StepThreeTemp { get; set; }
}
