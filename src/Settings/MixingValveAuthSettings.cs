/*
 * Holds the group name constant for this module's settings.
 */
namespace Zalvotia.Ics.MixingValveAuth.Settings;

public static class MixingValveAuthSettings
{
    public const string GroupName = "MixingValveAuth";
}
