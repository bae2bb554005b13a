using MideMex.MidaLia.SystemDictionaries;
using MideMex.MidaLia.SystemDictionaries.BusinessFactories;
using MideMex.MidaLia.SystemDictionaries.WorkFlows;
using MideMex.MidaLia.SystemDictionaries.PageDefinitions;

namespace MideMex.MidaLia.BusinessEngines;

/// <summary>
/// 表单连接条件
/// </summary>
public class BusinessLinkWhere
{
    /// <summary>
    /// 元素类型
    /// </summary>
    public BusinessLinkWhereType BusinessLinkWhereType { get; set; }
    /// <summary>
    /// 左括号
    /// </summary>
    public string LeftBracket { get; set; }
    /// <summary>
    /// 左操作数
    /// </summary>
    public string Key { get; set; }
    /// <summary>
    /// 判别方式
    /// </summary>
    public JudgmentMethod JudgmentMethod { get; set; }
    /// <summary>
    /// 右操作数
    /// </summary>
    public string Value { get; set; }
    /// <summary>
    /// 右括号
    /// </summary>
    public string RightBracket { get; set; }
    /// <summary>
    /// 条件连接符
    /// </summary>
    public LinkCondition LinkCondition { get; set; }
    /// <summary>
    /// 子条件集合
    /// </summary>
    public List<BusinessLinkWhere> ExistLinkWhere { get; set; }
    /// <summary>
    /// 排序
    /// </summary>
    public int SortNo { get; set; }
}
