using System.ComponentModel;

namespace MideMex.MidaLia.BusinessDatas;

/// <summary>
/// 数据状态
/// </summary>
[Description("数据状态")]
public enum DataStatus
{
    /// <summary>
    /// 正常
    /// </summary>
    [Description("正常")]
    Normal = 1,
    /// <summary>
    /// 插入
    /// </summary>
    [Description("插入")]
    Insert = 2,
    /// <summary>
    /// 更新
    /// </summary>
    [Description("更新")]
    Update = 3,
    /// <summary>
    /// 删除
    /// </summary>
    [Description("删除")]
    Delete = 4
}
