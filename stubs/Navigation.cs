// Stand-in for ABP's UI navigation package (not served here): the menu types that the menu
// contributor and the layout use. A permission counts as granted when the signed-in user carries
// it (see StubSignIn.cs).
using System;
using System.Collections.Generic;
using System.Security.Claims;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using StubSignIn;

namespace Volo.Abp.UI.Navigation;

public static class StandardMenus
{
    public const string Main = "Main";
}

public interface IMenuContributor
{
    Task ConfigureMenuAsync(MenuConfigurationContext context);
}

public interface IMenuManager
{
    Task<ApplicationMenu> GetAsync(string name);
}

public class AbpNavigationOptions
{
    public List<IMenuContributor> MenuContributors { get; } = new();
}

/// <summary>
/// Items in this stub hold only a name, display name, URL and children; ABP's menu item also
/// carries an order, an icon and further settings.
/// </summary>
public class ApplicationMenuItem(string name, string displayName, string url = null)
{
    public string Name { get; } = name;

    public string DisplayName { get; } = displayName;

    public string Url { get; } = url;

    public List<ApplicationMenuItem> Items { get; } = new();

    public ApplicationMenuItem AddItem(ApplicationMenuItem item)
    {
        Items.Add(item);
        return this;
    }
}

public class ApplicationMenu(string name) : ApplicationMenuItem(name, name);

public class MenuConfigurationContext(ApplicationMenu menu, IServiceProvider serviceProvider, ClaimsPrincipal user)
{
    public ApplicationMenu Menu { get; } = menu;

    public Task<bool> IsGrantedAsync(string permissionName)
    {
        return Task.FromResult(user.HasClaim(StubSignInHandler.PermissionClaimType, permissionName));
    }

    public IStringLocalizer GetLocalizer<TResource>()
    {
        return serviceProvider.GetRequiredService<IStringLocalizer<TResource>>();
    }
}

public class MenuManager(
    IOptions<AbpNavigationOptions> options,
    IHttpContextAccessor httpContextAccessor,
    IServiceProvider serviceProvider) : IMenuManager
{
    public async Task<ApplicationMenu> GetAsync(string name)
    {
        var menu = new ApplicationMenu(name);
        var context = new MenuConfigurationContext(menu, serviceProvider, httpContextAccessor.HttpContext.User);
        foreach (var contributor in options.Value.MenuContributors)
        {
            await contributor.ConfigureMenuAsync(context);
        }
        return menu;
    }
}
