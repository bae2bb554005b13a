using MideMex.MidaLia.SystemDictionaries.BusinessFactories;

namespace MideMex.MidaLia.DataFactories;

/// <summary>
/// 更新定义类，继承自 DataOperation，用于定义数据更新操作
/// </summary>
public class DataUpdate : DataOperation
{
    /// <summary>
    /// 获取数据操作类型
    /// </summary>
    public override OperationType OperationType => OperationType.Update;

    /// <summary>
    /// 克隆当前 DataUpdate 对象
    /// </summary>
    /// <returns>克隆生成的 DataUpdate 对象</returns>
    public DataUpdate Clone()
    {
        // DataSourceName is not copied here, so the clone has no data source name. A null
        // SetValues list becomes an empty list.
        return new DataUpdate
        {
            FromSource = this.FromSource?.Clone(),
            WhereConditions = this.WhereConditions?.Select(a => a?.Clone()).ToList() ?? new List<ExpressionDataBase>(),
            SetValues = this.SetValues?.Select(a => a?.Clone()).ToList() ?? new List<ColumnValuePair>()
        };
    }

    /// <summary>
    /// 设置的列值对集合
    /// </summary>
    public List<ColumnValuePair> SetValues { get; set; } = new List<ColumnValuePair>();
}
