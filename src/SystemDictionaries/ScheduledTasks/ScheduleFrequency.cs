using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.ScheduledTasks;

/// <summary>
/// 计划频率
/// </summary>
[Description("执行频率")]
public enum ScheduleFrequency
{
    /// <summary>
    /// 小时
    /// </summary>
    [Description("小时")]
    HourInterval = 1,

    /// <summary>
    /// 天
    /// </summary>
    [Description("天")]
    Daily,

    /// <summary>
    /// 周
    /// </summary>
    [Description("周")]
    Weekly,

    /// <summary>
    /// 月
    /// </summary>
    [Description("月")]
    Monthly,

    /// <summary>
    /// 自定义
    /// </summary>
    [Description("自定义")]
    Custom
}
