/*
 * Read-only order operations; this interface has no create or update.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.ZalveRel.Records.Dtos;

namespace Zalvotia.Ics.ZalveRel.Records;

public interface IPHCOrderAppService
{
    Task<PHCOrderDto> GetAsync(long id);

    Task<List<PHCOrderDto>> GetListAsync(string code);
}
