/*
 * Operations on steam-curing records, implemented by PHCSteamingDataAppService; Program exposes
 * GetListAsync, where tubeCode is a substring filter that an empty value turns off.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.ZalveRel.Datas.Dtos;

namespace Zalvotia.Ics.ZalveRel.Datas;

public interface IPHCSteamingDataAppService
{
    Task<PHCSteamingDataDto> GetAsync(Guid id);

    Task<List<PHCSteamingDataDto>> GetListAsync(string tubeCode);

    Task CreateAsync(CreatePHCSteamingDataDto input);

    Task UpdateAsync(Guid id, UpdatePHCSteamingDataDto input);
}
