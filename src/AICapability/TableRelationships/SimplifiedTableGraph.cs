/*
 * Models table relationships in reduced form: a graph holds a list of tables plus a name-to-code
 * lookup, each table lists its outgoing foreign keys, and each foreign key names its source field
 * and target table by both name and code.
 */
namespace MideMex.MidaLia.AICapability.TableRelationships;

public class SimplifiedTableGraph
{
    public List<SimplifiedTableRelationship> Tables { get; set; } = new List<SimplifiedTableRelationship>();
    public Dictionary<string, string> TableNameToCode { get; set; } = new Dictionary<string, string>(); // 表名到表编号的映射
}

public class SimplifiedTableRelationship
{
    public string TableName { get; set; }
    public string TableCode { get; set; }
    public string Description { get; set; }
    /// <summary>
    /// Starts as an empty list, so foreign keys can be appended without a null check.
    /// </summary>
    public List<ForeignKeyRelation> ForeignKeys { get; set; } = new List<ForeignKeyRelation>();
}

public class ForeignKeyRelation
{
    public string SourceField { get; set; } // 当前表的外键字段名称
    public string SourceFieldCode { get; set; } // 当前表的外键字段编号
    public string TargetTable { get; set; } // 关联的表名称
    public string TargetTableCode { get; set; } // 关联的表编号
    public string RelationshipType { get; set; } // 多对一或一对多
}
