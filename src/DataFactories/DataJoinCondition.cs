/*
 * Holds one field link between two aliased entities and turns a list of such links into a single
 * join-condition expression. ConvertToExpression sorts the list by SortNo, then either converts
 * the only item or folds all items, in order, into a left-nested chain of And nodes. Each item
 * becomes either an equality between two alias-qualified columns or a raw formula.
 */
using MideMex.MidaLia.SystemDictionaries.WorkFlows;

namespace MideMex.MidaLia.DataFactories;

/// <summary>
/// 表示数据系统中两个实体（表、视图）的字段关联关系，用于定义多个可选字段之间的连接关系
/// </summary>
public class DataJoinCondition
{
    /// <summary>
    /// 是否为自定义条件
    /// </summary>
    public bool IsCustomCondition { get; set; }

    /// <summary>
    /// 左实体别名 
    /// </summary>
    public string? LeftTableAlias { get; set; }

    /// <summary>
    /// 左实体字段
    /// </summary>
    public string? LeftField { get; set; }

    /// <summary>
    /// 左关联实体字段编码
    /// </summary>
    public string? LeftCode { get; set; }

    /// <summary>
    /// 右实体别名
    /// </summary>
    public string? RightTableAlias { get; set; }

    /// <summary>
    /// 右关联实体字段
    /// </summary>
    public string? RightField { get; set; }

    /// <summary>
    /// 右关联实体字段编码
    /// </summary>
    public string? RightCode { get; set; }

    /// <summary>
    /// 自定义条件公式
    /// </summary>
    public string? Formula { get; set; }

    /// <summary>
    /// 排序号
    /// </summary>
    public int SortNo { get; set; }
}

/// <summary>
/// Stateless extension helpers. ConvertToExpression is the only public entry point, and the private
/// helpers receive the list already sorted.
/// </summary>
public static class DataJoinConditionConverter
{
    /// <summary>
    /// 将DataJoinCondition集合转换为ExpressionDataBase表达式树
    /// </summary>
    /// <param name="conditions">连接条件集合</param>
    /// <returns>转换后的表达式树（单个条件返回对应表达式，多条件返回AND组合表达式）</returns>
    public static ExpressionDataBase? ConvertToExpression(this List<DataJoinCondition>? conditions)
    {
        // A null or empty list yields null, meaning no join condition, rather than an empty
        // expression.
        if (conditions == null || conditions.Count == 0)
        {
            return null;
        }

        // OrderBy is stable, so items sharing a SortNo keep their list order, and the caller's
        // list is not reordered.
        List<DataJoinCondition> sortedConditions = conditions.OrderBy(c => c.SortNo).ToList();

        // A single item is returned directly, without an And wrapper.
        if (sortedConditions.Count == 1)
        {
            return ConvertSingleCondition(sortedConditions[0]);
        }

        return BuildAndExpressionTree(sortedConditions);
    }

    /// <summary>
    /// 转换单个连接条件
    /// </summary>
    /// <param name="condition">连接条件</param>
    /// <returns>单个条件对应的表达式（BinaryExpression 或 FormulaExpression）</returns>
    private static ExpressionDataBase ConvertSingleCondition(DataJoinCondition condition)
    {
        // Custom items use only Formula; the alias and code fields are not read.
        if (condition.IsCustomCondition)
        {
            return new FormulaExpression { Formula = condition.Formula! };
        }

        // Columns are named by LeftCode and RightCode, not LeftField and RightField. For example,
        // aliases a and b with codes Id and OrderId give an EqualTo node over (a, Id) and (b,
        // OrderId).
        return new BinaryExpression
        {
            Operator = JudgmentMethod.EqualTo,
            Left = CreateFieldExpression(condition.LeftTableAlias!, condition.LeftCode!),
            Right = CreateFieldExpression(condition.RightTableAlias!, condition.RightCode!)
        };
    }

    /// <summary>
    /// 创建 ColumnExpression（用于生成 表别名.字段编码 格式的表达式）
    /// </summary>
    /// <param name="tableAlias">表别名</param>
    /// <param name="fieldName">字段名称</param>
    /// <returns></returns>
    private static ColumnExpression CreateFieldExpression(string tableAlias, string fieldName)
    {
        return new ColumnExpression
        {
            TableAlias = tableAlias, // 表别名
            ColumnName = fieldName // 字段编码
        };
    }

    /// <summary>
    /// 构建 AND 逻辑的表达式树
    /// </summary>
    /// <param name="conditions">连接条件</param>
    /// <returns></returns>
    private static BinaryExpression BuildAndExpressionTree(List<DataJoinCondition> conditions)
    {
        // currentExpression is the tree built so far; rootExpression stays null until a second
        // item has been joined.
        ExpressionDataBase? currentExpression = null;
        BinaryExpression? rootExpression = null;

        foreach (DataJoinCondition condition in conditions)
        {
            ExpressionDataBase conditionExpression = ConvertSingleCondition(condition);

            if (currentExpression == null)
            {
                currentExpression = conditionExpression;
            }
            else
            {
                // Left-deep fold: items A, B, C produce And(And(A, B), C), so earlier items sit
                // deeper on the Left side.
                BinaryExpression andExpression = new BinaryExpression
                {
                    Operator = JudgmentMethod.And,
                    Left = currentExpression,
                    Right = conditionExpression
                };

                rootExpression = andExpression;
                currentExpression = andExpression;
            }
        }

        if (rootExpression == null && currentExpression != null)
        {
            return (currentExpression as BinaryExpression)!;
        }

        return rootExpression!;
    }
}
