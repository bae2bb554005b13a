using System;
using System.Collections.Generic;
using MideMex.MidaLia.SystemDictionaries.Authorizations;

namespace MideMex.MidaLia.Authorizations;

/// <summary>
/// 业务界面控件权限
/// </summary>
public class AuthViewControl
{
    /// <summary>
    /// 控件对象Id
    /// </summary>
    public Guid ControlObjectId { get; set; }
    /// <summary>
    /// 控件名称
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
    /// 功能按钮权限集合
    /// </summary>
    public List<AuthControl> AuthButtonControls { get; set; } = new List<AuthControl>();
    /// <summary>
    /// 数据权限集合，选择输出对象的时候使用
    /// </summary>
    public List<AuthControl> AuthDataControls { get; set; } = new List<AuthControl>();
}
