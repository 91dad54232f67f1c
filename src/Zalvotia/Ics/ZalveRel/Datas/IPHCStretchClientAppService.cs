/*
 * Operations on tensioning clients; in the implementation, GetListAsync filters on substrings of
 * name and code, and skips each filter whose argument is null or empty.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.ZalveRel.Datas.Dtos;

namespace Zalvotia.Ics.ZalveRel.Datas;

public interface IPHCStretchClientAppService
{
    Task<PHCStretchClientDto> GetAsync(Guid id);

    Task<List<PHCStretchClientDto>> GetListAsync(string name, string code);

    Task CreateAsync(CreatePHCStretchClientDto input);

    Task UpdateAsync(Guid id, UpdatePHCStretchClientDto input);
}
