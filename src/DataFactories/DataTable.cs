using MideMex.MidaLia.SystemDictionaries.DataFactories;

namespace MideMex.MidaLia.DataFactories;

/// <summary>
/// 表示查询中的一个数据来源，可以是普通表或子查询。
/// </summary>
public class TableSource
{
    /// <summary>
    /// 获取或设置表名（如果这是一个普通表）。
    /// </summary>
    public required string Name { get; set; }

    /// <summary>
    /// 获取或设置表的别名，不可为null。
    /// </summary>
    public required string Alias { get; set; }

    /// <summary>
    /// 获取或设置子查询（如果这是一个子查询数据源）。
    /// </summary>
    public DataQuery? SubQuery { get; set; }

    /// <summary>
    /// 获取一个值，指示这个数据源是否是子查询。
    /// </summary>
    public bool IsSubQuery => this.SubQuery != null;

    /// <summary>
    /// 克隆当前表数据源，返回新的已克隆实例
    /// </summary>
    /// <returns>克隆后的表数据源</returns>
    public TableSource Clone()
    {
        // Deep copy. The subquery is cloned recursively and FieldMaps is copied into a new
        // dictionary, so changes to the clone do not reach the original.
        return new TableSource
        {
            Name = Name,
            Alias = Alias,
            SubQuery = this.SubQuery?.Clone(),
            FieldMaps = new Dictionary<string, string>(FieldMaps)
        };
    }

    /// <summary>
    /// 检索表示表数据源字段的对象的引用。
    /// </summary>
    public Dictionary<string, string> FieldMaps { get; set; } = new Dictionary<string, string>();
}

/// <summary>
/// 表示 JOIN 联接对象
/// </summary>
public class JoinClause
{
    /// <summary>
    /// 获取或设置联接类型（如 INNER JOIN、LEFT JOIN、OUTER JOIN 等）
    /// </summary>
    public JoinType Type { get; set; }

    /// <summary>
    /// 获取或设置被联接的表
    /// </summary>
    public TableSource? Table { get; set; }

    /// <summary>
    /// 获取或设置联接条件
    /// </summary>
    public ExpressionDataBase? Condition { get; set; }

    /// <summary>
    /// 克隆当前联接子句，返回新的已克隆实例
    /// </summary>
    /// <returns>克隆后的联接子句</returns>
    public JoinClause Clone()
    {
        // The joined table and its condition are deep-copied. A null Table or Condition stays
        // null.
        return new JoinClause
        {
            Type = Type,
            Table = this.Table?.Clone(),
            Condition = this.Condition?.Clone()
        };
    }
}

/// <summary>
/// 表示分组依据中的项，当前用于存储 GROUP BY 子句后的表达式
/// </summary>
public class GroupByItem
{
    /// <summary>
    /// 分组表达式，用于表示被分组的列或计算列
    /// </summary>
    public ExpressionDataBase? Expression { get; set; }

    /// <summary>
    /// 克隆当前分组项，返回新的已克隆实例
    /// </summary>
    /// <returns>克隆后的分组项</returns>
    public GroupByItem Clone()
    {
        // Expression must not be null here, or Clone throws a NullReferenceException.
        return new GroupByItem
        {
            Expression = Expression!.Clone()
        };
    }
}
