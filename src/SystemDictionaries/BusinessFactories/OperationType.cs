using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.BusinessFactories;


/// <summary>
/// 数据操作
/// </summary>
[Description("数据操作")]
public enum OperationType {

    /// <summary>
    /// 新增
    /// </summary>
    [Description("新增")]
    Insert = 1,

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
    /// 查询
    /// </summary>
    [Description("查询")]
    Select
}
