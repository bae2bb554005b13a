using MideMex.MidaLia.BusinessDatas;
using MideMex.MidaLia.Conditions;
using MideMex.MidaLia.SystemDictionaries;
using MideMex.MidaLia.SystemDictionaries.BusinessFactories;
using MideMex.MidaLia.SystemDictionaries.DataFactories;
using MideMex.MidaLia.SystemDictionaries.DataSourceDefinitions;
using MideMex.MidaLia.SystemDictionaries.JoinConditions;
using MideMex.MidaLia.SystemDictionaries.PageDefinitions;
using MideMex.MidaLia.SystemDictionaries.WorkFlows;

namespace MideMex.MidaLia.DataFactories;

/// <summary>
/// 字段结构操作定义类，用于添加字段类型的结构操作（如：增删改查）
/// </summary>
public class FieldOperation : SchemaOperation
{
    /// <summary>
    /// 结构操作的类型
    /// </summary>
    public SchemaOperationType SchemaOperationType { get; set; }

    /// <summary>
    /// 字段的数据类型
    /// </summary>
    public TableFieldType TableFieldType { get; set; }

    /// <summary>
    /// 获取结构操作的类型
    /// </summary>
    public override SchemaType SchemaType => SchemaType.Field;

    /// <summary>
    /// 字段长度，用于字符串等类型
    /// </summary>
    public int? Length { get; set; }

    /// <summary>
    /// 小数位长度，用于数值类型，例如 decimal(10,2) 的 2
    /// </summary>
    public int? ScaleLength { get; set; }

    /// <summary>
    /// 获取或设置一个值，该值指示字段是否可以为空。
    /// </summary>
    public bool IsNullable { get; set; } = true;

    /// <summary>
    /// 默认值，可为空，若提供则作为字段默认表达式
    /// </summary>
    public string? DefaultValue { get; set; }

    /// <summary>
    /// 是否设定为主键
    /// </summary>
    public bool IsPrimaryKey { get; set; }
}

/// <summary>
/// 将 List&lt;FilterCondition&gt; 转换为表达式树（ExpressionData 对象），支持 AND/OR 和括号嵌套。
/// 将 FilterCondition 转换为条件表达式
/// </summary>
public static class FilterConditionConverter
{
    /// <summary>
    /// Returns null for a null or empty list. Otherwise it parses the flat condition list as an
    /// infix expression. Each item's LinkCondition joins it to the next item, and brackets group
    /// items.
    /// </summary>
    public static ExpressionDataBase? ConvertToExpressionTree(this List<FilterCondition>? conditions)
    {
        if (conditions == null || conditions.Count == 0)
        {
            return null;
        }

        // 按 SortNo 升序排序（确保条件的优先级顺序）
        List<FilterCondition> sortedConditions = conditions.OrderBy(c => c.SortNo).ToList();

        // 递归构造表达式树
        return BuildExpressionTree(sortedConditions, 0, sortedConditions.Count - 1);
    }

    /// <summary>
    /// 递归构造表达式树，支持括号和逻辑条件（AND/OR）
    /// </summary>
    private static ExpressionDataBase? BuildExpressionTree(List<FilterCondition> conditions, int start, int end)
    {
        if (start > end)
        {
            return null; // 空范围
        }

        if (start == end)
        {
            // 单个条件（递归终止）
            return ConvertToExpression(conditions[start]);
        }

        // 查找优先级较低的逻辑运算符（AND 优先于 OR）
        int operatorIndex = FindLowestPrecedenceOperator(conditions, start, end);

        // Brackets that wrap the whole range are passed through by FindLowestPrecedenceOperator.
        // With no AND/OR link in the range only the first condition is used.
        if (operatorIndex == -1)
        {
            // 没有运算符，直接处理单个条件（防止死循环）
            return ConvertToExpression(conditions[start]);
        }

        // 递归处理左子树和右子树
        ExpressionDataBase leftExpression = BuildExpressionTree(conditions, start, operatorIndex)!;
        // The split item belongs to the left side, since its own LinkCondition is the operator
        // joining it to the right side.
        ExpressionDataBase rightExpression = BuildExpressionTree(conditions, operatorIndex + 1, end)!;

        // 构造逻辑运算符表达式
        return new BinaryExpression
        {
            Left = leftExpression,
            Right = rightExpression,
            Operator = conditions[operatorIndex].LinkCondition == LinkCondition.And ? JudgmentMethod.And : JudgmentMethod.Or
        };
    }

