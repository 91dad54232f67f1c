/*
 * ABP module that registers the menu, localization, AutoMapper and the SQLite DbContext, then
 * creates the database schema once at start-up.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;
using Volo.Abp.UI.Navigation;
using Zalvotia.Ics.ZalveRel.Localization;
using Zalvotia.Ics.ZalveRel.Web.Menus;

namespace Zalvotia.Ics.ZalveRel.Web;

public class ZalveRelWebModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpNavigationOptions>(options => options.MenuContributors.Add(new ZalveRelMenuContributor()));
        // MenuManager reads the current user from HttpContext, so the accessor must be registered.
        context.Services.AddHttpContextAccessor();
        context.Services.AddTransient<IMenuManager, MenuManager>();

        context.Services.AddLocalization();
        // Validation messages of every model are looked up in ZalveRelResource, whatever the model
        // type.
        Configure<MvcDataAnnotationsLocalizationOptions>(options =>
            options.DataAnnotationLocalizerProvider = (_, factory) => factory.Create(typeof(ZalveRelResource)));

        context.Services.AddAutoMapper(typeof(ZalveRelWebModule));
        context.Services.AddDbContext<ZalveRelDbContext>((serviceProvider, options) =>
            options.UseSqlite(serviceProvider.GetRequiredService<IConfiguration>().GetConnectionString("Default")));
    }

    public override async Task OnApplicationInitializationAsync(ApplicationInitializationContext context)
    {
        using var scope = context.ServiceProvider.CreateScope();
        // The DbContext is scoped, so it is resolved from a scope created here. EnsureCreatedAsync
        // creates the schema only when the database does not yet exist and never alters an
        // existing one.
        await scope.ServiceProvider.GetRequiredService<ZalveRelDbContext>().Database.EnsureCreatedAsync();
    }
}
