#nullable disable

using System.Collections.Generic;
using MideMex.MidaLia.SystemDictionaries;
using MideMex.MidaLia.SystemDictionaries.DataSourceDefinitions;
using MideMex.MidaLia.SystemDictionaries.JoinConditions;

namespace MideMex.MidaLia.BusinessDatas
{
    /// <summary>
    /// 可查询业务数据模型
    /// </summary>
    public class BusinessDataQueryable
    {
        /// <summary>
        /// 主表中文名称
        /// </summary>
        public required string ViewTitle { get; set; }
        /// <summary>
        /// 主表编码
        /// </summary>
        public required string TableCode { get; set; }
        /// <summary>
        /// 主表数据集别名
        /// </summary>
        public required string TableAlias { get; set; }
        /// <summary>
        /// 结果输出字段
        /// </summary>
        public List<BusinessDataField> BusinessDataFields { get; set; } = new List<BusinessDataField>();
        /// <summary>
        /// 连接模型
        /// </summary>
        public List<JoinTable> JoinTables { get; set; } = new List<JoinTable>();
        /// <summary>
        /// 筛选条件
        /// </summary>
        public List<FilterCondition> FilterConditions { get; set; } = new List<FilterCondition>();
    }
    /// <summary>
    /// Joined table. MainTableKey names the main table field it links on.
    /// </summary>
    public class JoinTable
    {
        /// <summary>
        /// 关联表中文名称
        /// </summary>
        public required string ViewTitle { get; set; }
        /// <summary>
        /// 关联表编码
        /// </summary>
        public required string TableCode { get; set; }
        /// <summary>
        /// 关联表数据集别名
        /// </summary>
        public required string TableAlias { get; set; }
        /// <summary>
        /// 主表中的关联字段
        /// </summary>
        public required string MainTableKey { get; set; }
        /// <summary>
        /// 结果输出字段
        /// </summary>
        public List<BusinessDataField> BusinessDataFields { get; set; } = new List<BusinessDataField>();
    }
    /// <summary>
    /// Output column. ControlAlias is its name in the result set, and IsSelect false keeps it out
    /// of the output.
    /// </summary>
    public class BusinessDataField
    {
        /// <summary>
        /// 字段中文名称
        /// </summary>
        public required string ControlTitle { get; set; }
        /// <summary>
        /// 字段编码
        /// </summary>
        public required string ControlCode { get; set; }
        /// <summary>
        /// 结果集别名
        /// </summary>
        public required string ControlAlias { get; set; }
        /// <summary>
        /// 是否输出
        /// </summary>
        public required bool IsSelect { get; set; }
        /// <summary>
        /// 字段数据类型
        /// </summary>
        public required TableFieldType TableFieldType { get; set; }
    }
}
