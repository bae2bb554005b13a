using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.DataFactories;
/// <summary>
/// 聚合函数类型
/// </summary>
[Description("聚合函数")]
public enum AggregateType {
    /// <summary>
    /// 数量
    /// </summary>
    [Description("计数")]
    Count = 1,

    /// <summary>
    /// 求和
    /// </summary>
    [Description("汇总")]
    Sum,
    /// <summary>
    /// 平均值
    /// </summary>
    [Description("平均值")]
    Avg,

    /// <summary>
    /// 最小值
    /// </summary>
    [Description("最小值")]
    Min,
    /// <summary>
    /// 最大值
    /// </summary>
    [Description("最大值")]
    Max,

    /// <summary>
    /// 文本连接
    /// </summary>
    [Description("文本连接")]
    StringAgg
}
