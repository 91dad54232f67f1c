using System;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;
using Microsoft.AspNetCore.Authorization;

namespace Zalvotia.Ics.ZalveRel.Web.Pages.ZalveRel.Datas.PHCStretchData
{
    /// <summary>
    /// List page; the grid and the filter on tube code are driven by the page's script, since GET
    /// loads nothing.
    /// </summary>
    public class IndexModel : ZalveRelPageModel
    {
        /// <summary>
        /// No BindProperty here, so this object serves only to render the filter inputs and is
        /// never filled from the request.
        /// </summary>
        public PHCStretchDataFilterInput PHCStretchDataFilter { get; set; }

        public class PHCStretchDataFilterInput
        {
            [Display(Name = "PHCStretchDataTubeCode")]
            [FormControlSize(AbpFormControlSize.Small)]
            public string TubeCode { get; set; }
        }

        public virtual async Task OnGetAsync()
        {
            await Task.CompletedTask;
        }
    }
}
