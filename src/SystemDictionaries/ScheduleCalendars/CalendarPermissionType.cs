using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.ScheduleCalendars;
/// <summary>
/// 日历权限
/// </summary>
[Description("日历权限")]
public enum CalendarPermissionType
{
    /// <summary>
    /// 查看忙闲
    /// </summary>
    [Description("只看忙闲")]
    ReadOnlyBusyIdle = 1,

    /// <summary>
    /// 查看全部
    /// </summary>
    [Description("查看全部")]
    ReadOnlyFull,

    /// <summary>
    /// 编辑
    /// </summary>
    [Description("编辑")]
    Edit,

    /// <summary>
    /// 管理
    /// </summary>
    [Description("管理")]
    Manage
}
