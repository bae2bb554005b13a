using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.JoinConditions;

/// <summary>
/// 连接条件类型
/// </summary>
[Description("连接条件类型")]
public enum JoinConditionType
{
    /// <summary>
    /// 视图控件
    /// </summary>
    [Description("视图组件")]
    ViewControl = 1,

    /// <summary>
    /// 数据控件
    /// </summary>
    [Description("数据控件")]
    DataControl,

    /// <summary>
    /// 流程连线
    /// </summary>
    [Description("流程连线")]
    WorkFlowLink
}
