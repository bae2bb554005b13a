namespace MideMex.MidaLia.SystemDictionaries.Notifications;

/// <summary>
/// 绑定消息类型
/// </summary>
public enum BindMessageType
{
    /// <summary>
    /// 工作流实例
    /// </summary>
    WorkFlowInstance = 1,
    /// <summary>
    /// 工作流结点
    /// </summary>
    WorkFlowNode,
    /// <summary>
    /// 业务数据
    /// </summary>
    Business,
    /// <summary>
    /// 系统
    /// </summary>
    System,
}
