/*
 * Tests ConvertToExpression on join-condition lists. The expected tree is left-deep: conditions
 * taken by SortNo are joined pairwise into And nodes. A plain condition becomes an EqualTo between
 * the left and right alias-qualified columns, and a custom one becomes a FormulaExpression holding
 * its Formula. A null or empty list gives null, and a single condition comes back as its own
 * comparison with no And around it.
 */
using MideMex.MidaLia.DataFactories;
using MideMex.MidaLia.SystemDictionaries.WorkFlows;

namespace MideMex.MidaLia.Tests;

public class DataJoinConditionConverterTests
{
    /// <summary>
    /// Builds an equality between o.code and c.code. Only SortNo differs between the conditions the
    /// tests build.
    /// </summary>
    private static DataJoinCondition Equal(string code, int sortNo) =>
        new() { LeftTableAlias = "o", LeftCode = code, RightTableAlias = "c", RightCode = code, SortNo = sortNo };

    [Fact]
    public void ConditionsAreJoinedByAndInSortNoOrder()
    {
        // The list runs opposite to SortNo, so the expected tree shape shows that the converter
        // sorts. The custom condition also carries a LeftCode, yet only its Formula is expected in
        // the result.
        var conditions = new List<DataJoinCondition>
        {
            new() { IsCustomCondition = true, Formula = "o.Day > c.Since", LeftCode = "ignored", SortNo = 3 },
            Equal("TenantId", 2),
            Equal("CustomerId", 1),
        };

        // With SortNo 1, 2, 3 the shape is And(And(CustomerId, TenantId), formula), so the root's
        // left child holds both equalities.
        var root = Assert.IsType<BinaryExpression>(conditions.ConvertToExpression());
        var first = Assert.IsType<BinaryExpression>(root.Left);

        Assert.Equal(JudgmentMethod.And, root.Operator);
        Assert.Equal("o.Day > c.Since", Assert.IsType<FormulaExpression>(root.Right).Formula);
        Assert.Equal(JudgmentMethod.And, first.Operator);
        var customer = Assert.IsType<BinaryExpression>(first.Left);
        Assert.Equal(JudgmentMethod.EqualTo, customer.Operator);
        Assert.Equal(("o", "CustomerId"), (((ColumnExpression)customer.Left!).TableAlias, ((ColumnExpression)customer.Left!).ColumnName));
        Assert.Equal(("c", "CustomerId"), (((ColumnExpression)customer.Right!).TableAlias, ((ColumnExpression)customer.Right!).ColumnName));
        Assert.Equal("TenantId", ((ColumnExpression)((BinaryExpression)first.Right!).Left!).ColumnName);
    }

    [Fact]
    public void NoConditionsGiveNullAndOneGivesItself()
    {
        Assert.Null(((List<DataJoinCondition>?)null).ConvertToExpression());
        Assert.Null(new List<DataJoinCondition>().ConvertToExpression());
        var single = Assert.IsType<BinaryExpression>(new List<DataJoinCondition> { Equal("Id", 1) }.ConvertToExpression());
        Assert.Equal(JudgmentMethod.EqualTo, single.Operator);
    }
}
