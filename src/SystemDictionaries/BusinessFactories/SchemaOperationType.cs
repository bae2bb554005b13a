using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.BusinessFactories;

/// <summary>
/// 数据操作
/// </summary>
public enum SchemaOperationType
{
    /// <summary>
    /// None = 0 is the value of an unset field; it and Query carry no Description, unlike Create,
    /// Alter and Drop.
    /// </summary>
    None = 0,

    /// <summary>
    /// 查询
    /// </summary>
    Query = 1,

    /// <summary>
    /// 新增
    /// </summary>
    [Description("创建")]
    Create,
    /// <summary>
    /// 修改
    /// </summary>
    [Description("修改")]
    Alter,

    /// <summary>
    /// 删除
    /// </summary>
    [Description("删除")]
    Drop,
}
