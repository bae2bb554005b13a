using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.ScheduledTasks;

/// <summary>
/// 任务循环类型
/// </summary>
[Description("任务执行方式")]
public enum TaskExecutionType
{
    /// <summary>
    /// 只执行一次
    /// </summary>
    [Description("单次执行")]
    OnlyOnce = 1,

    /// <summary>
    /// 动态数据循环
    /// </summary>
    [Description("业务数据循环")]
    BusinessRepeat,
}
