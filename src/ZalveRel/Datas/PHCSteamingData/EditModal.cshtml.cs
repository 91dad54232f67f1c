/*
 * Backs an edit dialog across two requests. GET loads the record for Id into the view model, and
 * POST maps the submitted view model to an update DTO and saves it under the same Id.
 */
using Zalvotia.Ics.ZalveRel.Datas;
using System;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;
using Zalvotia.Ics.ZalveRel.Datas.Dtos;
using Zalvotia.Ics.ZalveRel.Web.Pages.ZalveRel.Datas.PHCSteamingData.ViewModels;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace Zalvotia.Ics.ZalveRel.Web.Pages.ZalveRel.Datas.PHCSteamingData;

public class EditModalModel : ZalveRelPageModel
{
    /// <summary>
    /// The hidden field carries Id from the form rendered on GET back into the POST, where
    /// UpdateAsync needs it.
    /// </summary>
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }

    [BindProperty]
    public EditPHCSteamingDataViewModel ViewModel { get; set; }

    private readonly IPHCSteamingDataAppService _service;

    public EditModalModel(IPHCSteamingDataAppService service)
    {
        _service = service;
    }

    public virtual async Task OnGetAsync()
    {
        var dto = await _service.GetAsync(Id);
        ViewModel = ObjectMapper.Map<PHCSteamingDataDto, EditPHCSteamingDataViewModel>(dto);
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var mapped = ObjectMapper.Map<EditPHCSteamingDataViewModel, UpdatePHCSteamingDataDto>(ViewModel);
        await _service.UpdateAsync(Id, mapped);

        // Returns an empty 204 after saving.
        return NoContent();
    }
}
