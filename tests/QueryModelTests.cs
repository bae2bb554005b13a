/*
 * Tests copying of the query model. Query builds a DataQuery that fills every member the copy test
 * touches: a source with a field map and a sub-query, a column and a formula select, a join with a
 * condition, a where node, group and order items, a combined query and paging. The copy test
 * changes each of those nodes on the copy and checks that the original still holds its values, so
 * a shallow copy anywhere fails an assert. Other tests cover CloneToSubSelect, a DataQuery used
 * through a DataOperation variable, and Clone on delete, insert and update.
 */
using MideMex.MidaLia.DataFactories;
using MideMex.MidaLia.SystemDictionaries.BusinessDatas;
using MideMex.MidaLia.SystemDictionaries.DataFactories;
using MideMex.MidaLia.SystemDictionaries.DataSourceDefinitions;
using MideMex.MidaLia.SystemDictionaries.WorkFlows;

namespace MideMex.MidaLia.Tests;

public class QueryModelTests
{
    /// <summary>
    /// Builds an Int constant assignment used as an insert value or an update set value.
    /// </summary>
    private static ColumnValuePair Pair(string column, object value) =>
        new() { ColumnName = column, Value = new ValueExpression(value, TableFieldType.Int) };

    private static ColumnExpression Column(string alias, string name) => new() { TableAlias = alias, ColumnName = name };

    /// <summary>
    /// Column, formula, column-formula, binary, system-function and value nodes all appear here, so
    /// the copy test reaches each of their Clone methods.
    /// </summary>
    private static DataQuery Query() => new()
    {
        FromSource = new TableSource
        {
            Name = "Orders", Alias = "o", FieldMaps = { ["Qty"] = "Quantity" },
            SubQuery = new DataQuery { FromSource = new TableSource { Name = "Raw", Alias = "r" }, SelectItems = [new SelectItem { Expression = Column("r", "Qty"), Alias = "Qty" }] }
        },
        SelectItems = [new SelectItem { Expression = Column("o", "Qty"), Alias = "Qty", TableFieldType = TableFieldType.Int }, new SelectItem { Expression = new FormulaExpression { Formula = "o.Qty * 2" }, Alias = "Double" }],
        Joins = [new JoinClause { Type = JoinType.LeftJoin, Table = new TableSource { Name = "Customers", Alias = "c" }, Condition = new BinaryExpression { Operator = JudgmentMethod.EqualTo, Left = Column("o", "CustomerId"), Right = Column("c", "Id") } }],
        WhereConditions = [new BinaryExpression { Operator = JudgmentMethod.And, Left = new SystemFunctionExpression { FunctionName = "GETDATE()" }, Right = new ValueExpression(1, TableFieldType.Int) }],
        GroupByItems = [new GroupByItem { Expression = new ColumnFormulaExpression { Formula = "YEAR(o.Day)" } }],
        OrderByItems = [new OrderByItem { Expression = Column("o", "Day"), Direction = SortType.Desc }],
        CombinedQueries = [new DataQuery { FromSource = new TableSource { Name = "Archive", Alias = "a" } }],
        SkipCount = 10, MaxResultCount = 20, Distinct = true
    };

    [Fact]
    public void QueryCopySharesNoNodeWithTheOriginal()
    {
        var query = Query();
        var copy = query.Clone();
        // Scalar settings carry over as they are: skip 10, take 20 and Distinct true.
        Assert.Equal((10, 20, true), (copy.SkipCount, copy.MaxResultCount, copy.Distinct));

        // From here the copy's source, field map, sub-query, selects, join, where, group, order
        // and combined query are all changed.
        copy.FromSource!.Name = "Changed";
        copy.FromSource.FieldMaps["Qty"] = "Changed";
        ((ColumnExpression)copy.FromSource.SubQuery!.SelectItems[0].Expression!).ColumnName = "Changed";
        ((ColumnExpression)copy.SelectItems[0].Expression!).ColumnName = "Changed";
        ((FormulaExpression)copy.SelectItems[1].Expression!).Formula = "Changed";
        copy.Joins[0].Table!.Alias = "Changed";
        ((ColumnExpression)((BinaryExpression)copy.Joins[0].Condition!).Right!).ColumnName = "Changed";
        ((SystemFunctionExpression)((BinaryExpression)copy.WhereConditions[0]).Left!).FunctionName = "Changed";
        ((ValueExpression)((BinaryExpression)copy.WhereConditions[0]).Right!).Value = 2;
        ((ColumnFormulaExpression)copy.GroupByItems[0].Expression!).Formula = "Changed";
        ((ColumnExpression)copy.OrderByItems[0].Expression!).ColumnName = "Changed";
        // Changing Direction on the copy checks that the OrderByItem itself is a new object, not
        // only its expression.
        copy.OrderByItems[0].Direction = SortType.Asc;
        copy.CombinedQueries[0].FromSource!.Name = "Changed";

        // Every original value survives, so no list, dictionary or node is shared with the copy.
        Assert.Equal("Orders", query.FromSource!.Name);
        Assert.Equal("Quantity", query.FromSource.FieldMaps["Qty"]);
        Assert.Equal("Qty", ((ColumnExpression)query.FromSource.SubQuery!.SelectItems[0].Expression!).ColumnName);
        Assert.Equal("Qty", ((ColumnExpression)query.SelectItems[0].Expression!).ColumnName);
        Assert.Equal("o.Qty * 2", ((FormulaExpression)query.SelectItems[1].Expression!).Formula);
        Assert.Equal("c", query.Joins[0].Table!.Alias);
        Assert.Equal("Id", ((ColumnExpression)((BinaryExpression)query.Joins[0].Condition!).Right!).ColumnName);
        Assert.Equal("GETDATE()", ((SystemFunctionExpression)((BinaryExpression)query.WhereConditions[0]).Left!).FunctionName);
        Assert.Equal(1, ((ValueExpression)((BinaryExpression)query.WhereConditions[0]).Right!).Value);
        Assert.Equal("YEAR(o.Day)", ((ColumnFormulaExpression)query.GroupByItems[0].Expression!).Formula);
        Assert.Equal("Day", ((ColumnExpression)query.OrderByItems[0].Expression!).ColumnName);
        Assert.Equal(SortType.Desc, query.OrderByItems[0].Direction);
        Assert.Equal("Archive", query.CombinedQueries[0].FromSource!.Name);
    }

