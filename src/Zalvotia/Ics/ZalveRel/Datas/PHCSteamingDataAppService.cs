/*
 * Steam-curing service built on the shared CRUD base, which adds only the tube-code list filter.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using Zalvotia.Ics.ZalveRel.Datas.Dtos;

namespace Zalvotia.Ics.ZalveRel.Datas;

public class PHCSteamingDataAppService(ZalveRelDbContext dbContext, IMapper mapper)
    : ZalveRelCrudAppService<PHCSteamingData, PHCSteamingDataDto, CreatePHCSteamingDataDto, UpdatePHCSteamingDataDto>(
        dbContext, mapper), IPHCSteamingDataAppService
{
    public Task<List<PHCSteamingDataDto>> GetListAsync(string tubeCode)
    {
        // A null or empty tubeCode lists every record; otherwise the match is by substring, so
        // "ST" finds both "ST-100" and "AST-2".
        return GetListAsync(DbContext.PHCSteamingDatas
            .Where(x => string.IsNullOrEmpty(tubeCode) || x.TubeCode.Contains(tubeCode)));
    }
}
