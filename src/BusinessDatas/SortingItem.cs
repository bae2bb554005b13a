#nullable disable

using MideMex.MidaLia.SystemDictionaries;
using MideMex.MidaLia.SystemDictionaries.BusinessDatas;

namespace MideMex.MidaLia.BusinessDatas;

/// <summary>
/// 排序项
/// </summary>
public class SortingItem
{
    /// <summary>
    /// 目标Id
    /// </summary>
    public required string Code { get; set; }
    /// <summary>
    /// 排序规则
    /// </summary>
    public SortType SortType { get; set; }
    /// <summary>
    /// 排序
    /// </summary>
    public int SortNo { get; set; }
}
