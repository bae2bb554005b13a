/*
 * Describes a delete operation; Clone copies it by cloning its source and each where condition,
 * with null conditions staying null.
 */
using System.Linq;
using MideMex.MidaLia.SystemDictionaries.BusinessFactories;

namespace MideMex.MidaLia.DataFactories;

public class DataDelete : DataOperation
{
    public override OperationType OperationType { get { return OperationType.Delete; } }

    public DataDelete Clone()
    {
        DataDelete backObj = new DataDelete();
        backObj.FromSource = FromSource?.Clone();
        backObj.WhereConditions = WhereConditions?.Select(a =>
        {
            if (a == null)
                return default;
            return a.Clone();
        }).ToList();
        // A null source list becomes an empty list, so the copy's conditions are never null.
        if (backObj.WhereConditions == null)
            backObj.WhereConditions = [];
        return backObj;
    }
}
