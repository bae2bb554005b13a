using MideMex.MidaLia.SystemDictionaries.BusinessFactories;

namespace MideMex.MidaLia.DataFactories;

/// <summary>
/// 表示数据操作的抽象基类，定义增删改查的通用操作。
/// </summary>
public abstract class DataOperation
{
    /// <summary>
    /// 获取当前操作的类型
    /// </summary>
    public abstract OperationType OperationType { get; }

    /// <summary>
    /// 获取或设置提供的表来源
    /// </summary>
    public TableSource? FromSource { get; set; }

    /// <summary>
    /// 获取或设置操作的数据源名称
    /// </summary>
    public string? DataSourceName { get; set; }

    /// <summary>
    /// WHERE 条件列表
    /// </summary>
    public List<ExpressionDataBase> WhereConditions { get; set; } = new List<ExpressionDataBase>();
}
