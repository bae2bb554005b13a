/*
 * Tests how a SelectField becomes a SelectItem or a GroupByItem. FieldType picks the expression: a
 * TableField gives a column from TableAlias and FieldCode, and a FormulaField gives a column
 * formula from Formula. SelectFieldGroup decides the rest: an aggregate field keeps its
 * AggregateType, select and group fields carry none, and a null group gives no select item.
 */
using MideMex.MidaLia.DataFactories;
using MideMex.MidaLia.SystemDictionaries;
using MideMex.MidaLia.SystemDictionaries.DataFactories;
using MideMex.MidaLia.SystemDictionaries.DataSourceDefinitions;

namespace MideMex.MidaLia.Tests;

public class SelectFieldConverterTests
{
    /// <summary>
    /// Every test field is aliased Total over o.Amount with Sum set, so only the group, field type
    /// and formula vary.
    /// </summary>
    private static SelectField Field(SelectFieldGroup? group, FieldType fieldType, string? formula = null) => new()
    {
        Code = "Total", FieldCode = "Amount", TableAlias = "o", Formula = formula, FieldType = fieldType,
        TableFieldType = TableFieldType.Number, SelectFieldGroup = group, AggregateType = AggregateType.Sum
    };

    [Fact]
    public void TableFieldsBecomeColumnsAndOtherFieldsFormulas()
    {
        var column = Field(SelectFieldGroup.SelectField, FieldType.TableField).ConvertToSelectItem();
        var formula = Field(SelectFieldGroup.SelectField, FieldType.FormulaField, "o.Qty * o.Price").ConvertToSelectItem();

        var columnExpression = Assert.IsType<ColumnExpression>(column.Expression);
        Assert.Equal(("o", "Amount"), (columnExpression.TableAlias, columnExpression.ColumnName));
        Assert.Equal(("Total", TableFieldType.Number), (column.Alias, column.TableFieldType));
        // Sum is set on the field, yet a select-field item carries no aggregate.
        Assert.Null(column.Aggregate);
        Assert.Equal("o.Qty * o.Price", Assert.IsType<ColumnFormulaExpression>(formula.Expression).Formula);
    }

    [Fact]
    public void EachGroupHasItsOwnRules()
    {
        var selectWithoutFormula = Field(SelectFieldGroup.SelectField, FieldType.FormulaField).ConvertToSelectItem();
        var aggregate = Field(SelectFieldGroup.AggregateField, FieldType.FormulaField).ConvertToSelectItem();
        var group = Field(SelectFieldGroup.GroupField, FieldType.TableField).ConvertToSelectItem();

        // A select formula field with no formula gets the text "Null", while an aggregate field
        // leaves Formula null. DistinctAggregate stays false.
        Assert.Equal("Null", ((ColumnFormulaExpression)selectWithoutFormula.Expression!).Formula);
        Assert.Null(((ColumnFormulaExpression)aggregate.Expression!).Formula);
        Assert.Equal(AggregateType.Sum, aggregate.Aggregate);
        Assert.False(aggregate.DistinctAggregate);
        Assert.Null(group.Aggregate);
        Assert.Equal("Amount", ((ColumnExpression)group.Expression!).ColumnName);
        // With no group, ConvertToSelectItem returns null.
        Assert.Null(Field(null, FieldType.TableField).ConvertToSelectItem());
    }

    [Fact]
    public void GroupItemsUseTheSameColumnOrFormula()
    {
        // ConvertToGroupItem builds a column or formula from the field whatever its group, even
        // with none.
        Assert.Equal("Amount", ((ColumnExpression)Field(null, FieldType.TableField).ConvertToGroupItem().Expression!).ColumnName);
        Assert.Equal("YEAR(o.Day)", ((ColumnFormulaExpression)Field(null, FieldType.FormulaField, "YEAR(o.Day)").ConvertToGroupItem().Expression!).Formula);
    }
}
