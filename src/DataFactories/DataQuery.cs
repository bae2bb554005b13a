/*
 * Models a SELECT statement as data: projected items, a source table or subquery, joins, filters,
 * grouping, combined queries, ordering, paging and DISTINCT. FromSource and WhereConditions are
 * redeclared with new but read and write the base DataOperation storage, so both views stay in
 * step. Clone makes an independent deep copy through each part's own Clone. CloneToSubSelect uses
 * that copy to nest the whole query inside an outer one.
 */
using MideMex.MidaLia.SystemDictionaries.BusinessDatas;
using MideMex.MidaLia.SystemDictionaries.BusinessFactories;
using MideMex.MidaLia.SystemDictionaries.DataFactories;
using MideMex.MidaLia.SystemDictionaries.DataSourceDefinitions;

namespace MideMex.MidaLia.DataFactories;

/// <summary>
/// 查询定义类，用于构建完整的 SQL 查询逻辑。
/// 包括字段选择、数据源、连接、过滤、排序等。
/// </summary>
public class DataQuery : DataOperation
{
    /// <summary>
    /// Clone copies this value; CloneToSubSelect sets the wrapper to QueryType.Select whatever this
    /// value is.
    /// </summary>
    public QueryType QueryType { get; set; }

    /// <summary>
    /// 获取或设置提供的表来源（与 DataOperation.FromSource 为同一存储）
    /// </summary>
    public new TableSource? FromSource { get => base.FromSource; set => base.FromSource = value; }

    /// <summary>
    /// 获取数据操作类型。
    /// </summary>
    public override OperationType OperationType => OperationType.Select;

    /// <summary>
    /// 要查询的列集合
    /// </summary>
    public List<SelectItem> SelectItems { get; set; } = new List<SelectItem>();

    /// <summary>
    /// 联接的表列表
    /// </summary>
    public List<JoinClause> Joins { get; set; } = new List<JoinClause>();

    /// <summary>
    /// 克隆当前查询条件，返回新的已克隆实例
    /// </summary>
    /// <returns>克隆后的查询条件</returns>
    public DataQuery Clone()
    {
        // Null lists become empty ones, and each element is copied through its own Clone, so
        // editing the copy's lists or items leaves this query unchanged; null elements stay null.
        // Paging and Distinct are plain values copied directly.
        return new DataQuery
        {
            QueryType = this.QueryType,
            SelectItems = SelectItems?.Select(a => a?.Clone()).ToList() ?? new List<SelectItem>(),
            FromSource = FromSource?.Clone(),
            Joins = Joins?.Select(a => a?.Clone()).ToList() ?? new List<JoinClause>(),
            WhereConditions = WhereConditions?.Select(a => a?.Clone()).ToList() ?? new List<ExpressionDataBase>(),
            GroupByItems = GroupByItems?.Select(a => a?.Clone()).ToList() ?? new List<GroupByItem>(),
            CombinedQueries = CombinedQueries?.Select(a => a?.Clone()).ToList() ?? new List<DataQuery>(),
            OrderByItems = OrderByItems?.Select(a => a?.Clone()).ToList() ?? new List<OrderByItem>(),
            SkipCount = this.SkipCount,
            MaxResultCount = this.MaxResultCount,
            Distinct = this.Distinct
        };
    }

    /// <summary>
    /// Wraps this query as a derived table. The new query selects from a TableSource whose SubQuery
    /// is a deep clone of this one, with the same Name and Alias and a copy of FieldMaps.
    /// FromSource must be set, or a NullReferenceException is thrown. Joins, filters, grouping,
    /// ordering and paging stay in the inner query, and the outer query starts with empty lists and
    /// zero paging.
    /// </summary>
    public DataQuery CloneToSubSelect()
    {
        // Each outer item refers to the inner item by its Alias under the source alias. For
        // example, an inner item aliased Total over source alias t becomes column t.Total and
        // keeps its TableFieldType, while Aggregate and DistinctAggregate are not carried over.
        return new DataQuery
        {
            QueryType = QueryType.Select,
            SelectItems = this.SelectItems.Select(a => new SelectItem
            {
                Expression = new ColumnExpression { TableAlias = this.FromSource!.Alias, ColumnName = a.Alias },
                TableFieldType = a.TableFieldType,
                Alias = a.Alias
            }).ToList(),
            FromSource = new TableSource()
            {
                Name = FromSource!.Name,
                Alias = FromSource.Alias,
                SubQuery = Clone(),
                FieldMaps = new Dictionary<string, string>(FromSource.FieldMaps)
            }
        };
    }

    /// <summary>
    /// 过滤条件
    /// </summary>
    public new List<ExpressionDataBase> WhereConditions { get => base.WhereConditions; set => base.WhereConditions = value; }

    /// <summary>
    /// 分组依据的列
    /// </summary>
    public List<GroupByItem> GroupByItems { get; set; } = new List<GroupByItem>();

    /// <summary>
    /// 联合查询集合（UNION等）
    /// </summary>
    public List<DataQuery> CombinedQueries { get; set; } = new List<DataQuery>();

    /// <summary>
    /// 排序规则列表
    /// </summary>
    public List<OrderByItem> OrderByItems { get; set; } = new List<OrderByItem>();

    /// <summary>
    /// 要跳过的行数（用于分页）。
    /// </summary>
    public int SkipCount { get; set; }

    /// <summary>
    /// 要返回的最大行数（分页）
    /// </summary>
    public int MaxResultCount { get; set; }

    /// <summary>
    /// 是否应用 DISTINCT 去重（去除重复行）。
    /// </summary>
    public bool Distinct { get; set; }
}

/// <summary>
/// Holds a sort key and its direction; Direction defaults to SortType.Asc when not set.
/// </summary>
public class OrderByItem
{
    /// <summary>
    /// 排序依据的列
    /// </summary>
    public ExpressionDataBase? Expression { get; set; }

    /// <summary>
    /// 是否为升序排序
    /// </summary>
    public SortType Direction { get; set; } = SortType.Asc;

    public OrderByItem Clone()
    {
        // Expression is deep-copied, and a null expression stays null.
        return new OrderByItem
        {
            Expression = this.Expression?.Clone(),
            Direction = this.Direction
        };
    }
}

/// <summary>
/// 表示一个查询结果中选取的列项（选择项）
/// </summary>
public class SelectItem
{
    /// <summary>
    /// 表达式，表示要被选择的列或计算列
    /// </summary>
    public ExpressionDataBase? Expression { get; set; }

    /// <summary>
    /// 字段的数据类型，表示当前选择项的字段类型。
    /// </summary>
    public TableFieldType TableFieldType { get; set; }

    /// <summary>
    /// 可选的别名，用于重命名返回的列名
    /// </summary>
    public string? Alias { get; set; }

    /// <summary>
    /// 聚合函数类型（可能为 null，表示非聚合字段）
    /// </summary>
    public AggregateType? Aggregate { get; set; }

    /// <summary>
    /// 是否使用 DISTINCT 进行聚合，true 表示去重聚合
    /// </summary>
    public bool DistinctAggregate { get; set; }

    /// <summary>
    /// 克隆当前对象
    /// </summary>
    /// <returns>克隆生成的 SelectItem 对象</returns>
    public SelectItem Clone()
    {
        // Expression is deep-copied through its own Clone; the type, alias and aggregate settings
        // are plain values copied as they are.
        return new SelectItem
        {
            Expression = this.Expression?.Clone(),
            TableFieldType = this.TableFieldType,
            Alias = this.Alias,
            Aggregate = this.Aggregate,
            DistinctAggregate = this.DistinctAggregate
        };
    }
}
