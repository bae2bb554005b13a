/*
 * Tests ConvertToExpressionTree on filter-condition lists. Each condition becomes a comparison
 * node; LeftConditionMethod and JoinConditionMethod pick whether each side is a column, a typed
 * constant or a formula. LinkCondition joins a condition to the next one, and brackets turn the
 * conditions they enclose into a subtree. Render reduces a tree to text such as And(Or(A, B), C),
 * so each expected shape fits on one line. The remaining tests cover typed constants, the ISNULL
 * wrap for Guid formulas and the argument exceptions.
 */
using MideMex.MidaLia.BusinessDatas;
using MideMex.MidaLia.DataFactories;
using MideMex.MidaLia.SystemDictionaries.DataSourceDefinitions;
using MideMex.MidaLia.SystemDictionaries.JoinConditions;
using MideMex.MidaLia.SystemDictionaries.PageDefinitions;
using MideMex.MidaLia.SystemDictionaries.WorkFlows;

namespace MideMex.MidaLia.Tests;

public class FilterConditionConverterTests
{
    /// <summary>
    /// Every condition compares column key = 1 as Int. The last condition's link has nothing after
    /// it, so its default And never shows in the trees.
    /// </summary>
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
        // In case 4, A opens two brackets, one closes after B and one after C. That reads ((A Or
        // B) And C) Or D, giving Or(And(Or(A, B), C), D). The last case shows that empty bracket
        // strings act as no bracket.
        var cases = new (List<FilterCondition> Conditions, string Tree)[]
        {
            ([Field("A", 1, LinkCondition.Or, "("), Field("B", 2, right: ")"), Field("C", 3)], "And(Or(A, B), C)"),
            ([Field("A", 1, LinkCondition.Or, "("), Field("B", 2, right: ")")], "Or(A, B)"),
            ([Field("A", 1), Field("B", 2, LinkCondition.Or, "("), Field("C", 3, right: ")")], "And(A, Or(B, C))"),
            ([Field("A", 1, LinkCondition.Or, "(("), Field("B", 2, right: ")"), Field("C", 3, LinkCondition.Or, right: ")"), Field("D", 4)], "Or(And(Or(A, B), C), D)"),
            ([Field("A", 1), Field("B", 2, LinkCondition.Or), Field("C", 3)], "Or(And(A, B), C)"),
            ([Field("A", 1, left: ""), Field("B", 2, LinkCondition.Or, right: ""), Field("C", 3)], "Or(And(A, B), C)"),
        };

