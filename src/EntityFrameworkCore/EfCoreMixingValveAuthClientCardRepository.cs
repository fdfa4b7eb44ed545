using System;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.MixingValveAuth.Infos;

namespace Zalvotia.Ics.MixingValveAuth.EntityFrameworkCore;

public class EfCoreMixingValveAuthClientCardRepository : IMixingValveAuthClientCardRepository, ITransientDependency
{
    private readonly MixingValveAuthDbContext _dbContext;

    public EfCoreMixingValveAuthClientCardRepository(MixingValveAuthDbContext dbContext)
    {
        _dbContext = dbContext;
    }

    /// <summary>
    /// The card with this code on the door with this number of this client, or null.
    /// </summary>
    public Task<MixingValveAuthClientCard> GetAsync(Guid clientId, byte doorNum, string code)
    {
        return _dbContext.ClientCards.FirstOrDefaultAsync(x => x.Door.ClientId == clientId && x.Door.Num == doorNum && x.Code == code);
    }
}
