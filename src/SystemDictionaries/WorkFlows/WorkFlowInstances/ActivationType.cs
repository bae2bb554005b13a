using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.WorkFlows.WorkFlowInstances;

/// <summary>
/// 节点激活类型
/// </summary>
[Description("激活原因")]
public enum ActivationType
{
    /// <summary>
    /// 正常运作
    /// </summary>
    [Description("正常运作")]
    Normal = 1,

    /// <summary>
    /// 退回修改
    /// </summary>
    [Description("退回修改")]
    GoBack,

    /// <summary>
    /// 节点跳转
    /// </summary>
    [Description("节点跳转")]
    JumpTo
}
