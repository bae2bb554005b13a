using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.ScheduledTasks;

/// <summary>
/// 星期
/// </summary>
[Description("星期")]
public enum DayWeek
{
    /// <summary>
    /// 星期日
    /// </summary>
    [Description("星期日")]
    Sunday = 0,

    /// <summary>
    /// 星期一
    /// </summary>
    [Description("星期一")]
    Monday = 1,

    /// <summary>
    /// 星期二
    /// </summary>
    [Description("星期二")]
    Tuesday,

    /// <summary>
    /// 星期三
    /// </summary>
    [Description("星期三")]
    Wednesday,

    /// <summary>
    /// 星期四
    /// </summary>
    [Description("星期四")]
    Thursday,

    /// <summary>
    /// 星期五
    /// </summary>
    [Description("星期五")]
    Friday,

    /// <summary>
    /// 星期六
    /// </summary>
    [Description("星期六")]
    Saturday,
}
