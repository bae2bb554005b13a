using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.PageDefinitions;

/// <summary>
/// 布局方式
/// </summary>
[Description("布局方式")]
public enum LayoutType
{
    /// <summary>
    /// 瀑布流布局
    /// </summary>
    [Description("瀑布流布局")]
    Waterfall = 1,

    /// <summary>
    /// 左右布局
    /// </summary>
    [Description("左右布局")]
    LeftAndRight,

    /// <summary>
    /// 上左右布局
    /// </summary>
    [Description("上左右布局")]
    UpLeftRight,

    /// <summary>
    /// 左上下布局
    /// </summary>
    [Description("左上下布局")]
    LeftUpDown,
}
