using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.Controls;

/// <summary>
/// 控件类型
/// </summary>
[Description("控件类型")]
public enum ControlType
{
    /// <summary>
    /// 文本
    /// </summary>
    [Description("文本")]
    Text = 1001,

    /// <summary>
    /// 整数
    /// </summary>
    [Description("整数")]
    Int,

    /// <summary>
    /// 数字
    /// </summary>
    [Description("数字")]
    Number,

    /// <summary>
    /// 日期
    /// </summary>
    [Description("日期")]
    Date,

    /// <summary>
    /// 布尔
    /// </summary>
    [Description("布尔")]
    Boolean,

    /// <summary>
    /// 单选框
    /// </summary>
    [Description("单选框")]
    RadioButton,

    /// <summary>
    /// 下拉列表
    /// </summary>
    [Description("下拉列表")]
    DropDownBox,

    /// <summary>
    /// 复选框
    /// </summary>
    [Description("复选框")]
    CheckBox,

    /// <summary>
    /// 下拉复选框
    /// </summary>
    [Description("下拉复选框")]
    DropdownCheckbox,

    /// <summary>
    /// 关联外键
    /// </summary>
    [Description("关联外键")]
    ForeignKey,

    /// <summary>
    /// 单号
    /// </summary>
    [Description("单号")]
    SerialNumber = 2001,

    /// <summary>
    /// 图片
    /// </summary>
    [Description("图片")]
    Picture = 3001,

    /// <summary>
    /// 附件
    /// </summary>
    [Description("附件")]
    Annex,

    /// <summary>
    /// 人员角色组织架构
    /// </summary>
    [Description("人员角色组织架构")]
    OrgUnit = 4001,

    /// <summary>
    /// 自定义控件
    /// </summary>
    [Description("自定义控件")]
    Custom = 5001,

    /// <summary>
    /// 动态构建器
    /// </summary>
    [Description("动态公式")]
    DynamicObjectDesigner = 6001,


    /// <summary>
    /// 动态对象
    /// </summary>
    [Description("动态对象")]
    DynamicObject = 6002,

    /// <summary>
    /// Each block starts at a round number: 1001 for inputs, 2001, 3001, 4001, 5001, 6001, and 9001
    /// here. Inputs run from Text 1001 to ForeignKey 1010, so a member added after ForeignKey gets
    /// 1011. Reordering within a block changes the number each member gets.
    /// </summary>
    [Description("主键")]
    PrimaryKey = 9001,
}
