/*
 * Shared database constants: the connection-string name and the column length caps (64 for codes,
 * 256 for names, 1024 for text) used by the entities' MaxLength attributes.
 */
namespace Zalvotia.Ics.MixingValveAuth;

public static class MixingValveAuthDbProperties
{
    public const string ConnectionStringName = "MixingValveAuth";

    public const int MaxLength_Code = 64;
    public const int MaxLength_Name = 256;
    public const int MaxLength_Text = 1024;

    public static string DbTablePrefix { get; set; } = "Ics";

    public static string? DbSchema { get; set; } = null;
}
