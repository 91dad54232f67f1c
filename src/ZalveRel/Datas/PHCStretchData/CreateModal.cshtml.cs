/*
 * Handles the create modal for stretch data: the posted CreatePHCStretchDataViewModel is mapped by
 * ObjectMapper to a CreatePHCStretchDataDto, saved through the data app service, and answered with
 * an empty 204.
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
    public class CreateModalModel : ZalveRelPageModel
    {
        [BindProperty]
        public CreatePHCStretchDataViewModel ViewModel { get; set; }

        private readonly IPHCStretchDataAppService _service;
        public CreateModalModel(
            IPHCStretchDataAppService service)
        {
            _service = service;
        }

        /// <summary>
        /// There is no GET handler, so ViewModel stays null until a form is posted and bound.
        /// </summary>
        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<CreatePHCStretchDataViewModel, CreatePHCStretchDataDto>(ViewModel);
            await _service.CreateAsync(dto);

            return NoContent();
        }
    }
}
