using MideMex.MidaLia.DataFactories;
using MideMex.MidaLia.SystemDictionaries.DataSourceDefinitions;

namespace MideMex.MidaLia.Tests;

public class QueryModelTests
{
    private static ColumnValuePair Pair(string column, object value) =>
        new() { ColumnName = column, Value = new ValueExpression(value, TableFieldType.Int) };

    [Fact]
    public void InsertAndUpdateCopiesDeepCopyTheirColumnValuePairs()
    {
        var insert = new DataInsert { FromSource = new TableSource { Name = "Orders", Alias = "o" }, Values = [Pair("Qty", 1)] };
        var update = new DataUpdate { FromSource = new TableSource { Name = "Orders", Alias = "o" }, SetValues = [Pair("Qty", 1)] };

        var insertCopy = insert.Clone();
        var updateCopy = update.Clone();
        ((ValueExpression)insertCopy.Values[0].Value!).Value = 2;
        insertCopy.Values[0].ColumnName = "Price";
        ((ValueExpression)updateCopy.SetValues[0].Value!).Value = 2;

        Assert.Equal("Qty", insert.Values[0].ColumnName);
        Assert.Equal(1, ((ValueExpression)insert.Values[0].Value!).Value);
        Assert.Equal(1, ((ValueExpression)update.SetValues[0].Value!).Value);
        Assert.Equal(2, ((ValueExpression)updateCopy.SetValues[0].Value!).Value);
    }
}
