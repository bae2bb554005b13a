using System.ComponentModel;

namespace MideMex.MidaLia.DataInteractionCenters;


/// <summary>
/// 请求方式
/// </summary>
[Description("请求方式")]
public enum RequestType
{
    /// <summary>
    /// Get接口
    /// </summary>
    [Description("Get接口")]
    Get = 1,

    /// <summary>
    /// Post接口
    /// </summary>
    [Description("Post接口")]
    Post,

    /// <summary>
    /// Put接口
    /// </summary>
    [Description("Put接口")]
    Put,

    /// <summary>
    /// Delete接口
    /// </summary>
    [Description("Delete接口")]
    Delete,


    /// <summary>
    /// Patch接口
    /// </summary>
    [Description("Patch接口")]
    Patch,

    /// <summary>
    /// JsonP接口
    /// </summary>
    [Description("JsonP接口")]
    JsonP,
}
