using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.DataSourceDefinitions;

/// <summary>
/// 默认值类型
/// </summary>
[Description("默认值类型")]
public enum ValueTakingType
{
    /// <summary>
    /// 无
    /// </summary>
    [Description("无")]
    Nothing,

    /// <summary>
    /// 固定值
    /// </summary>
    [Description("固定值")]
    Constant,

    /// <summary>
    /// 系统函数
    /// </summary>
    [Description("系统函数")]
    SystemFunction
}