    /// <summary>
    /// 查找优先级最低的逻辑运算符（AND/OR），并考虑括号
    /// </summary>
    private static int FindLowestPrecedenceOperator(List<FilterCondition> conditions, int start, int end)
    {
        // LeftBracket and RightBracket are strings, and their length counts the brackets. For
        // example, "((" adds 2 and ")" subtracts 1.
        int bracketCount = 0; // 用于跟踪括号嵌套
        int lowestPrecedenceIndex = -1;
        int lowestDepth = int.MaxValue; // 已遇到的最浅括号层级
        JudgmentMethod lowestPrecedenceOperator = JudgmentMethod.Or; // OR 的优先级最低

        // Only links at the lowest bracket depth met in the range count, so brackets that wrap the
        // whole range are passed through. Among them the first OR wins, so OR binds loosest.
        // Without an OR, the first AND is used. Example: A AND B OR C splits at B, giving
        // (A AND B) OR C.
        for (int i = start; i <= end; i++)
        {
            // 更新括号计数
            if (conditions[i].LeftBracket != null) bracketCount += conditions[i].LeftBracket!.Length;
            if (conditions[i].RightBracket != null) bracketCount -= conditions[i].RightBracket!.Length;

            var linkCondition = conditions[i].LinkCondition;
            // 遇到更浅的层级时重新查找
            if (i < end && bracketCount < lowestDepth && (linkCondition == LinkCondition.And || linkCondition == LinkCondition.Or))
            {
                lowestDepth = bracketCount;
                lowestPrecedenceIndex = -1;
            }

            // 在最浅的括号层级寻找逻辑运算符
            if (bracketCount == lowestDepth && i < end)
            {
                if (linkCondition == LinkCondition.Or)
                {
                    if (lowestPrecedenceIndex == -1 || lowestPrecedenceOperator == JudgmentMethod.And)
                    {
                        lowestPrecedenceIndex = i;
                        lowestPrecedenceOperator = JudgmentMethod.Or;
                    }
                }
                else if (linkCondition == LinkCondition.And && lowestPrecedenceIndex == -1)
                {
                    lowestPrecedenceIndex = i;
                    lowestPrecedenceOperator = JudgmentMethod.And;
                }
            }
        }

        return lowestPrecedenceIndex;
    }

    /// <summary>
    /// 将 FilterCondition 转换为 BinaryExpression
    /// </summary>
    private static ExpressionDataBase ConvertToExpression(FilterCondition condition)
    {
        // 前置校验：条件对象不能为null
        if (condition == null) throw new ArgumentNullException(nameof(condition), "过滤条件不能为空");

        // 校验条件类型：左右条件类型不能同时为None（无意义）
        if (condition.LeftConditionMethod == JoinConditionMethod.None && condition.JoinConditionMethod == JoinConditionMethod.None) 
            throw new ArgumentOutOfRangeException(nameof(condition), "左侧和右侧条件类型不能同时为空");

        // 校验关键属性：根据条件类型校验Key/Value（避免空引用）
        if (string.IsNullOrEmpty(condition.Key) && condition.LeftConditionMethod != JoinConditionMethod.ConstantValue) 
            throw new ArgumentNullException(nameof(condition.Key), $"左侧条件Key不能为空（条件类型：{condition.LeftConditionMethod}）");
        // 右侧为常量时 Value 可为 null（如“为空”判断），生成 null 常量
        if (string.IsNullOrEmpty(condition.Value) && condition.JoinConditionMethod != JoinConditionMethod.ConstantValue) 
            throw new ArgumentNullException(nameof(condition.Value), $"右侧条件Value不能为空（条件类型：{condition.JoinConditionMethod}）");

        // 初始化表达式对象（赋值运算符）
        BinaryExpression expression = new BinaryExpression { Operator = condition.JudgmentMethod };

        // 处理左侧条件（Left）
        switch (condition.LeftConditionMethod)
        {
            case JoinConditionMethod.DataField:
                // 数据字段：直接赋值列名
                expression.Left = new ColumnExpression { ColumnName = condition.Key! };
                break;
            case JoinConditionMethod.ConstantValue:
                // 常量值：按字段类型转换后生成值表达式
                expression.Left = new ValueExpression(StringValueConvent.ConventToObject(condition.Key, condition.TableFieldType), condition.TableFieldType);
                break;
            // A left formula compared with an empty Guid is wrapped as ISNULL(formula, empty
            // Guid), so a NULL column also matches the empty Guid. Quotes around Value are ignored
            // in the comparison.
            case JoinConditionMethod.Formula:
                // 公式：若值为Guid.Empty则特殊处理（兼容业务规则）
                if (condition.TableFieldType == TableFieldType.Guid && condition.Value?.Trim('\'').Trim('"') == Guid.Empty.ToString())
                {
                    expression.Left = new FormulaExpression { Formula = $"ISNULL({condition.Key},'{Guid.Empty}')" };
                }
                else
                {
                    expression.Left = new FormulaExpression { Formula = condition.Key! };
                }
                break;
            default:
                throw new ArgumentOutOfRangeException(nameof(condition.LeftConditionMethod), $"不支持的左侧条件类型：{condition.LeftConditionMethod}（条件Key：{condition.Key}）");
        }

        // 处理右侧条件（Right）
        switch (condition.JoinConditionMethod)
        {
            case JoinConditionMethod.DataField:
                // No table alias is set here, so column references from filters have no table
                // qualifier.
                expression.Right = new ColumnExpression { ColumnName = condition.Value };
                break;
            case JoinConditionMethod.ConstantValue:
                // 同左侧，生成常量值表达式
                expression.Right = new ValueExpression(condition.Value?.ConventToObject(condition.TableFieldType), condition.TableFieldType);
                break;
            case JoinConditionMethod.Formula:
                expression.Right = new FormulaExpression { Formula = condition.Value };
                break;
            default:
                throw new ArgumentOutOfRangeException(nameof(condition.JoinConditionMethod), $"不支持的右侧条件类型：{condition.JoinConditionMethod}（条件Value：{condition.Value}）");
        }

        return expression;
    }
}

