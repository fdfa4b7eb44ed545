/*
 * Finds a client by its code with a single EF Core query, giving null when no client has that
 * code.
 */
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.MixingValveAuth.Infos;

namespace Zalvotia.Ics.MixingValveAuth.EntityFrameworkCore;

public class EfCoreMixingValveAuthClientRepository : IMixingValveAuthClientRepository, ITransientDependency
{
    private readonly MixingValveAuthDbContext _dbContext;

    public EfCoreMixingValveAuthClientRepository(MixingValveAuthDbContext dbContext)
    {
        _dbContext = dbContext;
    }

    /// <summary>
    /// The client with this code, or null.
    /// </summary>
    public Task<MixingValveAuthClient> GetAsync(string code)
    {
        return _dbContext.Clients.FirstOrDefaultAsync(x => x.Code == code);
    }
}
