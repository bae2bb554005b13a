/*
 * Describes one node operation: an optional operation type, a target table identified by id, code
 * and title, field maps that assign values to target fields, and a source table with its filter
 * and join conditions.
 */
#nullable disable

using System;
using System.Collections.Generic;
using MideMex.MidaLia.BusinessDatas;
using MideMex.MidaLia.DataFactories;
using MideMex.MidaLia.SystemDictionaries;
using MideMex.MidaLia.SystemDictionaries.BusinessEngines;
using MideMex.MidaLia.SystemDictionaries.BusinessFactories;
using MideMex.MidaLia.SystemDictionaries.JoinConditions;

namespace MideMex.MidaLia.BusinessEngines
{
    public class NodeOperation
    {
        public OperationType? OperationType { get; set; }
        public Guid? TargetTableId { get; set; }
        public string TargetTableCode { get; set; }
        public string TargetTableTitle { get; set; }
        /// <summary>
        /// 字段映射
        /// </summary>
        public List<FieldMap> FieldMaps { get; set; }
        /// <summary>
        /// 查询表Id
        /// </summary>
        public Guid? SourceTableId { get; set; }
        public string SourceTableCode { get; set; }
        public string SourceTableTitle { get; set; }
        /// <summary>
        /// Filters and joins start as empty lists, whereas FieldMaps starts as null until assigned.
        /// </summary>
        public List<FilterCondition> FilterConditions { get; set; } = new List<FilterCondition>();
        public List<DataJoinCondition> JoinConditions { get; set; } = new List<DataJoinCondition>();
        public int SortNo { get; set; }
    }
}
