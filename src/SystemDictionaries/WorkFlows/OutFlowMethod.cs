using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.WorkFlows;

/// <summary>
/// 流出方法
/// </summary>
[Description("流出方法")]
public enum OutFlowMethod
{
    /// <summary>
    /// 任一完成
    /// </summary>
    [Description("任一完成")]
    AnyOutflow = 1,

    /// <summary>
    /// 全部完成
    /// </summary>
    [Description("全部完成")]
    AllOutflow,

    /// <summary>
    /// 手动选择
    /// </summary>
    [Description("手动选择")]
    ManualOutflow,

    /// <summary>
    /// 会签决策
    /// </summary>
    [Description("会签决策")]
    CountersignOutflow
}
