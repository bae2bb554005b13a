#nullable disable

using MideMex.MidaLia.SystemDictionaries;
using MideMex.MidaLia.SystemDictionaries.DataSourceDefinitions;
using MideMex.MidaLia.SystemDictionaries.JoinConditions;
using MideMex.MidaLia.SystemDictionaries.PageDefinitions;
using MideMex.MidaLia.SystemDictionaries.WorkFlows;

namespace MideMex.MidaLia.BusinessDatas;

/// <summary>
/// 筛选条件
/// </summary>
public class FilterCondition
{
    /// <summary>
    /// 目标条件Id
    /// </summary>
    public System.Guid FilterId { get; set; }
    /// <summary>
    /// 要连接的条件方式
    /// </summary>
    public required JoinConditionMethod JoinConditionMethod { get; set; }
    /// <summary>
    /// 左向匹配方式
    /// </summary>
    public required JoinConditionMethod LeftConditionMethod { get; set; }
    /// <summary>
    /// 左括号
    /// </summary>
    public string LeftBracket { get; set; }
    /// <summary>
    /// 对象类型
    /// </summary>
    public TableFieldType TableFieldType { get; set; }
    /// <summary>
    /// 右操作Id
    /// </summary>
    public string Key { get; set; }
    /// <summary>
    /// 判别方式
    /// </summary>
    public JudgmentMethod JudgmentMethod { get; set; }
    /// <summary>
    /// 右操作值
    /// </summary>
    public string Value { get; set; }
    /// <summary>
    /// 右括号
    /// </summary>
    public string RightBracket { get; set; }
    /// <summary>
    /// 连接规则
    /// </summary>
    public LinkCondition LinkCondition { get; set; }
    /// <summary>
    /// 排序
    /// </summary>
    public int SortNo { get; set; }
}
