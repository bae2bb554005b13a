using System.ComponentModel;

namespace MideMex.MidaLia.Functions;

/// <summary>
/// 函数类别
/// </summary>
[Description("函数类别")]
public enum FunctionType
{
    /// <summary>
    /// 文本函数
    /// </summary>
    [Description("文本函数")]
    Text = 1,

    /// <summary>
    /// 数学函数
    /// </summary>
    [Description("数学函数")]
    Math,

    /// <summary>
    /// 日期函数
    /// </summary>
    [Description("日期函数")]
    Date,

    /// <summary>
    /// 逻辑函数
    /// </summary>
    [Description("逻辑函数")]
    Logic,


    /// <summary>
    /// 系统函数
    /// </summary>
    [Description("系统函数")]
    SystemFunction,

}
