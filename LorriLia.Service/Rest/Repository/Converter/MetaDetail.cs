/*
 * Converts custom metadata fields between a DataSet and the JSON MetaDetail model. ToModel expects
 * table 0 to hold the field definitions (section, id, type, column name, flags) and table 1 to
 * hold a single row of values whose column names are the field ids. It groups the fields into
 * sections. FromModel goes the other way: it flattens every section entry into a Hashtable keyed
 * by meta id, and looks up each entry's definition row in attributeTable. Lookup ids are encrypted
 * on the way out, and entries of type 9 are reset or decoded on the way back.
 */
using System;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Utils;

using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

// ReSharper disable once ArrangeTypeMemberModifiers
// ReSharper disable once CheckNamespace
namespace LorriLia.Service.Rest.Repository.Converter
{
    public class MetaDetail
    {
        #region ToModel

        public static Model.Json.MetaDetail ToModel(DataSet metaDataset, Utils.ConfigureInfo configureInfo)
        {
            // Sorting the default view makes the loop visit rows by ascending sectionId. Sections
            // are therefore appended to Sections in that order.
            var dv = metaDataset.Tables[0].DefaultView;
            dv.Sort = "sectionId ASC";
            Model.Json.MetaDetail metaDetail = new Model.Json.MetaDetail {Sections = new List<Model.Json.Section>()};
            DataTable dt = metaDataset.Tables[1];
            foreach (DataRowView drv in dv)
            {
                // A null sectionId becomes -1, so all such fields fall into a single section with
                // id -1.
                var sectionId = Utils.OCConvert.ReplaceDBNull<int>(drv["sectionId"], -1);
                var sectionName = Utils.OCConvert.ReplaceDBNull<string>(drv["sectionName"], string.Empty);
                // This is a linear search over the sections built so far. The first row of a
                // section creates it and supplies its sectionName; the names on later rows of that
                // section are ignored.
                var section = metaDetail.Sections.Find(x => x.SectionId == sectionId);
                if (section == null)
                {
                    section = new Model.Json.Section
                    {
                        SectionId = sectionId,
                        SectionName = sectionName,
                        SectionEntries = new List<Model.Json.SectionEntry>()
                    };
                    metaDetail.Sections.Add(section);
                }
                
                var metaId = Utils.OCConvert.ReplaceDBNull<int>(drv["id"], -1);
                var metaType = (MetaConstants.MetaType) (Utils.OCConvert.ReplaceDBNull<int>(drv["type"], 0));
                var columnName = drv["columnName"].ToString();
                // The value comes from the first row of table 1, using the meta id as the column
                // name, with "" as the fallback. For example, meta id 42 reads column "42".
                var value = dt.Rows[0].SafeDbString(metaId.ToString(), "");
                
                // For date types, the string is replaced by an ISO 8601 string. When the read date
                // equals DateTime.MinValue, the plain string value is kept.
                if (metaType == MetaConstants.MetaType.Date || metaType == MetaConstants.MetaType.DateTime)
                {
                    var date = dt.Rows[0].SafeDbDateTime(metaId.ToString());
                    if (date != DateTime.MinValue)
                    {
                        value = Util.ISO8601DateTimeString(date);
                    }
                }
                if (metaType == MetaConstants.MetaType.Lookup)
                {
                    Utils.OCServiceType sysType=  Utils.OCServiceType.None;
                    // The column name picks the service type used to encrypt the stored numeric
                    // id.
                    switch (columnName)
                    {

                        case "contact_id":
                            sysType = Utils.OCServiceType.Contact;
                            break;
                        case "account_id":
                            sysType = Utils.OCServiceType.Account;
                            break;
                        case "campaign_id":
                            sysType = Utils.OCServiceType.Campaign;
                            break;
                    }
                    // Lookup column names other than contact, account or campaign are encrypted
                    // with OCServiceType.None; an empty value stays empty and a non-numeric value throws.
                    if (!string.IsNullOrEmpty(value))
                        value = Util.EncryptSerial(sysType, Convert.ToInt32(value));
                }
                
                section.SectionEntries.Add(new Model.Json.SectionEntry
                {
                    MetaId = metaId,
                    Editable = !Utils.OCConvert.ReplaceDBNull<bool>(drv["isReadOnly"], true),
                    Visible = Utils.OCConvert.ReplaceDBNull<bool>(drv["isVisible"], true),
                    Value = value,
                    VisibleName = Utils.OCConvert.ReplaceDBNull<string>(drv["name"], string.Empty),
                    Type = metaType.ToString()
                });
            }
            return metaDetail;
        }

        #endregion

        #region FromModel

        public static Hashtable FromModel(Model.Json.MetaDetail metaDetail, Utils.ConfigureInfo configureInfo, DataTable attributeTable, bool isInsert)
        {
            // Hashtable.Add throws ArgumentException when two entries share a MetaId, so each id
            // may appear only once across all sections.
            Hashtable metaHash = new Hashtable();
            Utils.OCServiceType type;
            int discard, id; 
            foreach (var s in metaDetail.Sections)
            {
                foreach (var se in s.SectionEntries)
                {
                    // The definition row is selected by id. If no row matches, meta[0] throws
                    // IndexOutOfRangeException.
                    DataRow[] meta = attributeTable.Select($"id = '{se.MetaId}'");
                    var value = se.Value;
                    var metaId = se.MetaId;
                    var type1 = Convert.ToInt32(meta[0]["type"]);
                    // Whatever the client sent for the group_id column is replaced by the caller's
                    // group id.
                    if (meta[0]["columnName"].ToString() == "group_id")
                    {
                        value = configureInfo.GroupId.ToString();
                    }
                    // On insert, an entry of type 9 is stored as "-1". On update, its serial is
                    // decoded with Util.DecryptSerial, and the second out value becomes the stored
                    // value.
                    if (type1 == 9)
                    {
                        if (isInsert)
                        {
                            value = "-1";
                        }
                        else
                        {
                            Util.DecryptSerial(value, out type, out discard, out id);
                            value = discard.ToString();
                        }
                    }
                    
                    metaHash.Add(metaId, value);
                }
            }

            return metaHash;
        }

        #endregion



    }
}
