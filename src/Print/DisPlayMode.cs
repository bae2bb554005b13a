using System.ComponentModel;

namespace MideMex.MidaLia.Print;


/// <summary>
/// 打印模式
/// </summary>
[Description("打印模式")]
public enum DisPlayMode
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
    Number = 1,

    /// <summary>
    /// 图片
    /// </summary>
    [Description("图片")]
    Image = 2,

    /// <summary>
    /// 一维码
    /// </summary>
    [Description("一维码")]
    Barcode1d = 3,

    /// <summary>
    /// 二维码
    /// </summary>
    [Description("二维码")]
    Barcode2d = 4,

    /// <summary>
    /// 自定义格式
    /// </summary>
    [Description("自定义格式")]
    CustomFormat = 5,
}
