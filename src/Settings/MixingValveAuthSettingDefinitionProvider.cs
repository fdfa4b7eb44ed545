/*
 * Registers this module's setting definitions with ABP; Define adds none.
 */
using Volo.Abp.Localization;
using Volo.Abp.Settings;

namespace Zalvotia.Ics.MixingValveAuth.Settings;

public class MixingValveAuthSettingDefinitionProvider : SettingDefinitionProvider
{
    public override void Define(ISettingDefinitionContext context)
    {
    }
}
