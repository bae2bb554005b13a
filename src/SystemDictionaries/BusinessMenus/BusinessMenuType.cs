using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.BusinessMenus;

/// <summary>
/// Each member has an explicit value from 1 to 4, so reordering the members keeps their numbers.
/// </summary>
[Description("菜单类型")]
public enum BusinessMenuType
{
    /// <summary>
    /// 系统页面
    /// </summary>
    [Description("系统页面")]
    BusinessPage = 1,

    /// <summary>
    /// Pda页面
    /// </summary>
    [Description("Pda页面")]
    PdaPage = 2,

    /// <summary>
    /// Mes页面
    /// </summary>
    [Description("Mes页面")]
    MesPage = 3,

    /// <summary>
    /// 外部页面
    /// </summary>
    [Description("外部页面")]
    ExternalPage = 4,
}
