/*
 * Converts SelectField definitions into SelectItem and GroupByItem expressions, and defines
 * SqlStructure, the description of one query. That description holds output fields, a main table
 * with its alias, join and merge clauses, group and aggregate fields, filter conditions and nested
 * SqlStructure instances for sub-queries. Every converted expression is either a ColumnExpression
 * addressing TableAlias and FieldCode for table fields, or a ColumnFormulaExpression carrying the
 * raw formula for any other field type.
 */
using MideMex.MidaLia.BusinessDatas;
using MideMex.MidaLia.SystemDictionaries;
using MideMex.MidaLia.SystemDictionaries.DataFactories;

namespace MideMex.MidaLia.DataFactories;

public static class SelectFieldConverter
{
    public static SelectItem ConvertToSelectItem(this SelectField selectField)
    {
        // The field's group decides the item shape; any group other than SelectField,
        // AggregateField or GroupField returns null.
        switch (selectField.SelectFieldGroup)
        {
            case SelectFieldGroup.SelectField:
                // A plain select field with no formula gets the text Null as its formula, so it
                // still yields an expression; the field's Code becomes the output alias.
                return new SelectItem
                {
                    Expression = selectField.FieldType == FieldType.TableField ? new ColumnExpression
                    {
                        TableAlias = selectField.TableAlias,
                        ColumnName = selectField.FieldCode
                    } : new ColumnFormulaExpression
                    {
                        Formula = selectField.Formula ?? "Null"
                    },
                    TableFieldType = selectField.TableFieldType,
                    Alias = selectField.Code
                };
            case SelectFieldGroup.AggregateField:
                // Aggregate items carry the field's aggregate type with DISTINCT off; their
                // formula passes through unchanged, even when null.
                return new SelectItem
                {
                    Expression = selectField.FieldType == FieldType.TableField ? new ColumnExpression
                    {
                        TableAlias = selectField.TableAlias,
                        ColumnName = selectField.FieldCode
                    } : new ColumnFormulaExpression
                    {
                        Formula = selectField.Formula
                    },
                    TableFieldType = selectField.TableFieldType,
                    Alias = selectField.Code,
                    Aggregate = selectField.AggregateType,
                    DistinctAggregate = false
                };
            case SelectFieldGroup.GroupField:
                // Group fields are output like plain select fields but without the Null formula
                // fallback.
                return new SelectItem
                {
                    Expression = selectField.FieldType == FieldType.TableField ? new ColumnExpression
                    {
                        TableAlias = selectField.TableAlias,
                        ColumnName = selectField.FieldCode
                    } : new ColumnFormulaExpression
                    {
                        Formula = selectField.Formula
                    },
                    TableFieldType = selectField.TableFieldType,
                    Alias = selectField.Code
                };
            default:
                return null;
        }
    }
    public static GroupByItem ConvertToGroupItem(this SelectField selectField)
    {
        // Uses the same column-or-formula choice as ConvertToSelectItem, but the GROUP BY item
        // gets no alias or type.
        return new GroupByItem
        {
            Expression = selectField.FieldType == FieldType.TableField ? new ColumnExpression
            {
                TableAlias = selectField.TableAlias,
                ColumnName = selectField.FieldCode
            } : new ColumnFormulaExpression
            {
                Formula = selectField.Formula
            }
        };
    }
}
/// <summary>
/// SelectFields starts as null while every other list starts empty; SubSqlStructures lets a query
/// nest further SqlStructure instances.
/// </summary>
public class SqlStructure
{
    /// <summary>
    /// 查询结果字段
    /// </summary>
    public List<SelectField> SelectFields { get; set; }
    /// <summary>
    /// 主表编号
    /// </summary>
    public string MainTableCode { get; set; }
    /// <summary>
    /// 主表别名
    /// </summary>
    public string MainTableAlias { get; set; }
    /// <summary>
    /// 连接子句
    /// </summary>
    public List<JoinData> JoinData { get; set; } = new List<JoinData>();
    /// <summary>
    /// 合并子句
    /// </summary>
    public List<MergeData> MergeData { get; set; } = new List<MergeData>();
    /// <summary>
    /// 分组字段
    /// </summary>
    public List<SelectField> GroupFields { get; set; } = new List<SelectField>();
    /// <summary>
    /// 聚合字段
    /// </summary>
    public List<SelectField> AggregateFields { get; set; } = new List<SelectField>();
    /// <summary>
    /// 筛选条件
    /// </summary>
    public List<BusinessDatas.FilterCondition> FilterConditions { get; set; } = new List<BusinessDatas.FilterCondition>();
    /// <summary>
    /// 子查询
    /// </summary>
    public List<SqlStructure> SubSqlStructures { get; set; } = new List<SqlStructure>();
}
