/*
 * Edits one stretch data record: GET reads it by Id and maps the PHCStretchDataDto into the edit
 * view model, and POST maps the posted model to an UpdatePHCStretchDataDto and updates the record
 * with that Id. A hidden field carries Id from the GET form into the POST.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Microsoft.AspNetCore.Mvc.Rendering;
using AutoMapper.Internal.Mappers;
using Zalvotia.Ics.ZalveRel.Datas;
using Zalvotia.Ics.ZalveRel.Datas.Dtos;
using Zalvotia.Ics.ZalveRel.Web.Pages.ZalveRel.Datas.PHCStretchData.ViewModels;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.ZalveRel.Web.Pages.ZalveRel.Datas.PHCStretchData
{
    public class EditModalModel : ZalveRelPageModel
    {
        [HiddenInput]
        [BindProperty(SupportsGet = true)]
        public Guid Id { get; set; }

        [BindProperty]
        public EditPHCStretchDataViewModel ViewModel { get; set; }

        private readonly IPHCStretchDataAppService _service;
        public EditModalModel(
            IPHCStretchDataAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            var dto = await _service.GetAsync(Id);

            ViewModel = ObjectMapper.Map<PHCStretchDataDto, EditPHCStretchDataViewModel>(dto);
        }

        /// <summary>
        /// Fields missing from the post keep their defaults (0 for floats, DateTime.MinValue for
        /// times) when ObjectMapper builds the update DTO.
        /// </summary>
        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<EditPHCStretchDataViewModel, UpdatePHCStretchDataDto>(ViewModel);
            await _service.UpdateAsync(Id, dto);

            return NoContent();
        }
    }
}
