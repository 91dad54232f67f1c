/*
 * Loads one stretch data record for display: GET binds Id from the request, fetches the DTO, and
 * maps it into the same EditPHCStretchDataViewModel that the edit modal uses. The page declares no
 * POST handler.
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
    public class DetailModalModel : ZalveRelPageModel
    {
        [HiddenInput]
        [BindProperty(SupportsGet = true)]
        public Guid Id { get; set; }

        /// <summary>
        /// BindProperty only matters on POST, which this page does not handle; on GET the property
        /// is filled by OnGetAsync.
        /// </summary>
        [BindProperty]
        public EditPHCStretchDataViewModel ViewModel { get; set; }

        private readonly IPHCStretchDataAppService _service;
        public DetailModalModel(
            IPHCStretchDataAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            var dto = await _service.GetAsync(Id);

            ViewModel = ObjectMapper.Map<PHCStretchDataDto, EditPHCStretchDataViewModel>(dto);
        }
    }
}
