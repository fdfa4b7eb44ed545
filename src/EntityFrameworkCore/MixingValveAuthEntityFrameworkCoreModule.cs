using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.MixingValveAuth.EntityFrameworkCore;

/// <summary>
/// Stores the domain module's entities in SQLite, on the connection string named
/// MixingValveAuthDbProperties.ConnectionStringName in the application's configuration.
/// </summary>
[DependsOn(typeof(MixingValveAuthDomainModule))]
public class MixingValveAuthEntityFrameworkCoreModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        var configuration = context.Services.GetConfiguration();
        context.Services.AddDbContext<MixingValveAuthDbContext>(options =>
            options.UseSqlite(configuration.GetConnectionString(MixingValveAuthDbProperties.ConnectionStringName)));
    }
}
