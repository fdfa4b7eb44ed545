// Stand-in for Volo.Abp.MultiTenancy, which no registry here serves: only the interface that this
// module's entities implement.
using System;

namespace Volo.Abp.MultiTenancy;

/// <summary>
/// An entity that belongs to a tenant, or to the host where TenantId is null.
/// </summary>
public interface IMultiTenant
{
    Guid? TenantId { get; }
}
