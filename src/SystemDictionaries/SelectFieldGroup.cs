using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries;

/// <summary>
/// 字段分组
/// </summary>
[Description("字段分组")]
public enum SelectFieldGroup
{
    /// <summary>
    /// 查询
    /// </summary>
    [Description("查询")]
    SelectField = 1,

    /// <summary>
    /// 聚合
    /// </summary>
    [Description("聚合")]
    AggregateField,

    /// <summary>
    /// 分组
    /// </summary>
    [Description("分组")]
    GroupField
}
