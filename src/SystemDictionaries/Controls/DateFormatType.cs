/*
 * Date display granularities numbered from 1, so YearMouth is 1, Date 2 and DateTime 3.
 */
using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.Controls;

/// <summary>
/// 日期时间格式
/// </summary>
[Description("日期时间格式")]
public enum DateFormatType {
    [Description("年月")]
    YearMouth = 1,

    [Description("日期")]
    Date,

    [Description("日期时间")]
    DateTime
}
