using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.DataSourceDefinitions;

/// <summary>
/// 字段类型
/// </summary>
[Description("字段类型")]
public enum TableFieldType
{
    /// <summary>
    /// 文本
    /// </summary>
    [Description("文本")]
    Text = 1,

    /// <summary>
    /// 整数
    /// </summary>
    [Description("整数")]
    Int,

    /// <summary>
    /// 数字
    /// </summary>
    [Description("数字")]
    Number,

    /// <summary>
    /// 日期时间
    /// </summary>
    [Description("日期时间")]
    Date,

    /// <summary>
    /// 布尔
    /// </summary>
    [Description("布尔")]
    Boolean,


    /// <summary>
    /// 唯一码
    /// </summary>
    [Description("唯一码")]
    Guid
}