/// <summary>
/// 连接定义类，用于多条数据之间的连接转换设置
/// </summary>
public class JoinData
{
    /// <summary>
    /// 连接定义标题
    /// </summary>
    public string? Title { get; set; }

    /// <summary>
    /// 连接定义编码 编码相同的数据可以相互转换
    /// </summary>
    public string? Code { get; set; }

    /// <summary>
    /// 父节点标识（可为 Guid.Empty，表示顶级节点）
    /// </summary>
    public Guid ParentNodeId { get; set; }

    /// <summary>
    /// 连接类型，如 INNER JOIN、LEFT JOIN 等
    /// </summary>
    public JoinType JoinType { get; set; }

    /// <summary>
    /// 排序顺序，用于控制多个 JOIN 子句的先后关系
    /// </summary>
    public int SortNo { get; set; }

    /// <summary>
    /// 连接条件集合（可能是多个表字段的连接依据）
    /// </summary>
    public List<DataJoinCondition> JoinConditions { get; set; } = new List<DataJoinCondition>();
}

/// <summary>
/// 合并定义类
/// </summary>
public class MergeData
{
    /// <summary>
    /// 合并定义标题
    /// </summary>
    public string? Title { get; set; }

    /// <summary>
    /// 合并定义编码
    /// </summary>
    public string? Code { get; set; }

    /// <summary>
    /// 父节点标识（可为 Guid.Empty，表示顶级节点）
    /// </summary>
    public Guid ParentNodeId { get; set; }

    /// <summary>
    /// 排序顺序，用于控制多个 JOIN 子句的先后关系
    /// </summary>
    public int SortNo { get; set; }

    /// <summary>
    /// 合并后输出的字段列表，用于定义目标结构
    /// </summary>
    public List<SelectField>? SelectFields { get; set; }
}

/// <summary>
/// 定义存储过程结构操作的类，包括创建、修改和删除存储过程的相关属性。
/// </summary>
public class ProcedureOperation : SchemaOperation
{
    /// <summary>
    /// 获取结构操作的类型
    /// </summary>
    public override SchemaType SchemaType => SchemaType.Procedure;

    /// <summary>
    /// 过程参数定义
    /// </summary>
    public List<DefinitionParameter>? DefinitionParameters { get; set; }
}

/// <summary>
/// 表示数据库模式操作的抽象基类，定义所有结构操作（如新增、修改、删除）的通用行为
/// </summary>
public abstract class SchemaOperation
{
    /// <summary>
    /// 当前结构操作的类型（字段、表或存储过程）
    /// </summary>
    public abstract SchemaType SchemaType { get; }

    /// <summary>
    /// 获取或设置用于定义模式操作的唯一代码。
    /// </summary>
    /// <remarks>该代码通常用作标识符，用于区分不同实体中的模式操作。
    /// 它在单个实体中的模式操作定义之间必须是唯一的。
    /// </remarks>
    public string? Code { get; set; }
}

/// <summary>
/// 表示联接数据的模型类
/// </summary>
public class SelectField
{
    /// <summary>
    /// 显示名称
    /// </summary>
    public string? Title { get; set; }

    /// <summary>
    /// 列定义编码（逻辑列、非数据库列），同一数据的编码不可相同——每个值都是唯一的
    /// </summary>
    public string? Code { get; set; }

    /// <summary>
    /// 表字段编码（仅当 FieldType 为 Existence 时使用，表示实际绑定的字段代码）
    /// </summary>
    public string? FieldCode { get; set; }

    /// <summary>
    /// 表别名或数据源标识（用于区分字段来源，特别是在多表联接时）
    /// </summary>
    public string? TableAlias { get; set; }

    /// <summary>
    /// 公式表达式（用于虚拟字段或参与运算的字段，直接影响查询逻辑）
    /// </summary>
    public string? Formula { get; set; }

    /// <summary>
    /// 列类型——表示该列的定义类型（实际表字段、公式字段、虚拟字段等）
    /// </summary>
    public FieldType FieldType { get; set; }

    /// <summary>
    /// 列的数据类型
    /// </summary>
    public TableFieldType TableFieldType { get; set; }

    /// <summary>
    /// 查询分组
    /// </summary>
    public SelectFieldGroup? SelectFieldGroup { get; set; }

    /// <summary>
    /// 聚合信息 用于统计计算
    /// </summary>
    public AggregateType? AggregateType { get; set; }

    /// <summary>
    /// Gives the output order of the fields.
    /// </summary>
    public int SortNo { get; set; }
}
