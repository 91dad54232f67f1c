/*
 * Serves the order list page to signed-in users only; GET loads nothing, and Code, lacking
 * BindProperty, is never filled from the request.
 */
using Microsoft.AspNetCore.Authorization;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;

namespace Zalvotia.Ics.ZalveRel.Web.Pages.ZalveRel.Records.PHCOrder
{
    [Authorize]
    public class IndexModel : ZalveRelPageModel
    {
        [Display(Name = "PHCOrderCode")]
        public string Code { get; set; }

        public virtual async Task OnGetAsync()
        {
            await Task.CompletedTask;
        }
    }
}
