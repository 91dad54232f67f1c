/*
 * Loads one client by Id into an edit form on GET and writes the posted changes back on POST. Id
 * is bound from the GET request and rendered as a hidden field, so the POST handler receives the
 * same key the form was loaded with.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Microsoft.AspNetCore.Mvc.Rendering;
using AutoMapper.Internal.Mappers;
using Zalvotia.Ics.ZalveRel.Datas;
using Zalvotia.Ics.ZalveRel.Datas.Dtos;
using Zalvotia.Ics.ZalveRel.Web.Pages.ZalveRel.Datas.PHCStretchClient.ViewModels;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.ZalveRel.Web.Pages.ZalveRel.Datas.PHCStretchClient
{
    public class EditModalModel : ZalveRelPageModel
    {
        [HiddenInput]
        [BindProperty(SupportsGet = true)]
        public Guid Id { get; set; }

        [BindProperty]
        public EditPHCStretchClientViewModel ViewModel { get; set; }

        private readonly IPHCStretchClientAppService _service;
        public EditModalModel(
            IPHCStretchClientAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            // ViewModel is rebuilt from the service's DTO on every GET; nothing is kept between
            // the two handlers.
            var dto = await _service.GetAsync(Id);

            ViewModel = ObjectMapper.Map<PHCStretchClientDto, EditPHCStretchClientViewModel>(dto);
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<EditPHCStretchClientViewModel, UpdatePHCStretchClientDto>(ViewModel);
            await _service.UpdateAsync(Id, dto);

            // Returns 204 with no body once UpdateAsync completes.
            return NoContent();
        }
    }
}
