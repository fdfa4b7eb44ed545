namespace Zalvotia.Ics.MixingValveAuth.Enums;

/// <summary>
/// 电磁阀授权-记录类型
/// </summary>
public enum MixingValueAuthRecordType
{
    /// <summary>
    /// 刷卡
    /// </summary>
    Card = 0,

    /// <summary>
    /// 无卡
    /// </summary>
    NoCard = 1
}
