using MideMex.MidaLia.SystemDictionaries.BusinessFactories;

namespace MideMex.MidaLia.Authorizations;

/// <summary>
/// Kind of access being checked for a request.
/// </summary>
public enum RequestAuthOperation
{
    /// <summary>
    /// 读取数据
    /// </summary>
    ReadData = 1,
    /// <summary>
    /// 保存数据
    /// </summary>
    SaveView = 2
}
