using Volo.Abp.Modularity;

namespace Zalvotia.Ics.MixingValveAuth;

/// <summary>
/// Shared part of the module, initialised before MixingValveAuthDomainModule.
/// </summary>
public class MixingValveAuthDomainSharedModule : AbpModule
{
}
