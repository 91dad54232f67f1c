/*
 * Backs a detail dialog. On GET, the record named by Id is fetched from the application service
 * and mapped into the edit view model that the page shows.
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

public class DetailModalModel : ZalveRelPageModel
{
    /// <summary>
    /// Bound from the request on GET as well as POST, and rendered as a hidden field.
    /// </summary>
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }

    [BindProperty]
    public EditPHCSteamingDataViewModel ViewModel { get; set; }

    private readonly IPHCSteamingDataAppService _service;

    public DetailModalModel(IPHCSteamingDataAppService service)
    {
        _service = service;
    }

    public virtual async Task OnGetAsync()
    {
        var dto = await _service.GetAsync(Id);
        ViewModel = ObjectMapper.Map<PHCSteamingDataDto, EditPHCSteamingDataViewModel>(dto);
    }
}
