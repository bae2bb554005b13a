using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.BusinessFactories;

/// <summary>
/// 结构类型
/// </summary>
[Description("结构类型")]
public enum SchemaType
{
    /// <summary>
    /// 表
    /// </summary>
    [Description("表")]
    Table = 0,

    /// <summary>
    /// 字段
    /// </summary>
    [Description("字段")]
    Field,

    /// <summary>
    /// 视图
    /// </summary>
    [Description("视图")]
    View,

    /// <summary>
    /// 存储过程
    /// </summary>
    [Description("存储过程")]
    Procedure
}
