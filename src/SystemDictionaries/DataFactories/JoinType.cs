using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.DataFactories;
/// <summary>
/// 连接类型
/// </summary>
[Description("连接方式")]
public enum JoinType
{
    /// <summary>
    /// 内连接
    /// </summary>
    [Description("内连接")]
    InnerJoin = 1,

    /// <summary>
    /// 左连接
    /// </summary>
    [Description("左连接")]
    LeftJoin,

    /// <summary>
    /// 右连接
    /// </summary>
    [Description("右连接")]
    RightJoin,

    /// <summary>
    /// 全连接
    /// </summary>
    [Description("全连接")]
    FullJoin
}
