/*
 * Builds one DataSet for a metadata entity's filter attributes. Table 0 holds the attributes
 * sorted by name. Each list-type attribute gets its own table of list values appended after it,
 * and its lookUpId column records that table's index. The lookup methods find an attribute's table
 * through GetTableLocation and then convert between list ids and texts or render HTML option tags.
 */
namespace LorriLia.General.Metabase.MetaFilter
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;

    using LorriLia.BusinessLayer.Metabase;
    using LorriLia.DBLayer.Metabase;
    using LorriLia.Utils;

    public class AttributesWithListValues
    {
        public MetaConstants.MetaEntity metaEntity { get; set; }

        public int EntityId { get; set; }

        private readonly DataSet dataSet;

        public AttributesWithListValues(MetaConstants.MetaEntity _metaEntity, int metaId)
        {
            // i numbers the list tables from 1, so it equals each table's index in the DataSet,
            // where index 0 is the attribute table. For attributes A (text), B (list) and C
            // (list), B gets lookUpId 1 and C gets lookUpId 2.
            int i = 0;
            this.metaEntity = _metaEntity;
            this.EntityId = metaId;

            MetaFilterDB db = new MetaFilterDB();
            DataTable dt = db.GetAttributesForFilterDropDown(this.metaEntity, metaId, true, true);

            DataView tableView = dt.DefaultView;
            tableView.Sort = "name ASC";
            DataTable dtSortedAttributes = tableView.ToTable();

            this.dataSet = new DataSet();
            this.dataSet.Tables.Add(dtSortedAttributes.Copy());

            foreach (DataRow dr in this.dataSet.Tables[0].Rows)
            {
                MetaConstants.MetaBasicType metaBasicType = Utility.GetMetaBasicType(dr);

                if (metaBasicType == MetaConstants.MetaBasicType.ListInt || metaBasicType == MetaConstants.MetaBasicType.ListVarchar)
                {
                    i++;
                    MetaDB metaDB = new MetaDB();
                    DataTable dtList = metaDB.GetMetaListValue(this.metaEntity, metaId, (int)dr["id"]);
                    DataTable dt1 = new DataTable("Table" + i.ToString());
                    dt1 = dtList.Copy();
                    this.dataSet.Tables.Add(dt1);
                    dr["lookUpId"] = i;
                }
            }
            // AcceptChanges marks the lookUpId edits as committed, so the rows appear unchanged to
            // later consumers.
            this.dataSet.AcceptChanges();
        }

        public DataSet DataSet
        {
            get { return this.dataSet; }
        }

        private MetaConstants.MetaBasicType GetMetaBasicType(object dataRowType)
        {
            return MetaConstants.GetBasicType((MetaConstants.MetaType)Convert.ToInt32(dataRowType));
        }

        /// <summary>
        /// Matches on the id's string form and returns null when no attribute has that id.
        /// </summary>
        public DataRow GetDataRowForAttribute(string attributeId)
        {  
            foreach (DataRow dr in this.dataSet.Tables[0].Rows)
            {
                if (dr["id"].ToString() == attributeId)
                {
                    return dr;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the lookUpId of a list-type attribute. Because list tables start at index 1, a
        /// result of 0 means no match and is turned into an exception; non-list attributes are
        /// never matched.
        /// </summary>
        public int GetTableLocation(int attributeId)
        {
            int tableLookupId = 0;
            for (int i = 0; i < this.dataSet.Tables[0].Rows.Count; i++)
            {
                DataRow dr = this.dataSet.Tables[0].Rows[i];
                MetaConstants.MetaBasicType metaBasicType = this.GetMetaBasicType(dr["type"]);
                if (metaBasicType == MetaConstants.MetaBasicType.ListInt || metaBasicType == MetaConstants.MetaBasicType.ListVarchar)
                {
                    if ((int)dr["id"] == attributeId)
                    {
                        tableLookupId = Convert.ToInt32(dr["lookUpId"]);
                        break;
                    }
                }
            }

            if (tableLookupId == 0)
            {
                throw new Exception("List could not be found in the table for attributeId: " + attributeId.ToString());
            }
            return tableLookupId;
        }

        public string GetListOptionStrings(int attributeId, string value)
        {
            int tableIndex = this.GetTableLocation(attributeId);
            DataTable dt = this.dataSet.Tables[tableIndex];
            StringBuilder sb = new StringBuilder();
            // The leading empty option lets the control show no selection. An entry is marked
            // selected only when value equals the row id as a string, and the texts are
            // HTML-encoded.
            sb.Append("<option value=\"\"></option>");

            foreach (DataRow item in dt.Rows)
            {
                sb.AppendFormat("<option value=\"{1}\" {2}>{0}</option>", System.Web.HttpUtility.HtmlEncode(item["value"].ToString()), System.Web.HttpUtility.HtmlAttributeEncode(item["id"].ToString()), value == item["id"].ToString() ? " selected=\"selected\"" : string.Empty);
            }
            return sb.ToString();
        }

        public string GetListTextFromValue(int attributeId, string value)
        {
            int tableIndex = this.GetTableLocation(attributeId);
            DataTable dt = this.dataSet.Tables[tableIndex];
            foreach (DataRow dr in dt.Rows)
            {
                if (value == dr["id"].ToString())
                {
                    return dr["value"].ToString();
                }
            }

            // "..." is returned when no row id matches value.
            return "...";
        }

        public string GetItemIdFromText(int attributeId, string text)
        {
            int tableIndex = this.GetTableLocation(attributeId);
            DataTable dt = this.dataSet.Tables[tableIndex];
            // Single quotes are doubled so the text is safe inside the filter literal, for example
            // it's becomes value = 'it''s'. Zero matches and duplicate matches both yield "-1".
            DataRow[] drs = dt.Select("value = '" + (text ?? string.Empty).Replace("'", "''") + "'");
            if (drs.Length == 1)
            {
                return Convert.ToInt32(drs[0]["id"]).ToString();
            }
            else
                return "-1";
        }
    }
}
