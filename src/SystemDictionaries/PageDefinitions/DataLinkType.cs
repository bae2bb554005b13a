namespace MideMex.MidaLia.SystemDictionaries.PageDefinitions;
/// <summary>
/// Both values are explicit, DataLink 1 and PageState 2, so reordering keeps them.
/// </summary>
public enum DataLinkType {
    /// <summary>
    /// 字段数据关联
    /// </summary>
    DataLink = 1,

    /// <summary>
    /// 页面状态关联
    /// </summary>
    PageState = 2,
}
