/*
 * Get and Update both load the tracked entity through FindAsync, which throws
 * EntityNotFoundException for an unknown id, and Program answers that with 404. Create maps the
 * DTO to a new entity and saves it. Derived services build a filtered query and pass it to
 * GetListAsync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Domain.Entities;

namespace Zalvotia.Ics.ZalveRel.Datas;

/// <summary>
/// Get, create and update of one entity over the DbContext; each service adds its list filters.
/// </summary>
public abstract class ZalveRelCrudAppService<TEntity, TEntityDto, TCreateDto, TUpdateDto>(
    ZalveRelDbContext dbContext,
    IMapper mapper) : ITransientDependency
    where TEntity : class
{
    protected ZalveRelDbContext DbContext { get; } = dbContext;

    protected IMapper Mapper { get; } = mapper;

    public virtual async Task<TEntityDto> GetAsync(Guid id)
    {
        return Mapper.Map<TEntityDto>(await FindAsync(id));
    }

    public virtual async Task CreateAsync(TCreateDto input)
    {
        DbContext.Add(Mapper.Map<TEntity>(input));
        await DbContext.SaveChangesAsync();
    }

    public virtual async Task UpdateAsync(Guid id, TUpdateDto input)
    {
        // Mapping onto the tracked instance lets change tracking see the changed properties, so
        // the save writes an update rather than an insert. The Id stays as it was because no
        // update DTO has one.
        Mapper.Map(input, await FindAsync(id));
        await DbContext.SaveChangesAsync();
    }

    protected async Task<List<TEntityDto>> GetListAsync(IQueryable<TEntity> query)
    {
        // ToListAsync runs the query in the database before mapping, so filters must already be on
        // the IQueryable passed in.
        return Mapper.Map<List<TEntityDto>>(await query.ToListAsync());
    }

    private async Task<TEntity> FindAsync(Guid id)
    {
        return await DbContext.Set<TEntity>().FindAsync(id)
            ?? throw new EntityNotFoundException(typeof(TEntity), id);
    }
}
