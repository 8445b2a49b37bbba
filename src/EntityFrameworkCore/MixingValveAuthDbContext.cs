/*
 * EF Core context holding clients, their cards and doors, and command records; the app services
 * reach it, and startup creates its schema.
 */
using Zalvotia.Ics.MixingValveAuth.Infos;

namespace Zalvotia.Ics.MixingValveAuth.EntityFrameworkCore;

public class MixingValveAuthDbContext(DbContextOptions<MixingValveAuthDbContext> options) : DbContext(options)
{
    public DbSet<MixingValveAuthClient> Clients { get; set; }
    public DbSet<MixingValveAuthClientCard> Cards { get; set; }
    public DbSet<MixingValveAuthClientDoor> Doors { get; set; }
    public DbSet<MixingValveAuthRecord> Records { get; set; }
}
