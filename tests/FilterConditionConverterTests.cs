using MideMex.MidaLia.BusinessDatas;
using MideMex.MidaLia.DataFactories;
using MideMex.MidaLia.SystemDictionaries.DataSourceDefinitions;
using MideMex.MidaLia.SystemDictionaries.JoinConditions;
using MideMex.MidaLia.SystemDictionaries.PageDefinitions;
using MideMex.MidaLia.SystemDictionaries.WorkFlows;

namespace MideMex.MidaLia.Tests;

public class FilterConditionConverterTests
{
    private static FilterCondition Field(string key, int sortNo, LinkCondition link = LinkCondition.And, string? left = null, string? right = null) => new()
    {
        Key = key, Value = "1", LeftConditionMethod = JoinConditionMethod.DataField, JoinConditionMethod = JoinConditionMethod.ConstantValue,
        TableFieldType = TableFieldType.Int, JudgmentMethod = JudgmentMethod.EqualTo, SortNo = sortNo,
        LinkCondition = link, LeftBracket = left, RightBracket = right
    };

    /// <summary>Writes a tree as And(Or(A, B), C), each leaf by its left column.</summary>
    private static string Render(ExpressionDataBase? expression) => expression switch
    {
        BinaryExpression { Operator: JudgmentMethod.And or JudgmentMethod.Or } b => $"{b.Operator}({Render(b.Left)}, {Render(b.Right)})",
        BinaryExpression { Left: ColumnExpression c } => c.ColumnName!,
        _ => expression?.ToString() ?? "null"
    };

    [Fact]
    public void BracketsGroupConditionsWithoutLosingAny()
    {
        var cases = new (List<FilterCondition> Conditions, string Tree)[]
        {
            ([Field("A", 1, LinkCondition.Or, "("), Field("B", 2, right: ")"), Field("C", 3)], "And(Or(A, B), C)"),
            ([Field("A", 1, LinkCondition.Or, "("), Field("B", 2, right: ")")], "Or(A, B)"),
            ([Field("A", 1), Field("B", 2, LinkCondition.Or, "("), Field("C", 3, right: ")")], "And(A, Or(B, C))"),
            ([Field("A", 1, LinkCondition.Or, "(("), Field("B", 2, right: ")"), Field("C", 3, LinkCondition.Or, right: ")"), Field("D", 4)], "Or(And(Or(A, B), C), D)"),
            ([Field("A", 1), Field("B", 2, LinkCondition.Or), Field("C", 3)], "Or(And(A, B), C)"),
            ([Field("A", 1, left: ""), Field("B", 2, LinkCondition.Or, right: ""), Field("C", 3)], "Or(And(A, B), C)"),
        };

        foreach (var (conditions, tree) in cases)
        {
            Assert.Equal(tree, Render(conditions.ConvertToExpressionTree()));
            Assert.Equal(tree, Render(conditions.ConvertToExpressionTree()));
        }
    }

    [Fact]
    public void BothMethodsNoneIsRefused()
    {
        var conditions = new List<FilterCondition>
        {
            new() { Key = "A", Value = "1", LeftConditionMethod = JoinConditionMethod.None, JoinConditionMethod = JoinConditionMethod.None }
        };

        var error = Assert.Throws<ArgumentOutOfRangeException>(() => conditions.ConvertToExpressionTree());
        Assert.Equal("condition", error.ParamName);
    }
}
