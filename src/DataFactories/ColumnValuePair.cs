namespace MideMex.MidaLia.DataFactories;

/// <summary>
/// 列值对，表示插入或更新操作中目标表的一列及写入它的值
/// </summary>
public class ColumnValuePair
{
    /// <summary>
    /// 列名（目标表字段名称）
    /// </summary>
    public string? ColumnName { get; set; }

    /// <summary>
    /// 写入的值表达式（常量、公式或系统函数，如 NEWID()）
    /// </summary>
    public ExpressionDataBase? Value { get; set; }

    /// <summary>
    /// 克隆当前列值对，返回新的已克隆实例
    /// </summary>
    /// <returns>克隆后的列值对</returns>
    public ColumnValuePair Clone()
    {
        return new ColumnValuePair
        {
            ColumnName = ColumnName,
            Value = Value?.Clone()
        };
    }
}
