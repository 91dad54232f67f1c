/*
 * Loads one order for the order-detail page: GET binds OrderId from the request and fetches its
 * PHCOrderDto into OrderInfo for the view. Unlike the order list page, this page declares no
 * Authorize attribute.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.ZalveRel.Records;
using Zalvotia.Ics.ZalveRel.Records.Dtos;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.ZalveRel.Web.Pages.ZalveRel.Records.PHCOrderDetail
{
    public class IndexModel : ZalveRelPageModel
    {
        private readonly IPHCOrderAppService _service;
        public IndexModel(
            IPHCOrderAppService service)
        {
            _service = service;
        }

        [HiddenInput]
        [BindProperty(SupportsGet = true)]
        public long OrderId { get; set; }

        public PHCOrderDto OrderInfo { get; set; }

        public virtual async Task OnGetAsync()
        {
            OrderInfo = await _service.GetAsync(OrderId);
        }
    }
}
