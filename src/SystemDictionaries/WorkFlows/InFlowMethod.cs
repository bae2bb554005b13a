using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.WorkFlows;

/// <summary>
/// 流入方法
/// </summary>
[Description("激活方式")]
public enum InFlowMethod
{
    /// <summary>
    /// 任一完成
    /// </summary>
    [Description("任一完成")]
    AnyInflow = 1,

    /// <summary>
    /// 全部完成
    /// </summary>
    [Description("全部完成")]
    AllInflow
}
