using System;
using System.Data;
using LorriLia.BusinessLayer.Metabase;

namespace LorriLia.General.Metabase.MetaFilter
{
    /// <summary>
    /// The meta filter's helpers over the rows of an entity's attributes (id, name, type, isFixed,
    /// tableName, columnName).
    /// </summary>
    public class Utility
    {
        public static MetaConstants.MetaBasicType GetMetaBasicType(DataRow dr)
        {
            return MetaConstants.GetBasicType((MetaConstants.MetaType)Convert.ToInt32(dr["type"]));
        }

        /// <summary>Whether a filter condition can be set on an attribute of this type.</summary>
        public static bool IsTypeValid(object type)
        {
            return MetaConstants.GetBasicType((MetaConstants.MetaType)Convert.ToInt32(type)) != MetaConstants.MetaBasicType.None;
        }

        public static MetaAttribute GetMetaAttributeFromId(DataTable attributes, int id)
        {
            foreach (DataRow dr in attributes.Rows)
            {
                if (Convert.ToInt32(dr["id"]) != id) continue;
                MetaConstants.MetaType type = (MetaConstants.MetaType)Convert.ToInt32(dr["type"]);
                return new MetaAttribute { Id = id, Name = Convert.ToString(dr["name"]), MetaType = type, MetaBasicType = MetaConstants.GetBasicType(type),
                    IsFixed = Convert.ToString(dr["isFixed"]) == "True", TableName = Convert.ToString(dr["tableName"]), ColumnName = Convert.ToString(dr["columnName"]) };
            }
            return null;
        }

        /// <summary>
        /// The conditions of a stored filter as the clause builder loads them (ClauseInitialXml):
        /// the filter's condition xml from its Filter element on; empty when it has none, which
        /// the builder shows as one empty combination.
        /// </summary>
        public string ExtractConditionFromFilter(ClauseBuilder clauseBuilder, MetaFilterInfo metaFilterInfo)
        {
            return metaFilterInfo.ConditionXml ?? string.Empty;
        }
    }
}
