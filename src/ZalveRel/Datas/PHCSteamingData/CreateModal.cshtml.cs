/*
 * Backs a create dialog. On POST the bound form view model is mapped to a create DTO and passed to
 * the application service, and an empty reply is returned.
 */
using Zalvotia.Ics.ZalveRel.Datas;
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;
using Zalvotia.Ics.ZalveRel.Datas.Dtos;
using Zalvotia.Ics.ZalveRel.Web.Pages.ZalveRel.Datas.PHCSteamingData.ViewModels;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace Zalvotia.Ics.ZalveRel.Web.Pages.ZalveRel.Datas.PHCSteamingData;

public class CreateModalModel : ZalveRelPageModel
{
    /// <summary>
    /// Bound only on POST, because SupportsGet is not set.
    /// </summary>
    [BindProperty]
    public CreatePHCSteamingDataViewModel ViewModel { get; set; }

    private readonly IPHCSteamingDataAppService _service;

    public CreateModalModel(IPHCSteamingDataAppService service)
    {
        _service = service;
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var mapped = ObjectMapper.Map<CreatePHCSteamingDataViewModel, CreatePHCSteamingDataDto>(ViewModel);
        await _service.CreateAsync(mapped);

        // Returns 204 with no body, so no page is rendered after the create.
        return NoContent();
    }
}
