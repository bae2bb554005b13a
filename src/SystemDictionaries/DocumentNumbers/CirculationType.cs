namespace MideMex.MidaLia.SystemDictionaries.DocumentNumbers;

/// <summary>
/// 流水周期
/// </summary>
public enum CirculationType
{
    /// <summary>
    /// 不循环
    /// </summary>
    None = 1,

    /// <summary>
    /// 年
    /// </summary>
    Year = 2,

    /// <summary>
    /// 年月
    /// </summary>
    YearMonth = 3,

    /// <summary>
    /// 年月日
    /// </summary>
    YearMonthDay = 4
}
