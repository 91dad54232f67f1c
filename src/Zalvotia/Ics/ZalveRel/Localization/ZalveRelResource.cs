namespace Zalvotia.Ics.ZalveRel.Localization;

/// <summary>
/// The module's localization resource; its texts are in ZalveRelResource.resx beside it.
/// </summary>
public class ZalveRelResource
{
}
