/*
 * Adds a ZalveRel group to the application's main menu. ConfigureMenuAsync passes over every other
 * menu, and ConfigureMainMenuAsync builds the group. It adds each of five page links only when the
 * current user holds the matching permission. The group is attached only if at least one link was
 * added, so a user with none of these permissions sees no empty heading.
 */
using System.Threading.Tasks;
using Volo.Abp.Localization;
using Volo.Abp.UI.Navigation;
using Zalvotia.Ics.ZalveRel.Localization;

namespace Zalvotia.Ics.ZalveRel.Web.Menus;

public class ZalveRelMenuContributor : IMenuContributor
{
    public async Task ConfigureMenuAsync(MenuConfigurationContext context)
    {
        // Other menus, such as the user menu, are left as they are.
        if (context.Menu.Name == StandardMenus.Main)
        {
            await ConfigureMainMenuAsync(context);
        }
    }

    private async Task ConfigureMainMenuAsync(MenuConfigurationContext context)
    {
        // The group title and link labels come from the module's localization resource, so they
        // follow the current culture.
        var l = context.GetLocalizer<ZalveRelResource>();
        var group = new ApplicationMenuItem(ZalveRelMenus.Prefix, l["Menu:ZalveRel"]);
        // Links appear in the order they are added: the two record pages first, then the three
        // data pages.
        if (await context.IsGrantedAsync("ZalveRel.PHCPile"))
        {
            group.AddItem(new ApplicationMenuItem(
                name: ZalveRelMenus.PHCPile,
                displayName: l["Menu:PHCPile"],
                url: "/ZalveRel/Records/PHCPile"
            ));
        }
        if (await context.IsGrantedAsync("ZalveRel.PHCOrder"))
        {
            group.AddItem(new ApplicationMenuItem(
                name: ZalveRelMenus.PHCOrder,
                displayName: l["Menu:PHCOrder"],
                url: "/ZalveRel/Records/PHCOrder"
            ));
        }
        if (await context.IsGrantedAsync("ZalveRel.PHCSteamingData"))
        {
            group.AddItem(new ApplicationMenuItem(
                name: ZalveRelMenus.PHCSteamingData,
                displayName: l["Menu:PHCSteamingData"],
                url: "/ZalveRel/Datas/PHCSteamingData"
            ));
        }
        if (await context.IsGrantedAsync("ZalveRel.PHCStretchData"))
        {
            group.AddItem(new ApplicationMenuItem(
                name: ZalveRelMenus.PHCStretchData,
                displayName: l["Menu:PHCStretchData"],
                url: "/ZalveRel/Datas/PHCStretchData"
            ));
        }
        if (await context.IsGrantedAsync("ZalveRel.PHCStretchClient"))
        {
            group.AddItem(new ApplicationMenuItem(
                name: ZalveRelMenus.PHCStretchClient,
                displayName: l["Menu:PHCStretchClient"],
                url: "/ZalveRel/Datas/PHCStretchClient"
            ));
        }
        // For example, a user granted only the stretch client permission gets a group with that
        // one link, while a user with no grants gets no group.
        if (group.Items.Count > 0)
        {
            context.Menu.AddItem(group);
        }
    }
}
