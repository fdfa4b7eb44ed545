/*
 * Finds a door by its client's id and its number with a single EF Core query on the module's
 * DbContext.
 */
using System;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.MixingValveAuth.Infos;

namespace Zalvotia.Ics.MixingValveAuth.EntityFrameworkCore;

public class EfCoreMixingValveAuthClientDoorRepository : IMixingValveAuthClientDoorRepository, ITransientDependency
{
    private readonly MixingValveAuthDbContext _dbContext;

    public EfCoreMixingValveAuthClientDoorRepository(MixingValveAuthDbContext dbContext)
    {
        _dbContext = dbContext;
    }

    /// <summary>
    /// The door with this number on this client, or null.
    /// </summary>
    public Task<MixingValveAuthClientDoor> GetAsync(Guid clientId, byte doorNum)
    {
        // With no ordering, FirstOrDefaultAsync gives an unspecified match if several fit, or null
        // if none does.
        return _dbContext.ClientDoors.FirstOrDefaultAsync(x => x.ClientId == clientId && x.Num == doorNum);
    }
}
