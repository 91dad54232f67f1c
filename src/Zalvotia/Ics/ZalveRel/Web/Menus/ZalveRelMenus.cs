namespace Zalvotia.Ics.ZalveRel.Web.Menus;

public class ZalveRelMenus
{
    /// <summary>
    /// Every menu name starts with this prefix, so changing it renames all entries registered
    /// through these constants.
    /// </summary>
    public const string Prefix = "ZalveRel";

    public const string PHCPile = Prefix + ".PHCPile";
    public const string PHCOrderDetail = Prefix + ".PHCOrderDetail";
    public const string PHCOrder = Prefix + ".PHCOrder";
    /// <summary>
    /// Resolves to "ZalveRel.PHCSteamingData"; menu registration and lookup must use the same
    /// string.
    /// </summary>
    public const string PHCSteamingData = Prefix + ".PHCSteamingData";
    public const string PHCStretchData = Prefix + ".PHCStretchData";
    public const string PHCStretchClient = Prefix + ".PHCStretchClient";
}
