using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.PageDefinitions;
/// <summary>
/// 单号生成时机
/// </summary>
[Description("单号生成时机")]
public enum DocNoOccasion
{
    /// <summary>
    /// 新增时
    /// </summary>
    [Description("新增时")]
    Create = 1,

    /// <summary>
    /// 保存时
    /// </summary>
    [Description("保存时")]
    Save
}
