/*
 * Defines ViewOperation, a SchemaOperation whose schema type is always View; it carries the target
 * DataQuery, an operation type and field operations, and unlike TableOperation its FieldOperations
 * list starts as null.
 */
using System.Collections.Generic;
using MideMex.MidaLia.DataFactories;
using MideMex.MidaLia.SystemDictionaries;
using MideMex.MidaLia.SystemDictionaries.BusinessDatas;
using MideMex.MidaLia.SystemDictionaries.BusinessFactories;
using MideMex.MidaLia.SystemDictionaries.DataSourceDefinitions;

namespace MideMex.MidaLia.DataFactories
{
    public class ViewOperation:SchemaOperation
    {
        /// <summary>
        /// 目标视图 
        /// </summary>
        public DataQuery DataQuery { get; set; }
        /// <summary>
        /// 模型操作类型
        /// </summary>
        public SchemaOperationType SchemaOperationType { get; set; }
        /// <summary>
        /// 模型类型
        /// </summary>
        public override SchemaType SchemaType { get => SchemaType.View; }
        /// <summary>
        /// 表字段操作
        /// </summary>
        public List<FieldOperation> FieldOperations { get; set; }

    }
}
