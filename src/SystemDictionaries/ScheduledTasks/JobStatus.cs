using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.ScheduledTasks;

/// <summary>
/// 执行操作
/// </summary>
[Description("任务状态")]
public enum JobStatus
{
    /// <summary>
    /// 未执行
    /// </summary>
    [Description("未执行")]
    NotRun = 0,

    /// <summary>
    /// 执行中
    /// </summary>
    [Description("执行中")]
    Running,

    /// <summary>
    /// 执行成功
    /// </summary>
    [Description("执行成功")]
    Succeeded,

    /// <summary>
    /// 执行失败
    /// </summary>
    [Description("执行失败")]
    Failed,

    /// <summary>
    /// 重试
    /// </summary>
    [Description("重试")]
    Retrying,

    /// <summary>
    /// 取消
    /// </summary>
    [Description("取消")]
    Canceled
}