        // Each case is converted twice with the same expected tree, which checks that converting
        // neither changes the conditions nor depends on an earlier call.
        foreach (var (conditions, tree) in cases)
        {
            Assert.Equal(tree, Render(conditions.ConvertToExpressionTree()));
            Assert.Equal(tree, Render(conditions.ConvertToExpressionTree()));
        }
    }

    /// <summary>
    /// Wraps one condition in a list and expects the bare comparison node back, with no logical
    /// node around it.
    /// </summary>
    private static BinaryExpression Convert(FilterCondition condition) =>
        Assert.IsType<BinaryExpression>(new List<FilterCondition> { condition }.ConvertToExpressionTree());

    [Fact]
    public void EachSideIsAFieldAConstantOrAFormula()
    {
        // The constant " '5' " loses its spaces and quotes and is typed by TableFieldType, giving
        // int 5.
        var fieldToConstant = Convert(new() { Key = "Qty", Value = " '5' ", LeftConditionMethod = JoinConditionMethod.DataField, JoinConditionMethod = JoinConditionMethod.ConstantValue, TableFieldType = TableFieldType.Int, JudgmentMethod = JudgmentMethod.EqualTo });
        // With the methods swapped, the quoted "true" key becomes a bool constant on the left and
        // Value becomes a column on the right.
        var constantToField = Convert(new() { Key = "\"true\"", Value = "Paid", LeftConditionMethod = JoinConditionMethod.ConstantValue, JoinConditionMethod = JoinConditionMethod.DataField, TableFieldType = TableFieldType.Boolean });
        // Formula sides keep their text, so "2024" stays a string and is not parsed as Int.
        var formulaToFormula = Convert(new() { Key = "YEAR(Day)", Value = "2024", LeftConditionMethod = JoinConditionMethod.Formula, JoinConditionMethod = JoinConditionMethod.Formula, TableFieldType = TableFieldType.Int });

        Assert.Equal("Qty", Assert.IsType<ColumnExpression>(fieldToConstant.Left).ColumnName);
        var constant = Assert.IsType<ValueExpression>(fieldToConstant.Right);
        Assert.Equal(5, constant.Value);
        Assert.Equal(TableFieldType.Int, constant.TableFieldType);
        Assert.Equal(JudgmentMethod.EqualTo, fieldToConstant.Operator);
        Assert.Equal(true, Assert.IsType<ValueExpression>(constantToField.Left).Value);
        Assert.Equal("Paid", Assert.IsType<ColumnExpression>(constantToField.Right).ColumnName);
        Assert.Equal("YEAR(Day)", Assert.IsType<FormulaExpression>(formulaToFormula.Left).Formula);
        Assert.Equal("2024", Assert.IsType<FormulaExpression>(formulaToFormula.Right).Formula);
    }

    [Fact]
    public void AFormulaComparedWithTheEmptyGuidIsWrappedInIsNull()
    {
        // Builds a formula side compared with the empty-Guid literal; only the TableFieldType
        // varies.
        FilterCondition Formula(TableFieldType type) => new() { Key = "o.CustomerId", Value = $"'{Guid.Empty}'", LeftConditionMethod = JoinConditionMethod.Formula, JoinConditionMethod = JoinConditionMethod.ConstantValue, TableFieldType = type };

        // Only with TableFieldType.Guid is the formula wrapped as ISNULL(formula,'empty Guid'),
        // while the right side still parses to Guid.Empty. Text leaves the formula as it is.
        Assert.Equal($"ISNULL(o.CustomerId,'{Guid.Empty}')", Assert.IsType<FormulaExpression>(Convert(Formula(TableFieldType.Guid)).Left).Formula);
        Assert.Equal(Guid.Empty, Assert.IsType<ValueExpression>(Convert(Formula(TableFieldType.Guid)).Right).Value);
        Assert.Equal("o.CustomerId", Assert.IsType<FormulaExpression>(Convert(Formula(TableFieldType.Text)).Left).Formula);

        var isNull = Formula(TableFieldType.Guid);
        // With Value null there is no wrap, and the constant side holds null instead of throwing.
        isNull.Value = null;
        var noValue = Convert(isNull);
        Assert.Equal("o.CustomerId", Assert.IsType<FormulaExpression>(noValue.Left).Formula);
        Assert.Null(Assert.IsType<ValueExpression>(noValue.Right).Value);
    }

    [Fact]
    public void ArgumentErrors()
    {
        // Empty and null lists give null instead of throwing.
        Assert.Null(new List<FilterCondition>().ConvertToExpressionTree());
        Assert.Null(((List<FilterCondition>?)null).ConvertToExpressionTree());

        var noKey = Field("", 1);
        // An empty Key counts as missing, and the exception names Key.
        Assert.Equal("Key", Assert.Throws<ArgumentNullException>(() => Convert(noKey)).ParamName);

        var noValue = Field("A", 1);
        noValue.JoinConditionMethod = JoinConditionMethod.DataField;
        // A DataField right side needs Value, so null throws naming Value.
        noValue.Value = null;
        Assert.Equal("Value", Assert.Throws<ArgumentNullException>(() => Convert(noValue)).ParamName);

        var systemFunctionLeft = Field("GETDATE", 1);
        systemFunctionLeft.LeftConditionMethod = JoinConditionMethod.SystemFunction;
        // SystemFunction is rejected on either side, and ParamName names that side's property.
        Assert.Equal("LeftConditionMethod", Assert.Throws<ArgumentOutOfRangeException>(() => Convert(systemFunctionLeft)).ParamName);

        var systemFunctionRight = Field("A", 1);
        systemFunctionRight.JoinConditionMethod = JoinConditionMethod.SystemFunction;
        Assert.Equal("JoinConditionMethod", Assert.Throws<ArgumentOutOfRangeException>(() => Convert(systemFunctionRight)).ParamName);

        var bothNone = Field("A", 1);
        bothNone.LeftConditionMethod = bothNone.JoinConditionMethod = JoinConditionMethod.None;
        // None on both sides leaves nothing to compare, so the whole condition is named.
        Assert.Equal("condition", Assert.Throws<ArgumentOutOfRangeException>(() => Convert(bothNone)).ParamName);
    }
}
