// 示例：像调用方一样读取行数据并把筛选条件转换为表达式树
using System.Data;
using MideMex.MidaLia.BusinessDatas;
using MideMex.MidaLia.DataFactories;
using MideMex.MidaLia.SystemDictionaries.DataSourceDefinitions;
using MideMex.MidaLia.SystemDictionaries.JoinConditions;
using MideMex.MidaLia.SystemDictionaries.PageDefinitions;
using MideMex.MidaLia.SystemDictionaries.WorkFlows;

// The table mixes a name with a single quote and a DBNull cell, so the printed rows show the quote
// doubled and the empty Qty as NULL, as GetSqlFormattedValue produces them.
var table = new DataTable();
table.Columns.Add("Name", typeof(string));
table.Columns.Add("Qty", typeof(int));
table.Rows.Add("O'Neil", 3);
table.Rows.Add("Tea", DBNull.Value);

// Each row's names come from GetFields, which sorts them and leaves out DataStatus, so Name prints
// before Qty.
foreach (var row in DynamicDataDto.ParseToDynamicList(table))
{
    Console.WriteLine(string.Join(", ", row.GetFields().Select(field => $"{field} = {row.GetSqlFormattedValue(field)}")));
}

// Every condition compares column key = 1 as Int. A condition's LinkCondition joins it to the
// condition after it, so only the sort number, link and brackets vary.
FilterCondition Condition(string key, int sortNo, LinkCondition link, string? leftBracket = null, string? rightBracket = null) => new()
{
    Key = key, Value = "1", LeftConditionMethod = JoinConditionMethod.DataField, JoinConditionMethod = JoinConditionMethod.ConstantValue,
    TableFieldType = TableFieldType.Int, JudgmentMethod = JudgmentMethod.EqualTo, SortNo = sortNo,
    LinkCondition = link, LeftBracket = leftBracket, RightBracket = rightBracket
};

// (A OR B) AND C
var conditions = new List<FilterCondition>
{
    Condition("A", 1, LinkCondition.Or, leftBracket: "("),
    Condition("B", 2, LinkCondition.And, rightBracket: ")"),
    Condition("C", 3, LinkCondition.And),
};
// Prints "And(Or(A, B), C)": the bracket opened on A and closed after B makes their Or a subtree
// under the outer And.
Console.WriteLine(Print(conditions.ConvertToExpressionTree()));

// 逻辑节点写作 And(左, 右)，比较节点写作其左侧字段
static string Print(ExpressionDataBase? expression) => expression switch
{
    BinaryExpression { Operator: JudgmentMethod.And or JudgmentMethod.Or } b => $"{b.Operator}({Print(b.Left)}, {Print(b.Right)})",
    BinaryExpression { Left: ColumnExpression c } => c.ColumnName!,
    _ => "null"
};
