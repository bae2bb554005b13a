/*
 * Condition kinds numbered from 1: Param 1, Exists 2, UnExists 3, Custom 4.
 */
namespace MideMex.MidaLia.SystemDictionaries.BusinessFactories;

/// <summary>
/// 条件类型
/// </summary>
public enum BusinessLinkWhereType {
    Param = 1,
    Exists,
    UnExists ,
    Custom
}
