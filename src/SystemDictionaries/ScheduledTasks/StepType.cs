using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.ScheduledTasks;

/// <summary>
/// 任务步骤
/// </summary>
[Description("执行操作")]
public enum StepType
{
    /// <summary>
    /// Http接口请求
    /// </summary>
    [Description("外部接口调用")]
    HttpRequest = 0,


    /// <summary>
    /// 存储过程
    /// </summary>
    [Description("数据工厂执行")]
    StoredProcedure,

    /// <summary>
    /// 消息通知
    /// </summary>
    [Description("模板消息发送")]
    Notification
}
