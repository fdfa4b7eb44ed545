/*
 * ABP domain module with no body; ABP loads the DDD domain and DomainShared modules before it.
 */
using Zalvotia.Ics.MixingValveAuth.Settings;
using Volo.Abp.Domain;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.MixingValveAuth;

[DependsOn(
    typeof(AbpDddDomainModule),
    typeof(MixingValveAuthDomainSharedModule))]
public class MixingValveAuthDomainModule : AbpModule
{
}
