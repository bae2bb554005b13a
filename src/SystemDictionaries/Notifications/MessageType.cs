namespace MideMex.MidaLia.SystemDictionaries.Notifications;

/// <summary>
/// 消息类型
/// </summary>
public enum MessageType
{
    /// <summary>
    /// 流程消息
    /// </summary>
    WorkFlow = 1,
    /// <summary>
    /// 业务消息
    /// </summary>
    Business,

    /// <summary>
    /// 预警消息
    /// </summary>
    AlertIndicator

}