    [Fact]
    public void SubSelectWrapsACopyUnderTheSameAlias()
    {
        var query = Query();

        // CloneToSubSelect puts a copy of the query inside a new outer query whose source keeps
        // the name "Orders" and the alias "o".
        var outer = query.CloneToSubSelect();

        Assert.Equal(("Orders", "o"), (outer.FromSource!.Name, outer.FromSource.Alias));
        // The outer select lists the inner aliases in order, each as column o.Alias, so the
        // formula item "Double" becomes a plain column; TableFieldType carries over.
        Assert.Equal(["Qty", "Double"], outer.SelectItems.Select(a => a.Alias));
        Assert.All(outer.SelectItems, a => Assert.Equal(("o", a.Alias), (((ColumnExpression)a.Expression!).TableAlias, ((ColumnExpression)a.Expression!).ColumnName)));
        Assert.Equal(TableFieldType.Int, outer.SelectItems[0].TableFieldType);
        var inner = outer.FromSource.SubQuery!;
        // The inner query holds copies, not the original expression objects.
        Assert.NotSame(query.SelectItems[0].Expression, inner.SelectItems[0].Expression);
        Assert.Equal("Qty", ((ColumnExpression)inner.SelectItems[0].Expression!).ColumnName);
        // Changing the outer source's FieldMaps leaves the original's map as it was.
        outer.FromSource.FieldMaps["Qty"] = "Changed";
        Assert.Equal("Quantity", query.FromSource!.FieldMaps["Qty"]);
    }

    [Fact]
    public void AQueryHeldAsAnOperationShowsItsSourceAndConditions()
    {
        var query = Query();
        // The conversion keeps references: FromSource and WhereConditions are the same objects,
        // and setting FromSource through the operation changes the query.
        DataOperation operation = query;

        Assert.Same(query.FromSource, operation.FromSource);
        Assert.Same(query.WhereConditions, operation.WhereConditions);
        operation.FromSource = new TableSource { Name = "Archive", Alias = "a" };
        Assert.Equal("Archive", query.FromSource!.Name);
    }

    [Fact]
    public void DeleteCopyDeepCopiesConditionsAndNeverHasNullConditions()
    {
        // A bare column node stands as the where condition; the copy still gets its own instance.
        var delete = new DataDelete { FromSource = new TableSource { Name = "Orders", Alias = "o" }, WhereConditions = [Column("o", "Id")] };
        var copy = delete.Clone();
        ((ColumnExpression)copy.WhereConditions[0]).ColumnName = "Changed";
        copy.FromSource!.Name = "Changed";

        Assert.Equal("Id", ((ColumnExpression)delete.WhereConditions[0]).ColumnName);
        Assert.Equal("Orders", delete.FromSource.Name);
        // A null WhereConditions comes back from Clone as an empty list.
        Assert.Empty(new DataDelete { WhereConditions = null! }.Clone().WhereConditions);
    }

    [Fact]
    public void InsertAndUpdateCopiesDeepCopyTheirColumnValuePairs()
    {
        // Insert holds Values and update holds SetValues; both are ColumnValuePair lists whose
        // Clone copies the name and clones the Value expression.
        var insert = new DataInsert { FromSource = new TableSource { Name = "Orders", Alias = "o" }, Values = [Pair("Qty", 1)] };
        var update = new DataUpdate { FromSource = new TableSource { Name = "Orders", Alias = "o" }, SetValues = [Pair("Qty", 1)] };

        var insertCopy = insert.Clone();
        var updateCopy = update.Clone();
        ((ValueExpression)insertCopy.Values[0].Value!).Value = 2;
        // Renaming the copy's column leaves the original's name, so each pair is a new object.
        insertCopy.Values[0].ColumnName = "Price";
        ((ValueExpression)updateCopy.SetValues[0].Value!).Value = 2;

        Assert.Equal("Qty", insert.Values[0].ColumnName);
        Assert.Equal(1, ((ValueExpression)insert.Values[0].Value!).Value);
        Assert.Equal(1, ((ValueExpression)update.SetValues[0].Value!).Value);
        Assert.Equal(2, ((ValueExpression)updateCopy.SetValues[0].Value!).Value);
    }
}
