using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.Notifications;

/// <summary>
/// 通知类型
/// </summary>
[Description("通知类型")]
public enum NotificationType
{
    /// <summary>
    /// 流程消息
    /// </summary>
    [Description("流程消息")]
    WorkFlowNotification = 1,

    /// <summary>
    /// 业务消息
    /// </summary>
    [Description("业务消息")]
    BusinessNotification,

    /// <summary>
    /// 预警消息
    /// </summary>
    [Description("预警消息")]
    WarningNotification,

    /// <summary>
    /// 留言消息
    /// </summary>
    [Description("留言消息")]
    LeaveNotification,

    /// <summary>
    /// 日程消息
    /// </summary>
    [Description("日程消息")]
    ScheduleReminder, 
    
    /// <summary>
    /// 系统消息
    /// </summary>
    [Description("系统消息")]
    SystemNotification
}
