// Stand-in for the Razor Pages base class of ABP's web package (not served here): the members that
// this module's page models use, with AutoMapper's IMapper from the request's services as the mapper.
using System;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;

namespace Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

public abstract class AbpPageModel : PageModel
{
    public Type LocalizationResourceType { get; set; }

    public Type ObjectMapperContext { get; set; }

    public IMapper ObjectMapper => HttpContext.RequestServices.GetRequiredService<IMapper>();

    protected virtual NoContentResult NoContent()
    {
        return new NoContentResult();
    }
}
