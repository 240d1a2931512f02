using System;
using System.Data;

namespace LorriLia.BusinessLayer.Metabase
{
    /// <summary>
    /// A kind of relation between CRM records, named by an organization.
    /// </summary>
    [Serializable()]
    public class RelationType
    {
        public RelationType(int relationTypeId, int groupId, string relationName)
        {
            RelationTypeId = relationTypeId; GroupId = groupId; RelationName = relationName;
        }

        public int RelationTypeId { get; private set; }
        public int GroupId { get; private set; }
        public string RelationName { get; private set; }
    }

    /// <summary>
    /// The objects a user starred (rows with an objectId column).
    /// </summary>
    public class StarInfo
    {
        private readonly DataTable starred;

        public StarInfo(DataTable starred)
        {
            this.starred = starred;
        }

        public bool IsObjectStarred(int objectId)
        {
            if (!starred.Columns.Contains("objectId")) return false;
            foreach (DataRow row in starred.Rows)
                if (row["objectId"] != DBNull.Value && Convert.ToInt32(row["objectId"]) == objectId) return true;
            return false;
        }
    }
}
