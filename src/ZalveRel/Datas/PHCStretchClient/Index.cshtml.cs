/*
 * Backs the list page for stretch client records. The GET handler loads nothing, so the page
 * renders only the filter form, which takes its name and code fields from the nested filter input
 * class.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;
using System;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc.Rendering;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.ZalveRel.Web.Pages.ZalveRel.Datas.PHCStretchClient;

public class IndexModel : ZalveRelPageModel
{
    public PHCStretchClientFilterInput PHCStretchClientFilter { get; set; }


    public virtual async Task OnGetAsync()
    {
        await Task.CompletedTask;
    }
    /// <summary>
    /// Each field is drawn as a small form control and labelled through its Display name key.
    /// </summary>
    public class PHCStretchClientFilterInput
    {
        [Display(Name = "PHCStretchClientName")]
        [FormControlSize(AbpFormControlSize.Small)]
        public string Name { get; set; } 
        [Display(Name = "PHCStretchClientCode")]
        [FormControlSize(AbpFormControlSize.Small)]
        public string Code { get; set; } 
    }
}
