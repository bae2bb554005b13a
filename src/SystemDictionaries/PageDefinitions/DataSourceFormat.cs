using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.PageDefinitions;

/// <summary>
/// 数据格式
/// </summary>
[Description("数据格式")]
public enum DataSourceFormat
{
    /// <summary>
    /// 单一数据
    /// </summary>
    [Description("单一数据")]
    SingleData = 1,

    /// <summary>
    /// 数据对象
    /// </summary>
    [Description("数据对象")]
    ObjectData = 2,

    /// <summary>
    /// 列表对象
    /// </summary>
    [Description("列表对象")]
    ArrayData = 3
}
