using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries;

/// <summary>
/// 条件类型
/// </summary>
[Description("")]
public enum ConditionType
{
    /// <summary>
    /// 固定值
    /// </summary>
    FixedValue = 1,

    /// <summary>
    /// 字段
    /// </summary>
    Field,

    /// <summary>
    /// 公式
    /// </summary>
    Formula
}
