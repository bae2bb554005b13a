using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.BusinessFactories;

/// <summary>
/// 节点类型
/// </summary>
[Description("节点类型")]
public enum BusinessNodeType
{
    /// <summary>
    /// 开始节点
    /// </summary>
    [Description("开始节点")]
    StartNode = 1,

    /// <summary>
    /// 操作节点
    /// </summary>
    [Description("操作节点")]
    RobotNode,

    /// <summary>
    /// 结束节点
    /// </summary>
    [Description("结束节点")]
    EndNode,
}
