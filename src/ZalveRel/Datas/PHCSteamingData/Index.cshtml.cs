/*
 * Declares the list page's filter input. OnGetAsync does no work, so nothing is loaded here when
 * the page renders.
 */
using Zalvotia.Ics.ZalveRel.Datas;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.AspNetCore.Mvc.Rendering;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;
using Zalvotia.Ics.ZalveRel.Datas.Dtos;

namespace Zalvotia.Ics.ZalveRel.Web.Pages.ZalveRel.Datas.PHCSteamingData;
public class IndexModel : ZalveRelPageModel
{
    /// <summary>
    /// It has no BindProperty attribute, so model binding does not fill it from the request.
    /// </summary>
    public PHCSteamingDataFilterInput PHCSteamingDataFilter { get; set; }

    public class PHCSteamingDataFilterInput
    {
        /// <summary>
        /// The display name acts as the field's label key, and the control renders at small size.
        /// </summary>
        [Display(Name="PHCSteamingDataTubeCode")]
        [FormControlSize(AbpFormControlSize.Small)]
        public string TubeCode { get; set; }
    }

    public virtual async Task OnGetAsync()
    {
        await Task.CompletedTask;
    }
}
