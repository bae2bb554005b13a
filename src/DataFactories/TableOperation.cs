/*
 * Converts quoted text into a typed value for a table field type, and defines TableOperation, a
 * SchemaOperation whose schema type is always Table, with an operation type and a field-operation
 * list that starts empty.
 */
#nullable disable

using System;
using System.Collections.Generic;
using MideMex.MidaLia.DataFactories;
using MideMex.MidaLia.SystemDictionaries;
using MideMex.MidaLia.SystemDictionaries.BusinessDatas;
using MideMex.MidaLia.SystemDictionaries.BusinessFactories;
using MideMex.MidaLia.SystemDictionaries.DataSourceDefinitions;

namespace MideMex.MidaLia.DataFactories
{
    public static class StringValueConvent
    {
        public static object ConventToObject(this string value,TableFieldType fieldType)
        {
            // Whitespace, then single quotes, then double quotes are stripped in that order, so
            // '42'  becomes 42; a null value fails at the first Trim.
            value = value.Trim().Trim('\'').Trim('"');
            // Boolean is true only for 1, true in any case, or 是; unparseable numbers, dates or
            // Guids throw, and unknown field types return null.
            return fieldType switch
            {
                TableFieldType.Text => value,
                TableFieldType.Int => Convert.ToInt32(value),
                TableFieldType.Number => Convert.ToDecimal(value),
                TableFieldType.Date => Convert.ToDateTime(value),
                TableFieldType.Boolean => value == "1" || value.ToLower() == "true" || value == "是" ? true : false,
                TableFieldType.Guid => new Guid(value),
                _ => null
            };
        }
    }
    public class TableOperation : SchemaOperation
    {
        /// <summary>
        /// 模型操作类型
        /// </summary>
        public SchemaOperationType SchemaOperationType { get; set; }
        /// <summary>
        /// 模型类型
        /// </summary>
        public override SchemaType SchemaType { get => SchemaType.Table; }
        /// <summary>
        /// 表字段操作
        /// </summary>
        public List< FieldOperation> FieldOperations { get; set; } = new List<FieldOperation>();

    }
}
