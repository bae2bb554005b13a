/*
 * DynamicData and DynamicDataDto each hold one data row as a dictionary from field name to value.
 * Both are filled from an object's public properties or from DataTable rows, with DBNull turned
 * into null. They read values back converted to a requested CLR type, render a field as a SQL
 * literal, and keep a row state as an int under the reserved DataStatus key. Their new indexers
 * match keys ignoring case, while ContainsKey, TryGetValue and the typed getters use the base
 * dictionary's exact keys.
 */
#nullable disable

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MideMex.MidaLia.SystemDictionaries;
using MideMex.MidaLia.SystemDictionaries.Controls;
using MideMex.MidaLia.SystemDictionaries.DataSourceDefinitions;

namespace MideMex.MidaLia.BusinessDatas
{
    #region 新版作废
    /// <summary>
    /// DynamicDataDto的另一种用法，命名冲突无解，不建议使用，仅前端界面使用
    /// </summary>
    public class DynamicData : Dictionary<string, Object>
    {
        /// <summary>
        /// 业务表编号
        /// </summary>
        public string ViewCode { get; set; }
        /// <summary>
        /// 实体化
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static DynamicData Parse(object obj)
        {
            // Each property returned by GetProperties() becomes one key holding its current value,
            // null included; Add is used, so keys must not already exist.
            var dto = new DynamicData();
            foreach (var property in obj.GetType().GetProperties())
            {
                dto.Add(property.Name, property.GetValue(obj, null));
            }
            return dto;
        }
        public static List<DynamicData> ParseToDynamicList(System.Data.DataTable dataTable, string viewCode)
        {
            return dataTable.Rows.Cast<System.Data.DataRow>().Select(a=>ParseToDynamicData(a, viewCode)).ToList();
        }
        public static DynamicData ParseToDynamicData(System.Data.DataRow dataRow, string viewCode)
        {
            DynamicData dynamicData = new DynamicData();
            dynamicData.ViewCode = viewCode;
            foreach (System.Data.DataColumn column in dataRow.Table.Columns)
            {
                object celldata = dataRow[column.ColumnName];
                // DBNull cells become real null, so later GetValue calls return default(T) rather
                // than failing in a conversion; because T is object here, SetValue's
                // DateTime-to-null rule does not apply.
                if (Convert.IsDBNull(celldata))
                {
                    dynamicData.SetValue<object>(column.ColumnName, null);
                }
                else
                {
                    dynamicData.SetValue<object>(column.ColumnName, celldata);
                }
            }
            return dynamicData;
        }

