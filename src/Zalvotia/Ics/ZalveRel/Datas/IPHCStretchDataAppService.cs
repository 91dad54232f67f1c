/*
 * Operations on tensioning records; CreateAsync works from the client's code, while UpdateAsync
 * takes the client's Id directly.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.ZalveRel.Datas.Dtos;

namespace Zalvotia.Ics.ZalveRel.Datas;

public interface IPHCStretchDataAppService
{
    Task<PHCStretchDataDto> GetAsync(Guid id);

    Task<List<PHCStretchDataDto>> GetListAsync(string tubeCode);

    Task CreateAsync(CreatePHCStretchDataDto input);

    Task UpdateAsync(Guid id, UpdatePHCStretchDataDto input);
}
