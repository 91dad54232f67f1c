/*
 * Tensioning-client service built on the shared CRUD base, which adds a list filter on name and
 * code.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using Zalvotia.Ics.ZalveRel.Datas.Dtos;

namespace Zalvotia.Ics.ZalveRel.Datas;

public class PHCStretchClientAppService(ZalveRelDbContext dbContext, IMapper mapper)
    : ZalveRelCrudAppService<PHCStretchClient, PHCStretchClientDto, CreatePHCStretchClientDto, UpdatePHCStretchClientDto>(
        dbContext, mapper), IPHCStretchClientAppService
{
    public Task<List<PHCStretchClientDto>> GetListAsync(string name, string code)
    {
        // The two Where clauses combine with AND. An empty name with code "C1" applies only the
        // code filter, and when both are empty every client is listed.
        return GetListAsync(DbContext.PHCStretchClients
            .Where(x => string.IsNullOrEmpty(name) || x.Name.Contains(name))
            .Where(x => string.IsNullOrEmpty(code) || x.Code.Contains(code)));
    }
}
