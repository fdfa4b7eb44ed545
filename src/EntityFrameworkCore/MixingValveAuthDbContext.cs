using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.MixingValveAuth.Infos;
using Zalvotia.Ics.MixingValveAuth.Records;

namespace Zalvotia.Ics.MixingValveAuth.EntityFrameworkCore;

/// <summary>
/// Stores the module's entities; the entities' attributes are the mapping.
/// </summary>
public class MixingValveAuthDbContext : DbContext
{
    public DbSet<MixingValveAuthClient> Clients { get; set; }

    public DbSet<MixingValveAuthClientDoor> ClientDoors { get; set; }

    public DbSet<MixingValveAuthClientCard> ClientCards { get; set; }

    public DbSet<MixingValveAuthRecord> Records { get; set; }

    public MixingValveAuthDbContext(DbContextOptions<MixingValveAuthDbContext> options)
        : base(options)
    {
    }

    /// <summary>
    /// Each table's name begins with MixingValveAuthDbProperties.DbTablePrefix and it lies in
    /// MixingValveAuthDbProperties.DbSchema, as they stand when the model is built.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder builder)
    {
        base.OnModelCreating(builder);

        builder.Entity<MixingValveAuthClient>().ToTable(MixingValveAuthDbProperties.DbTablePrefix + "MixingValveAuthClients", MixingValveAuthDbProperties.DbSchema);
        builder.Entity<MixingValveAuthClientDoor>().ToTable(MixingValveAuthDbProperties.DbTablePrefix + "MixingValveAuthClientDoors", MixingValveAuthDbProperties.DbSchema);
        builder.Entity<MixingValveAuthClientCard>().ToTable(MixingValveAuthDbProperties.DbTablePrefix + "MixingValveAuthClientCards", MixingValveAuthDbProperties.DbSchema);
        builder.Entity<MixingValveAuthRecord>().ToTable(MixingValveAuthDbProperties.DbTablePrefix + "MixingValveAuthRecords", MixingValveAuthDbProperties.DbSchema);
    }
}
