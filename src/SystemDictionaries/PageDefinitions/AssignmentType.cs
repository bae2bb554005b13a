using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.PageDefinitions;


/// <summary>
/// 赋值方式
/// </summary>
[Description("赋值方式")]
public enum AssignmentType
{
    /// <summary>
    /// 覆盖
    /// </summary>
    [Description("覆盖")]
    Overwrite = 1,

    /// <summary>
    /// 追加
    /// </summary>
    [Description("追加")]
    Append,

    /// <summary>
    /// 忽略
    /// </summary>
    [Description("忽略")]
    Ignore

}
