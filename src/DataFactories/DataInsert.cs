/*
 * Describes an insert as data: the column/value pairs to write plus the source table and where
 * conditions it inherits, and can deep-copy all of them.
 */
using MideMex.MidaLia.SystemDictionaries.BusinessFactories;

namespace MideMex.MidaLia.DataFactories;

/// <summary>
/// 插入定义类，继承自 DataOperation，用于定义数据插入操作
/// </summary>
public class DataInsert : DataOperation
{
    public override OperationType OperationType => OperationType.Insert;

    /// <summary>
    /// 克隆当前 DataInsert 对象
    /// </summary>
    /// <returns>克隆生成的 DataInsert 对象</returns>
    public DataInsert Clone()
    {
        // Null lists become empty ones, and each element is copied through its own Clone, so
        // changes to the copy never reach this instance.
        return new DataInsert
        {
            FromSource = this.FromSource?.Clone(),
            WhereConditions = this.WhereConditions?.Select(a => a?.Clone()).ToList() ?? new List<ExpressionDataBase>(),
            Values = Values?.Select(a => a?.Clone()).ToList() ?? new List<ColumnValuePair>(),
        };
    }

    /// <summary>
    /// 要插入的列值对列表
    /// </summary>
    public List<ColumnValuePair> Values { get; set; } = new List<ColumnValuePair>();
}
