using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.WorkFlows;


/// <summary>
/// 数据类型
/// </summary>
[Description("数据类型")]
public enum DataType
{
    /// <summary>
    /// 文本
    /// </summary>
    [Description("文本")]
    String = 1,

    /// <summary>
    /// 整数
    /// </summary>
    [Description("整数")]
    Long,
    /// <summary>
    /// 数字
    /// </summary>
    [Description("数字")]
    Number,
    /// <summary>
    /// 日期时间
    /// </summary>
    [Description("日期时间")]
    DateTime,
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
