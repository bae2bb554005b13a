using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.ScheduleCalendars;
/// <summary>
///重复方式
/// </summary>
[Description("重复方式")]
public enum RepetitiveMethod {
    /// <summary>
    /// 不重复
    /// </summary>
    [Description("不重复")]
    NoRepeat = 0,

    /// <summary>
    /// 天
    /// </summary>
    [Description("天")]
    Day,

    /// <summary>
    /// 工作日
    /// </summary>
    [Description("工作日")]
    Weekday,

    /// <summary>
    /// 周
    /// </summary>
    [Description("周")]
    Week,

    /// <summary>
    /// 月
    /// </summary>
    [Description("月")]
    Mouth,

    /// <summary>
    /// 年
    /// </summary>
    [Description("年")]
    Year
}
