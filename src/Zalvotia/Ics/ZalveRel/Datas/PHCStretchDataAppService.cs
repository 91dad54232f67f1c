using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.ZalveRel.Datas.Dtos;

namespace Zalvotia.Ics.ZalveRel.Datas;

public class PHCStretchDataAppService(ZalveRelDbContext dbContext, IMapper mapper)
    : ZalveRelCrudAppService<PHCStretchData, PHCStretchDataDto, CreatePHCStretchDataDto, UpdatePHCStretchDataDto>(
        dbContext, mapper), IPHCStretchDataAppService
{
    public Task<List<PHCStretchDataDto>> GetListAsync(string tubeCode)
    {
        return GetListAsync(DbContext.PHCStretchDatas
            .Where(x => string.IsNullOrEmpty(tubeCode) || x.TubeCode.Contains(tubeCode)));
    }

    /// <summary>
    /// Stores the Id of the client whose Code is the posted ClientCode, or ClientId as posted when no
    /// client has that code.
    /// </summary>
    public override async Task CreateAsync(CreatePHCStretchDataDto input)
    {
        input.ClientId = await DbContext.PHCStretchClients
            .Where(x => x.Code == input.ClientCode)
            .Select(x => (Guid?)x.Id)
            .FirstOrDefaultAsync() ?? input.ClientId;
        await base.CreateAsync(input);
    }
}
