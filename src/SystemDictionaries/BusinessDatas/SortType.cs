using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.BusinessDatas;


/// <summary>
/// 排序方式
/// </summary>
[Description("排序方式")]
public enum SortType
{
    /// <summary>
    /// 升序
    /// </summary>
    [Description("升序")]
    Asc = 1,

    /// <summary>
    /// 降序
    /// </summary>
    [Description("降序")]
    Desc,
}
