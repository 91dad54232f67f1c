namespace Zalvotia.Ics.ZalveRel.Records;

/// <summary>
/// A production order; this module only lists and shows orders.
/// </summary>
public class PHCOrder
{
    public long Id { get; set; }
    public string Code { get; set; }
}
