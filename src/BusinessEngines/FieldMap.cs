/*
 * Maps a target field, by code and name, to a value formula of a given map type, with a sort
 * number.
 */
using MideMex.MidaLia.SystemDictionaries;
using MideMex.MidaLia.SystemDictionaries.BusinessEngines;
using MideMex.MidaLia.SystemDictionaries.WorkFlows;

namespace MideMex.MidaLia.BusinessEngines;

public class FieldMap
{
    public string FieldCode { get; set; }
    public string FieldName { get; set; }
    public FieldMapType FieldMapType { get; set; }
    /// <summary>
    /// 值选取公式
    /// </summary>
    public string Value { get; set; }
    public int SortNo { get; set; }
}
