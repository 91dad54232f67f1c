/*
 * Reads orders straight from ZalveRelDbContext rather than through the CRUD base, whose Get takes
 * a Guid id, while PHCOrder has a long key.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Domain.Entities;
using Zalvotia.Ics.ZalveRel.Records.Dtos;

namespace Zalvotia.Ics.ZalveRel.Records;

public class PHCOrderAppService(ZalveRelDbContext dbContext, IMapper mapper)
    : IPHCOrderAppService, ITransientDependency
{
    public async Task<PHCOrderDto> GetAsync(long id)
    {
        // An unknown id, such as 999999 in the tests, throws EntityNotFoundException, which
        // Program answers with 404.
        return mapper.Map<PHCOrderDto>(await dbContext.PHCOrders.FindAsync(id)
            ?? throw new EntityNotFoundException(typeof(PHCOrder), id));
    }

    public async Task<List<PHCOrderDto>> GetListAsync(string code)
    {
        // A null or empty code lists every order; otherwise orders whose Code contains it are
        // listed.
        return mapper.Map<List<PHCOrderDto>>(await dbContext.PHCOrders
            .Where(x => string.IsNullOrEmpty(code) || x.Code.Contains(code))
            .ToListAsync());
    }
}
