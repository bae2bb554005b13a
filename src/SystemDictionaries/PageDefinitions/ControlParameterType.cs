using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.PageDefinitions;

/// <summary>
/// 参数类型
/// </summary>
[Description("参数类型")]
public enum ControlParameterType
{
    /// <summary>
    /// 数字
    /// </summary>
    [Description("数字")]
    Number = 1,

    /// <summary>
    /// 文本
    /// </summary>
    [Description("文本")]
    Text = 2,

    /// <summary>
    /// 日期时间
    /// </summary>
    [Description("日期时间")]
    DataTime = 3,

    /// <summary>
    /// 页面状态数据
    /// </summary>
    [Description("动态数据")]
    DynamicData = 4
}
