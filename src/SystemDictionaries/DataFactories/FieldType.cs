using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.DataFactories;

/// <summary>
/// 字段类型
/// </summary>
[Description("字段类型")]
public enum FieldType
{
    /// <summary>
    /// 数据字段
    /// </summary>
    [Description("数据字段")]
    TableField = 1,

    /// <summary>
    /// 公式字段
    /// </summary>
    [Description("公式字段")]
    FormulaField
}
