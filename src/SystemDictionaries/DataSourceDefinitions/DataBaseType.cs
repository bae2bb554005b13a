using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.DataSourceDefinitions;

/// <summary>
/// 数据库类别
/// </summary>
[Description("数据库类别")]
public enum DataBaseType
{
    /// <summary>
    /// Mssql
    /// </summary>
    [Description("SQL Server")]
    MsSql = 1,

    /// <summary>
    /// Mysql
    /// </summary>
    [Description("MySQL")]
    MySql,

    /// <summary>
    /// PostgreSql
    /// </summary>
    [Description("PostgreSQL")]
    PgSql,


    /// <summary>
    /// Oracle
    /// </summary>
    [Description("Oracle")]
    Oracle,
}
