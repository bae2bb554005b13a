using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.DataSourceDefinitions;

/// <summary>
/// 数据源
/// </summary>
[Description("数据源")]
public enum DataSourceMethod
{
    /// <summary>
    /// 业务表
    /// </summary>
    [Description("业务表")]
    Table = 1,

    /// <summary>
    /// 业务字典
    /// </summary>
    [Description("业务字典")]
    Dictionary,

    /// <summary>
    /// 单号管理
    /// </summary>
    [Description("单号管理")]
    DocumentNumber
}
