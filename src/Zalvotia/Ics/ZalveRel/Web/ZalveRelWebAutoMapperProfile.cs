/*
 * AddAutoMapper in ZalveRelWebModule finds this profile by scanning its assembly, and every
 * Mapper.Map call in the services and page models resolves against it; all maps match members by
 * name, with no custom rules.
 */
using AutoMapper;
using Zalvotia.Ics.ZalveRel.Datas;
using Zalvotia.Ics.ZalveRel.Datas.Dtos;
using Zalvotia.Ics.ZalveRel.Records;
using Zalvotia.Ics.ZalveRel.Records.Dtos;
using Zalvotia.Ics.ZalveRel.Web.Pages.ZalveRel.Datas.PHCSteamingData.ViewModels;
using Zalvotia.Ics.ZalveRel.Web.Pages.ZalveRel.Datas.PHCStretchClient.ViewModels;
using Zalvotia.Ics.ZalveRel.Web.Pages.ZalveRel.Datas.PHCStretchData.ViewModels;

namespace Zalvotia.Ics.ZalveRel.Web;

/// <summary>
/// The maps of the page models (view model to DTO, DTO to edit view model) and of the app services.
/// </summary>
public class ZalveRelWebAutoMapperProfile : Profile
{
    public ZalveRelWebAutoMapperProfile()
    {
        CreateMap<CreatePHCSteamingDataViewModel, CreatePHCSteamingDataDto>();
        CreateMap<EditPHCSteamingDataViewModel, UpdatePHCSteamingDataDto>();
        CreateMap<PHCSteamingDataDto, EditPHCSteamingDataViewModel>();
        // The steaming update path has no entity map of its own: UpdatePHCSteamingDataDto extends
        // this create DTO, and AutoMapper falls back to the map of the source's base class.
        CreateMap<CreatePHCSteamingDataDto, PHCSteamingData>();
        CreateMap<PHCSteamingData, PHCSteamingDataDto>();

        CreateMap<CreatePHCStretchDataViewModel, CreatePHCStretchDataDto>();
        CreateMap<EditPHCStretchDataViewModel, UpdatePHCStretchDataDto>();
        CreateMap<PHCStretchDataDto, EditPHCStretchDataViewModel>();
        // Create input also maps here, since CreatePHCStretchDataDto derives from this DTO; its
        // ClientCode has no entity member and is left out.
        CreateMap<UpdatePHCStretchDataDto, PHCStretchData>();
        CreateMap<PHCStretchData, PHCStretchDataDto>();

        CreateMap<CreatePHCStretchClientViewModel, CreatePHCStretchClientDto>();
        CreateMap<EditPHCStretchClientViewModel, UpdatePHCStretchClientDto>();
        CreateMap<PHCStretchClientDto, EditPHCStretchClientViewModel>();
        CreateMap<CreatePHCStretchClientDto, PHCStretchClient>();
        CreateMap<PHCStretchClient, PHCStretchClientDto>();

        CreateMap<PHCOrder, PHCOrderDto>();
    }
}