        /// <summary>
        /// 获取Id
        /// </summary>
        /// <returns></returns>
        public Guid? GetId()
        {
            // Id is matched with exact casing; a present but null Id returns Guid.Empty rather
            // than null, because GetValue<Guid> yields default for null.
            if (!ContainsKey("Id"))
            {
                return null;
            }
            return GetValue<Guid>("Id");
        }
        /// <summary>
        /// 校验Id是否为NULL或Empty
        /// </summary>
        /// <returns></returns>
        public bool CheckId()
        {
            // Id must appear with this exact casing, and a null value reads as Guid.Empty, so it
            // also gives false.
            if (!ContainsKey("Id"))
            {
                return false;
            }
            return GetValue<Guid>("Id") != Guid.Empty;
        }
        /// <summary>
        /// 获取所有的字段
        /// </summary>
        /// <returns></returns>
        public List<string> GetFields()
        {
            // The reserved DataStatus key is excluded by exact-case match so only business fields
            // are listed, sorted alphabetically.
            return Keys.Where(a => a != "DataStatus").OrderBy(a=>a).ToList();
        }
        /// <summary>
        /// 根据字段名获取字段值NULL则值为NULL
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="field"></param>
        /// <returns></returns>
        public T GetValue<T>(string field)
        {
            // A missing field is added with a null value as a side effect: reading Name on an
            // empty instance leaves Name=null in the dictionary and returns default(T).
            if (!TryGetValue(field,out object rawValue))
            {
                Add(field, null);
            }
            var type = typeof(T);
            if (rawValue == null)
            {
                return default;
            }
            // Nullable<T> targets are unwrapped, e.g. int? becomes int, because Convert.ChangeType
            // cannot convert to a Nullable type.
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
            {
                var converter = new System.ComponentModel.NullableConverter(type);
                type = converter.UnderlyingType;
            }
            // Guids are rebuilt from their string form, so both a stored Guid and its text read
            // back as a Guid.
            if (type == typeof(Guid) || type == typeof(Guid?))
            {
                return (T)Convert.ChangeType(new Guid(rawValue.ToString()), type);
            }
            // Other types go through Convert.ChangeType: a stored long 5 read as int gives 5,
            // while non-numeric text read as int throws.
            return (T)Convert.ChangeType(rawValue, type);
        }
        /// <summary>
        /// 根据字段名获取未实化值
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        public object GetObjectValue(string field,TableFieldType tableFieldType)
        {
            // Picks the CLR type matching the column type and boxes the result, so a null Int
            // field returns 0, a null Date returns DateTime.MinValue, and Text or unknown types
            // return null.
            switch (tableFieldType)
            {
                case TableFieldType.Text:
                    return GetValue<string>(field);
                case TableFieldType.Int:
                    return GetValue<int>(field);
                case TableFieldType.Number:
                    return GetValue<decimal>(field);
                case TableFieldType.Date:
                    return GetValue<DateTime>(field);
                case TableFieldType.Boolean:
                    return GetValue<bool>(field);
                case TableFieldType.Guid:
                    return GetValue<Guid>(field);
                default:
                    return GetValue<string>(field);
            }
        }
        /// <summary>
        /// 获取用于sql拼接的字符串
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        public object GetParameterValue(string field)
        {
            // The lookup goes through the case-insensitive indexer, so a missing field also
            // produces the text NULL.
            object value = this[field];
            if (value == null)
            {
                return "NULL";
            }
            Type type = value.GetType();
            // Numbers are emitted unquoted via ToString, which uses the current culture; booleans
            // below become 1 or 0.
            if (type == typeof(int) || type == typeof(long)|| type ==typeof(decimal))
            {
                return value.ToString();
            }
            if (type == typeof(bool))
            {
                return Convert.ToInt32(value).ToString();
            }
            if (type == typeof(DateTime))
            {
                // Dates are quoted with month and day not zero-padded, a 24-hour time and four
                // fractional digits.
                return string.Format("'{0:yyyy-M-d HH:mm:ss.ffff}'", value);
            }
            // Anything else, Guid included, is quoted with embedded single quotes doubled, so it's
            // becomes 'it''s'.
            return string.Format("'{0}'", value.ToString().Replace("'", "''"));
        }
        /// <summary>
        /// 设置字段及其值
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="field"></param>
        /// <param name="value"></param>
        public void SetValue<T>(string field, T value)
        {
            // An existing field is replaced by exact key with the value unchanged; only a newly
            // added field holding default DateTime (DateTime.MinValue) is stored as null.
            if (ContainsKey(field))
            {
                Remove(field);
                Add(field, value);
            }
            else
            {
                Type type = typeof(T);
                if (type == typeof(DateTime))
                {
                    DateTime dateTime = Convert.ToDateTime(value);
                    if (dateTime == new DateTime())
                    {
                        Add(field, null);
                        return;
                    }
                }
                Add(field, value);
            }
        }
        /// <summary>
        /// 获取数据状态
        /// </summary>
        /// <returns></returns>
        public DataStatus GetDataStatus()
        {
            // A missing DataStatus is added as null and reads as 0; any number outside the enum,
            // such as 0 or 9, falls back to Normal.
            int status = GetValue<int>("DataStatus");
            if (Enum.IsDefined(typeof(DataStatus), status))
            {
                return (DataStatus)status;
            }
            return DataStatus.Normal;
        }
        /// <summary>
        /// 设置数据状态
        /// </summary>
        /// <param name="status"></param>
        public void SetDataStatus(DataStatus status)
        {
            SetValue("DataStatus", (int)status);
        }
        // 添加大小写不敏感的索引器
        public new object this[string key]
        {
            get
            {
                // Keys are scanned linearly ignoring case and the first match wins; this indexer
                // hides the base one, so it applies only when the instance is typed as
                // DynamicData.
                var matchedKey = Keys.FirstOrDefault(k => string.Equals(k, key, StringComparison.OrdinalIgnoreCase));
                // A miss returns null instead of throwing KeyNotFoundException; a set on a miss
                // adds the key with the caller's casing.
                return matchedKey != null ? base[matchedKey] : null;
            }
            set
            {
                var matchedKey = Keys.FirstOrDefault(k => string.Equals(k, key, StringComparison.OrdinalIgnoreCase));
                if (matchedKey != null)
                    base[matchedKey] = value;
                else
                    Add(key, value);
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="controlType"></param>
        /// <param name="tableCode"></param>
        /// <param name="viewCode"></param>
        /// <param name="dynamicDataDto"></param>
        public void SetDynamicData(ControlType controlType, string tableCode, string viewCode, DynamicData dynamicDataDto)
        {
            // Reads the viewCode field from the source row as the type the control implies and
            // writes it here under tableCode; foreign key, picture and annex controls all carry
            // Guid?, and unknown types copy as string.
            switch (controlType)
            {
                case ControlType.Int:
                    SetValue(tableCode, dynamicDataDto.GetValue<int>(viewCode));
                    break;
                case ControlType.Number:
                    SetValue(tableCode, dynamicDataDto.GetValue<decimal>(viewCode));
                    break;
                // An empty source date reads as DateTime.MinValue, which becomes null only if
                // tableCode is not already present here.
                case ControlType.Date:
                    SetValue(tableCode, dynamicDataDto.GetValue<DateTime>(viewCode));
                    break;
                case ControlType.Boolean:
                    SetValue(tableCode, dynamicDataDto.GetValue<bool>(viewCode));
                    break;
                case ControlType.ForeignKey:
                    SetValue(tableCode, dynamicDataDto.GetValue<Guid?>(viewCode));
                    break;
                case ControlType.Picture:
                    SetValue(tableCode, dynamicDataDto.GetValue<Guid?>(viewCode));
                    break;
                case ControlType.Annex:
                    SetValue(tableCode, dynamicDataDto.GetValue<Guid?>(viewCode));
                    break;
                default:
                    SetValue(tableCode, dynamicDataDto.GetValue<string>(viewCode));
                    break;
            }
        }
    }
    #endregion
    /// <summary>
    /// Same row-as-dictionary role with stricter reads: GetValue throws on a missing key,
    /// conversion failures surface as InvalidCastException, and writes turn default dates and null
    /// nullables into null.
    /// </summary>
    public class DynamicDataDto : Dictionary<string, object>
    {
        private const StringComparison KeyComparison = StringComparison.OrdinalIgnoreCase;
        /// <summary>
        /// Zero-padded date pattern with four fractional digits, used when formatting DateTime
        /// values as SQL literals.
        /// </summary>
        private const string DefaultDateTimeFormat = "yyyy-MM-dd HH:mm:ss.ffff";

        public static DynamicDataDto Parse(object obj)
        {
            var dto = new DynamicDataDto();
            // A null source yields an empty instance; writing through the indexer means property
            // names differing only in case collapse into one key, the last one winning.
            if (obj == null) return dto;

            foreach (PropertyInfo property in obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead))
            {
                dto[property.Name] = property.GetValue(obj);
            }
            return dto;
        }
        public static List<DynamicDataDto> ParseToDynamicList(System.Data.DataTable dataTable)
        {
            // A null table yields an empty list rather than null.
            return dataTable?.Rows.Cast<System.Data.DataRow>().Select(ParseToDynamicData).ToList() ?? new List<DynamicDataDto>();
        }

        public static DynamicDataDto ParseToDynamicData(System.Data.DataRow dataRow)
        {
            var dto = new DynamicDataDto();
            if (dataRow == null) return dto;

            foreach (System.Data.DataColumn column in dataRow.Table.Columns)
            {
                var value = dataRow[column.ColumnName];
                // Values are written straight through the indexer, so SetValue's default-to-null
                // processing is not applied to row data.
                dto[column.ColumnName] = Convert.IsDBNull(value) ? null : value;
            }
            return dto;
        }

        // 强类型安全访问
        public T GetValue<T>(string field)
        {
            // Lookup is exact-case: a key stored as Name is not found by GetValue("name"), though
            // the indexer would find it.
            if (!TryGetValue(field, out var rawValue))
                throw new KeyNotFoundException($"Field '{field}' not found");

            return ConvertValue<T>(rawValue);
        }

        // 泛型设置方法
        public void SetValue<T>(string field, T value)
        {
            // Default dates and null nullable values are turned into null before the
            // case-insensitive store.
            this[field] = ProcessSpecialTypes(value);
        }

        // 核心类型转换逻辑
        private T ConvertValue<T>(object rawValue)
        {
            // Null reads as default(T): a null int field returns 0, a null Guid? returns null.
            if (rawValue == null) return default;

            try
            {
                var targetType = typeof(T);
                // Nullable targets convert through their underlying type, e.g. int? via int, and
                // Guid is parsed from the value's string form.
                var underlyingType = Nullable.GetUnderlyingType(targetType) ?? targetType;


                if (underlyingType == typeof(Guid))
                    return (T)(object)Guid.Parse(rawValue.ToString());

                return (T)Convert.ChangeType(rawValue, underlyingType);
            }
            catch (Exception ex)
            {
                // Any parse or conversion failure, such as "abc" to int, is rethrown as
                // InvalidCastException with the original as inner exception.
                throw new InvalidCastException(
                    $"Failed to convert value '{rawValue}' to type {typeof(T).Name}", ex);
            }
        }

        // 特殊类型处理
        private object ProcessSpecialTypes<T>(T value)
        {
            // 处理默认日期
            if (typeof(T) == typeof(DateTime) &&
                (DateTime)(object)value == default)
                return null;

            // 处理可空类型
            if (EqualityComparer<T>.Default.Equals(value, default) &&
                Nullable.GetUnderlyingType(typeof(T)) != null)
                return null;

            // Other values pass through: int? 0 is kept because only null equals default(int?),
            // and a non-nullable 0 or false is kept too.
            return value;
        }


        public Guid? GetId()
        {
            if (!ContainsKey("Id")) return null;
            // Reading as Guid? lets a present but null Id come back as null; a key cased
            // differently from Id counts as absent.
            return GetValue<Guid?>("Id");
        }

        // 有效ID检查
        public bool HasValidId()
        {
            var id = GetId();
            // True only when an Id is present and is not Guid.Empty.
            return id.HasValue && id.Value != Guid.Empty;
        }

        // 获取排序后的字段列表
        public List<string> GetFields()
        {
            return Keys
                .Where(k => k != "DataStatus")
                .OrderBy(k => k)
                .ToList();
        }

        // SQL格式化输出
        public string GetSqlFormattedValue(string field)
        {
            var value = this[field];
            if (value == null) return "NULL";

            // int, long and decimal are unquoted, bool becomes 1 or 0, DateTime uses the
            // zero-padded pattern, and anything else is quoted with single quotes doubled.
            return value switch
            {
                int or long or decimal => value.ToString(),
                bool b => Convert.ToInt32(b).ToString(),
                DateTime d => $"'{d.ToString(DefaultDateTimeFormat)}'",
                _ => $"'{value.ToString().Replace("'", "''")}'"
            };
        }

        // 数据状态管理
        public DataStatus GetDataStatus()
        {
            try
            {
                // Any failure, such as a missing key or non-numeric text, falls back to Normal; a
                // stored number outside the enum, such as 9, is cast as is.
                return (DataStatus)GetValue<int>("DataStatus");
            }
            catch
            {
                return DataStatus.Normal;
            }
        }

        public void SetDataStatus(DataStatus status)
        {
            SetValue("DataStatus", (int)status);
        }

        // 大小写不敏感的成员访问器
        public new object this[string key]
        {
            get
            {
                // Same linear, case-insensitive scan as DynamicData's indexer: a miss reads as
                // null, and on write adds the key with the caller's casing.
                var matchedKey = Keys.FirstOrDefault(k =>
                    string.Equals(k, key, KeyComparison));

                return matchedKey != null ? base[matchedKey] : null;
            }
            set
            {
                var matchedKey = Keys.FirstOrDefault(k =>
                    string.Equals(k, key, KeyComparison));

                if (matchedKey != null)
                    base[matchedKey] = value;
                else
                    Add(key, value);
            }
        }
    }
}
