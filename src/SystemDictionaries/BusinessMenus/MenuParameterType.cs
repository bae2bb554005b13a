using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.BusinessMenus;


/// <summary>
/// 菜单参数类型
/// </summary>
[Description("菜单参数类型")]
public enum MenuParameterType
{
    /// <summary>
    /// 文本
    /// </summary>
    [Description("文本")]
    Text = 1,

    /// <summary>
    /// 数字
    /// </summary>
    [Description("数字")]
    Number = 2,

    /// <summary>
    /// json对象
    /// </summary>
    [Description("json对象")]
    Json = 3,
}
