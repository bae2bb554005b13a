using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.DataFactories;
/// <summary>
/// 节点类型
/// </summary>
[Description("节点类型")]
public enum DataNodeType
{
    /// <summary>
    /// 数据源
    /// </summary>
    [Description("数据源")]
    DataSource = 1,

    /// <summary>
    /// 聚合器
    /// </summary>
    [Description("聚合器")]
    Aggregator,

    /// <summary>
    /// 连接器
    /// </summary>
    [Description("连接器")]
    Connector,

    /// <summary>
    /// 合并器
    /// </summary>
    [Description("合并器")]
    Merger,

    /// <summary>
    /// 结果输出
    /// </summary>
    [Description("结果输出")]
    OutResult
}
