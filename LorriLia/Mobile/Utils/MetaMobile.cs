/*
 * Static helpers that move mobile form data to and from metabase entities. InsertMeta and
 * UpdateMeta walk the rows of ds.Tables[0] and stamp the audit columns. They turn each row into a
 * hashtable using a template fetched once per call, then write it through MetaDB. Row failures are
 * caught and stored in one message string, so later rows still run and the last failure's text is
 * returned; an empty string means none failed. GetMetaDataByPk goes the other way, reading entity
 * data and field definitions into a dataset shaped by the entity's XML schema.
 */
using System;
using System.IO;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.Service.Web;
using LorriLia.Utils;




namespace LorriLia.Mobile.Utils
{
	public class MetaMobile
	{
        /// <summary>
        /// Inserts a meta entity in Metabse, can used for parent/child entities as well
        /// </summary>
        /// <param name="mId">The MetaID/EntityID of which the data is to be inserted</param>
        /// <param name="ds">The dataset containing the data to be inserted</param>
		/// <param name="parentMid">Instead of NULL, if the child's parent mid are sent the parent link is inserted in the child entry</param>
		/// <param name="parentpkId">Instead of NULL, if the child's parent pkId are sent the parent link is inserted in the child entry</param>
        /// <returns></returns>
        public static string InsertMeta(int mId, DataSet ds, int parentMid, int parentpkId)
        {
            // mId is cast to the enum without a range check.
            MetaConstants.MetaEntity me = (MetaConstants.MetaEntity)mId;
            string msg=String.Empty;

            DataTable dt = ds.Tables[0];

            string serial = string.Empty;
            int pkId = Constants.NotAvailable;

            Hashtable htValues;
            DateTime createDate = DateTime.MinValue;

            // The empty-data template is fetched once and reused for every row.
            DataSet emptyData = new MetaDB().GetEmptyData(me, SessionSettings.GroupId, false, SessionSettings.GetConfigureInfo());
            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    serial = OCConvert.ReplaceDBNull(dr["sid"], string.Empty);
                    // These writes change the caller's DataSet rows. If a row lacks one of these
                    // columns, the exception is caught below and becomes the returned message.
                    dr["createdUser"] = SessionSettings.Name;
                    dr["createdDate"] = DateTime.Now;
                    dr["modifiedUser"] = SessionSettings.Name;
                    dr["modifiedDate"] = DateTime.Now;

                    htValues = MetaEntity.GetHashTableValues(me, dr, emptyData, false, dt.Columns.Count);
                    pkId = (new MetaDB()).Insert(me, SessionSettings.GroupId, htValues, SessionSettings.UserId, out createDate);
                    // A negative key means the insert failed. The parent link is written only
                    // after a successful insert and when parentMid is not Constants.NotAvailable.
                    if (pkId < 0)
                    {
                        msg = "Metabase could not be updated";
                    }
                    else if (parentMid != Constants.NotAvailable)
                    {
                        MetaDB cMetaDb = new MetaDB();
                        cMetaDb.UpdateMetaParentObject(me, (MetaConstants.MetaEntity)parentMid, pkId, parentpkId);
                    }
                }
                catch (Exception e)
                {
                    // msg is overwritten on each failure and never reset on success, so only the
                    // last failing row's text survives.
                    msg = "Error: Failed to update information: " + e.Message; 
                }
            }
            return msg;
        }

        public static string UpdateMeta(int mId, DataSet ds)
        {
            MetaConstants.MetaEntity me = (MetaConstants.MetaEntity)mId;
            string msg = String.Empty;
            
            DataTable dt = ds.Tables[0];

            int pkId = Constants.NotAvailable;
            string serial = string.Empty;
            Hashtable htValues;
            DateTime createDate = DateTime.MinValue;

            DataSet emptyData = new MetaDB().GetEmptyData(me, SessionSettings.GroupId, false, SessionSettings.GetConfigureInfo());
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                try
                {
                    // The direct cast throws when sid is DBNull, and that exception becomes the
                    // returned message. The row's primary key is derived from this serial, not
                    // read from a key column.
                    serial = (string)dr["sid"];
                    pkId = LorriLia.Utils.Service.PrimaryId(serial, false);
                    dr["modifiedUser"] = SessionSettings.Name;
                    dr["modifiedDate"] = DateTime.Now;

                    htValues = MetaEntity.GetHashTableValues(me, dr, emptyData, true, dt.Columns.Count);
                    // A negative result marks the update as failed; the returned createDate is not
                    // read.
                    int uit = (new MetaDB()).Update(me, SessionSettings.GroupId, pkId, htValues, SessionSettings.GetConfigureInfo(), out createDate);
                    if ( uit < 0)
                    {
                        msg = "Metabase could not be updated";
                    }
                }
                catch (Exception e)
                {
                    msg = "Error: Failed to update information: " + e.Message;
                }
            }
            return msg;
        }

        /// <summary>
        /// The code indexes ds as follows. Tables[0] holds one definition row per field (type,
        /// lookUpId, isFixed, columnName). Tables[1] holds the data rows, with column i described
        /// by definition row i. A lookup table sits at the index given by lookUpId.
        /// </summary>
        public static DataSet GetMetaDataByPk(int metaId, int pkId)
        {
            DataSet dsMeta = new DataSet();
            TextReader tr = new StringReader(MetaEntity.GetXmlSchema((MetaConstants.MetaEntity)metaId));
            dsMeta.ReadXmlSchema(tr);
            tr.Close();

            MetaConstants.MetaEntity bitem = (MetaConstants.MetaEntity)metaId;
            MetaDB mdb = new MetaDB();
            DataSet ds;
            // A pkId of -1 loads the entity's empty data instead of a stored record.
            if(pkId!=-1)
            {
                ds = mdb.GetDataByPk(bitem, SessionSettings.GroupId, pkId, true, SessionSettings.GetConfigureInfo());
            }
            else
            {
                ds = new MetaDB().GetEmptyData(bitem,SessionSettings.GroupId,false,SessionSettings.GetConfigureInfo());
            }
            // Adds one output row per data row. The first data column is taken as the key, turned
            // into the row's sid, and the row is marked locked.
            foreach(DataRow dr  in ds.Tables[1].Rows) 
            {
                DataRow from = dsMeta.Tables[0].NewRow();
				int pk = Convert.ToInt32(dr[0]);
				from["sid"] = LorriLia.Utils.Service.GetSerial(MetaEntity.GetServiceTypeFromMetaEntity(bitem), pk, false, -1);
                from["isLock"] = true;
                dsMeta.Tables[0].Rows.Add(from);
            }

            // Data columns are processed only while irec + irow is within the output column count.
            // Example: with 10 output columns and a Contact entity (irow 5), only data columns 0
            // to 4 are copied.
            int irow = (bitem == MetaConstants.MetaEntity.Contact ? 5 : 3);
            string s_metaStartName = mdb.GetMetaTableStartName(bitem);

            for (int irec = 0; irec < ds.Tables[1].Columns.Count; irec++)
            {
                if (irec + irow >= dsMeta.Tables[0].Columns.Count)
                {
                    break;
                }

                MetaConstants.MetaType type = (MetaConstants.MetaType) (short) ds.Tables[0].Rows[irec]["type"];
                int lookup = (int) ds.Tables[0].Rows[irec]["lookUpId"];
                // A lookUpId of -1 means the field has no lookup table.
                DataTable lookUpData = (lookup == -1 ? null : ds.Tables[lookup]);

                for (int k = 0; k < ds.Tables[1].Rows.Count; k++)
                {
                    object Value = ds.Tables[1].Rows[k][irec];

                    if (!Convert.IsDBNull(Value))
                    {
                        switch (type)
                        {
                            case MetaConstants.MetaType.DrpDwn:
                            case MetaConstants.MetaType.PopUp:
                            case MetaConstants.MetaType.RadioList:
                            case MetaConstants.MetaType.CheckList:
                                {
                                    // For choice-type fields, the stored integer id is replaced by
                                    // the matching lookup row's "value" text. If no lookup row
                                    // matches, the numeric value is kept.
                                    int id = Convert.ToInt32(Value);

                                    for (int lukuprow = 0; lukuprow < lookUpData.Rows.Count; lukuprow++)
                                    {
                                        if ((int)lookUpData.Rows[lukuprow]["id"] == Convert.ToInt32(Value))
                                        {
                                            Value = (string)lookUpData.Rows[lukuprow]["value"];
                                            break;
                                        }
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                    }

                    // The schema id is the table start name, then "." for fixed fields or "udf."
                    // for user-defined ones, then the column name. Example: start "X" with
                    // user-defined column "age" gives "Xudf.age".
                    string schemeId = s_metaStartName + ((bool)ds.Tables[0].Rows[irec]["isFixed"] ? "." : "udf.") + (string)ds.Tables[0].Rows[irec]["columnName"];
                    string colName = MetaInformation.SchemaLookupMeta(bitem, schemeId);
                    // Fields that have no schema mapping are skipped and their values dropped.
                    if (colName == String.Empty) continue;
                    // Output row k matches data row k because the output rows were added above in
                    // the same order.
                    dsMeta.Tables[0].Rows[k][colName] = Value;
                }
            }
            return dsMeta;
        }

        /// <summary>
        /// Builds one unnamed table with fourteen field-description columns and no rows.
        /// </summary>
        public static DataSet CreateEmptyMetaDS()
        {
            DataSet dsWeb = new DataSet();
            dsWeb.Tables.Add();
            dsWeb.Tables[0].Columns.Add("sid", Type.GetType("System.String"));
            dsWeb.Tables[0].Columns.Add("isLock", Type.GetType("System.Boolean"));
            dsWeb.Tables[0].Columns.Add("metaInformationId", Type.GetType("System.Int32"));
            dsWeb.Tables[0].Columns.Add("metaBasicType", Type.GetType("System.Int32"));
            dsWeb.Tables[0].Columns.Add("internalName", Type.GetType("System.String"));
            dsWeb.Tables[0].Columns.Add("schemaName", Type.GetType("System.String"));
            dsWeb.Tables[0].Columns.Add("externalName", Type.GetType("System.String"));
            dsWeb.Tables[0].Columns.Add("sectionName", Type.GetType("System.String"));
            dsWeb.Tables[0].Columns.Add("isPreferred", Type.GetType("System.Boolean"));
            dsWeb.Tables[0].Columns.Add("isRequired", Type.GetType("System.Boolean"));
            dsWeb.Tables[0].Columns.Add("isReadOnly", Type.GetType("System.Boolean"));
            dsWeb.Tables[0].Columns.Add("listChoices", Type.GetType("System.String"));
            dsWeb.Tables[0].Columns.Add("isVisible", Type.GetType("System.Boolean"));
            dsWeb.Tables[0].Columns.Add("defaultValue", Type.GetType("System.String"));
            return dsWeb;
        }
    }
}
