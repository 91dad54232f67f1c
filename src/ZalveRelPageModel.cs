/*
 * Base page model that sets the localization resource and object-mapper context its derived pages
 * use.
 */
using Zalvotia.Ics.ZalveRel.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.ZalveRel.Web.Pages;

public abstract class ZalveRelPageModel : AbpPageModel
{
    protected ZalveRelPageModel()
    {
        LocalizationResourceType = typeof(ZalveRelResource);
        ObjectMapperContext = typeof(ZalveRelWebModule);
    }
}
