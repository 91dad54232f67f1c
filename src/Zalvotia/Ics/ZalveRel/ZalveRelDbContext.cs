/*
 * EF Core context over four tables; with no model configuration, keys come from the Id properties
 * by convention and no relationships exist between the sets.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.ZalveRel.Datas;
using Zalvotia.Ics.ZalveRel.Records;

namespace Zalvotia.Ics.ZalveRel;

public class ZalveRelDbContext(DbContextOptions<ZalveRelDbContext> options) : DbContext(options)
{
    public DbSet<PHCSteamingData> PHCSteamingDatas { get; set; }

    public DbSet<PHCStretchData> PHCStretchDatas { get; set; }

    public DbSet<PHCStretchClient> PHCStretchClients { get; set; }

    public DbSet<PHCOrder> PHCOrders { get; set; }
}
