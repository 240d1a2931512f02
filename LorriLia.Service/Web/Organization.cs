/*
 * Builds Organization datasets by loading the Organization.xsd schema into an empty DataSet and
 * adding one row per group. GetDataByKey turns each space-separated serial id into a row, and
 * GetDataSet lists every group of the session user. Both fill the row through PopulateRow. Each
 * lookup failure becomes a row whose tag holds the message, so one bad id does not abort the whole
 * request.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data;

using LorriLia.BusinessLayer.Metabase;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;


namespace LorriLia.Service.Web
{
    #region For Organization.xsd


    //this is Organization
    internal class Organization:ServiceBase
    {
        /// <summary>
        /// This method returns the Xml Schema of the service type
        /// </summary>
        /// <returns>Xml Schema</returns>
        internal static string GetXmlSchema()
        { return OCFile.ReadTextFile(new OCResources().ResourceDiskPath("Service/Web/Organization.xsd")); }


        /// <summary>
        /// This method returns the organizations matching the requested serial ids
        /// </summary>
        /// <param name="sids">serial ids delimited by space</param>
        /// <returns>dataset</returns>
        internal static DataSet GetDataByKey(string sids)
        {
            int groupId;
            GroupInfo gi = null;

            DataSet ds = new DataSet();
            // The dataset starts from the schema, so ds.Tables[0] and its named columns exist
            // before PopulateRow writes to them.
            System.IO.TextReader reader = new System.IO.StringReader(GetXmlSchema());
            ds.ReadXmlSchema(reader);
            reader.Close();

            string tag;

            // Every piece of the split goes through validation, including the empty strings that
            // repeated spaces produce, and each piece yields exactly one row.
            foreach (string sid in sids.Split(' '))
            {
                //checking for sid and application serialId match
                tag = ValidateSidAndApplication(sid, OCServiceType.Organization, MetaEntityOptionEnum.None);

                // A failed sid check still adds a row, with no group and only the tag message, and
                // then skips the database lookup.
                if (tag != string.Empty)
                {
                    PopulateRow(ds, null, tag);
                    continue;
                }

                groupId = LorriLia.Utils.Service.PrimaryId(sid);
                gi = null;
                try
                {
                    gi = (new GroupDB()).GetGroupInfo(groupId);
                    
                }
                catch
                {
                    // A failing group lookup leaves gi null, so PopulateRow writes only isLock and
                    // this message for that id.
                    tag = "Error: Could not extract the group detail";
                }
                PopulateRow(ds, gi, tag);
            }
            return ds;
        }



        internal static DataSet GetDataSet(string columnNumbers, string filterName, string sortClause)
        {
            // Any non-empty filter argument is rejected as a client fault. Redirect turns null
            // arguments into empty strings before it calls this method.
            if (columnNumbers != string.Empty || filterName != string.Empty || sortClause != string.Empty)
            {
                throw new SoapException("columnNumbers, filterName or sortClause parameters for this service type is not supported. Please pass empty string for these parameters", SoapException.ClientFaultCode);
            }

            List<GroupInfo> gi;
            // Only the groups returned for SessionSettings.UserId are listed, and each gets an
            // empty tag, so every row is fully populated.
            gi = (new GroupDB()).GetGroupList(SessionSettings.UserId);
            DataSet ds = new DataSet();
            string schema = GetXmlSchema();
            System.IO.TextReader reader = new System.IO.StringReader(schema);
            ds.ReadXmlSchema(reader);
            reader.Close();
            GroupInfo info;

            for (int i = 0; i < gi.Count; i++)    /// for organizations
            {
                info = gi[i];
                PopulateRow(ds, info, string.Empty);
            }
            return ds;
        }

        /// <summary>
        /// This methods populates a single row in the dataset
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="gi"></param>
        /// <param name="error"></param>
        static void PopulateRow(DataSet ds, GroupInfo gi, string error)
        {
            DataRow dr = ds.Tables[0].NewRow();
            // isLock is always false, and sid is written whenever a group is present, even if an
            // error is also recorded.
            dr["isLock"] = false;
            if (gi != null)
            {
                dr["sid"] = LorriLia.Utils.Service.GetSerial(OCServiceType.Organization, gi.GroupId);
            }
            dr["tag"] = error;
            
            // An empty error means success. For example, an error of "Error: Could not extract the
            // group detail" leaves the orgId, orgName and custom columns unset in that row.
            if (error.Length == 0)
            {
                dr["sid"] = LorriLia.Utils.Service.GetSerial(OCServiceType.Organization, gi.GroupId);
                dr["tag"] = string.Empty;

                dr["orgId"] = gi.GroupId;
                dr["orgName"] = gi.GroupName;
                dr["orgType"] = (int)gi.GroupType;
                dr["lastUpdatedByUserId"] = gi.LastUpdatedByUserId;
                dr["addressId"] = gi.AddressId;
                dr["custom1"] = gi.Custom1;
                dr["custom2"] = gi.Custom2;
                dr["custom3"] = gi.Custom3;
                dr["custom4"] = gi.Custom4;
                dr["custom5"] = gi.Custom5;
                dr["parentGroupId"] = gi.ParentGroupId;
                dr["timezoneId"] = gi.TimezoneId;
                
            }
            ds.Tables[0].Rows.Add(dr);
        }

    }
    #endregion For Organization.xsd
}
