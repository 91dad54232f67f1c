/*
 * Handles the create-client modal: on POST the bound ViewModel is mapped by ObjectMapper to a
 * CreatePHCStretchClientDto, passed to the client app service, and answered with an empty 204
 * response.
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
    public class CreateModalModel : ZalveRelPageModel
    {
        /// <summary>
        /// Bound only on POST, because BindProperty without SupportsGet ignores GET requests.
        /// </summary>
        [BindProperty]
        public CreatePHCStretchClientViewModel ViewModel { get; set; }

        private readonly IPHCStretchClientAppService _service;
        public CreateModalModel(
            IPHCStretchClientAppService service)
        {
            _service = service;
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<CreatePHCStretchClientViewModel, CreatePHCStretchClientDto>(ViewModel);
            await _service.CreateAsync(dto);

            // Returns 204 with no body once CreateAsync completes.
            return NoContent();
        }
    }
}
