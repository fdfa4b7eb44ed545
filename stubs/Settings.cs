// Stand-in for Volo.Abp.Settings, which no registry here serves: a provider base that Volo.Abp.Core's
// conventional registration registers when its module loads, and a context that defines nothing.
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Settings;

/// <summary>
/// Context in which providers define their settings.
/// </summary>
public interface ISettingDefinitionContext
{
}

/// <summary>
/// Base of a module's setting definition provider, registered as a transient service.
/// </summary>
public abstract class SettingDefinitionProvider : ITransientDependency
{
    public abstract void Define(ISettingDefinitionContext context);
}
