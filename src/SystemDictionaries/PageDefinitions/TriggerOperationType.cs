using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.PageDefinitions;

/// <summary>
/// 触发执行
/// </summary>
[Description("操作方式")]
public enum TriggerOperationType
{
    /// <summary>
    /// 开窗选择
    /// </summary>
    [Description("开窗选择")]
    OpenWindow = 1,

    /// <summary>
    /// 静默赋值
    /// </summary>
    [Description("静默赋值")]
    SilentAssignment,
}
