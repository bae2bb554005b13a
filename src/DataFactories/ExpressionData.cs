/*
 * Defines the expression nodes used for select items, conditions, joins and sort keys. They cover
 * column references, system function names, formula text, typed constant values, and binary nodes
 * that join two subexpressions with a JudgmentMethod operator. Each node reports its kind through
 * Type and implements Clone. BinaryExpression.Clone recurses through both children, so a whole
 * tree is copied.
 */
using MideMex.MidaLia.SystemDictionaries.DataSourceDefinitions;
using MideMex.MidaLia.SystemDictionaries.WorkFlows;

namespace MideMex.MidaLia.DataFactories;

/// <summary>
/// 所有表达式类型的抽象基类，表示一个表达式，可以是列引用、值、公式等
/// </summary>
public abstract class ExpressionDataBase
{
    public abstract ExpressionType Type { get; }

    /// <summary>
    /// Every override returns a new instance, so a cloned tree shares no node objects with the
    /// original.
    /// </summary>
    public abstract ExpressionDataBase Clone();
}

/// <summary>
/// 列表达式对象
/// </summary>
public class ColumnExpression : ExpressionDataBase
{
    public override ExpressionType Type => ExpressionType.Column;

    /// <summary>
    /// 表名或表别名（用于多表联接时区分列）
    /// </summary>
    public string? TableAlias { get; set; }

    /// <summary>
    /// 列名（字段名称）
    /// </summary>
    public string? ColumnName { get; set; }

    public override ExpressionDataBase Clone()
    {
        return new ColumnExpression
        {
            TableAlias = this.TableAlias,
            ColumnName = this.ColumnName
        };
    }
}

/// <summary>
/// 系统函数 函数名称表达式 用来当作函数名称 如：NEWID() 等 没有函数参数
/// </summary>
public class SystemFunctionExpression : ExpressionDataBase
{
    public override ExpressionType Type => ExpressionType.SystemFunction;

    /// <summary>
    /// 函数名称
    /// </summary>
    public string? FunctionName { get; set; }

    /// <summary>
    /// Returns the concrete type through a covariant override, so a direct caller gets a
    /// SystemFunctionExpression without casting.
    /// </summary>
    public override SystemFunctionExpression Clone()
    {
        return new SystemFunctionExpression
        {
            FunctionName = this.FunctionName
        };
    }
}

/// <summary>
/// 列公式表达式（用于包含计算逻辑的公式，如：字段1+字段2）
/// </summary>
public class ColumnFormulaExpression : ExpressionDataBase
{
    /// <summary>
    /// Reports ExpressionType.Column, the same value as ColumnExpression, so Type alone does not
    /// tell a column reference from a column formula.
    /// </summary>
    public override ExpressionType Type => ExpressionType.Column;

    /// <summary>
    /// 包含列名或表达式的公式字符串
    /// </summary>
    public string? Formula { get; set; }

    public override ExpressionDataBase Clone()
    {
        return new ColumnFormulaExpression
        {
            Formula = this.Formula
        };
    }
}

/// <summary>
/// 数值表达式（表示常量值）
/// </summary>
public class ValueExpression : ExpressionDataBase
{
    /// <summary>
    /// This is the only constructor, so every instance, Clone's copies included, is created with
    /// both the value and its field type set.
    /// </summary>
    public ValueExpression(object? value, TableFieldType fieldType)
    {
        this.TableFieldType = fieldType;
        this.Value = value;
    }

    public override ExpressionType Type => ExpressionType.Value;

    public override ValueExpression Clone()
    {
        // Value is handed over as the same reference, so a mutable object value is shared between
        // the original and the copy.
        return new ValueExpression(Value, TableFieldType);
    }

    /// <summary>
    /// 字段的数据类型，表示当前表达式值的字段类型。
    /// </summary>
    public TableFieldType TableFieldType { get; set; }

    /// <summary>
    /// 具体的数值内容
    /// </summary>
    public object? Value { get; set; }
}

/// <summary>
/// 公式表达式（用于原生表达式，如 SQL 虚拟字段或数学公式）
/// </summary>
public class FormulaExpression : ExpressionDataBase
{
    public override ExpressionType Type => ExpressionType.Formula;

    public override ExpressionDataBase Clone()
    {
        return new FormulaExpression
        {
            Formula = Formula
        };
    }

    /// <summary>
    /// 公式字符串，例如 SUM(A+B)
    /// </summary>
    public string? Formula { get; set; }
}

/// <summary>
/// 条件表达式（用于表示左右两个表达式的逻辑关系，如 AND / OR 等）
/// </summary>
public class BinaryExpression : ExpressionDataBase
{
    public override ExpressionType Type => ExpressionType.Binary;

    public override ExpressionDataBase Clone()
    {
        // Copies both sides recursively, which makes the whole subtree independent. Left and Right
        // must both be set, or the null-forgiving access throws a NullReferenceException.
        return new BinaryExpression
        {
            Left = Left!.Clone(),
            Right = Right!.Clone(),
            Operator = Operator
        };
    }

    /// <summary>
    /// 左侧表达式
    /// </summary>
    public ExpressionDataBase? Left { get; set; }

    /// <summary>
    /// 右侧表达式
    /// </summary>
    public ExpressionDataBase? Right { get; set; }

    /// <summary>
    /// 判断方式（如 =、LIKE、>、< 等）
    /// </summary>
    public JudgmentMethod Operator { get; set; }
}
