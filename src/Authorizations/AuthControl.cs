#nullable disable

using System;
using MideMex.MidaLia.SystemDictionaries.Authorizations;

namespace MideMex.MidaLia.Authorizations;

/// <summary>
/// 控件权限
/// </summary>
public class AuthControl
{
    /// <summary>
    /// 控件对象ID
    /// </summary>
    public Guid ControlObjectId { get; set; }
    /// <summary>
    /// 控件对象名称
    /// </summary>
    public required string ControlObjectTitle { get; set; }
    /// <summary>
    /// 是否隐藏控件
    /// </summary>
    public bool IsHide { get; set; }
    /// <summary>
    /// 操作权限，枚举
    /// </summary>
    public AuthorizationControlType ControlOperateType { get; set; }
    /// <summary>
    /// 排序
    /// </summary>
    public required int SortNo { get; set; }
    /// <summary>
    /// 打开的业务界面Id
    /// </summary>
    public Guid? OpenPageAuthId { get; set; }
    /// <summary>
    /// 输出业务界面中文名称
    /// </summary>
    public string OpenPageAuthName { get; set; }
}
