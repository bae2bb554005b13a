using System.ComponentModel;

namespace MideMex.MidaLia.DataInteractionCenters;


/// <summary>
/// 内部接口类型
/// </summary>
[Description("内部接口类型")]
public enum InternalApiType
{
    /// <summary>
    /// 查看详情
    /// </summary>
    [Description("获取详情")]
    Get = 1,

    /// <summary>
    /// 查询列表
    /// </summary>
    [Description("查询列表")]
    GetAll,

    /// <summary>
    /// 新增
    /// </summary>
    [Description("新增")]
    Create,

    /// <summary>
    /// 修改
    /// </summary>
    [Description("修改")]
    Update,

    /// <summary>
    /// 删除
    /// </summary>
    [Description("删除")]
    Delete,

    /// <summary>
    /// 自定义按钮
    /// </summary>
    [Description("自定义按钮")]
    BindButton,
}
