/*
 * Imports the rows of an uploaded CSV file into one meta entity and optionally merges duplicates
 * for contacts and accounts. Page_Init reads the entity and merge settings from the query string
 * and loads the stored CSV file. It also loads the entity's field definitions and configures the
 * mapping control with the columns, data, required fields and map file name. Save checks the
 * mapping, loads existing records matching the chosen duplicate fields, checks the CRM data limit,
 * then validates and converts each row. It updates a matched record or inserts a new one. Failed
 * rows are collected in dtResult, shown in the grid and kept in ViewState so sorting can rebind
 * after a postback.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Text;
using LorriLia.General;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Metabase;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Account;

namespace LorriLia.CRM
{
    public class Import : OCPage
    {
        protected OCResources ocr;
        protected string helpurl = string.Empty;
        /// <summary>
        /// Filled in Page_Init. Tables[0] supplies the field rows with id, name, type and
        /// isRequired, and the table named "metabase" maps field ids to database column names.
        /// </summary>
        DataSet dsMeta;
        MetaConstants.MetaEntity metaEntity;
        int externalId;
        string entityName = string.Empty;
        /// <summary>
        /// A new empty table exists for each request. Save adds its columns and fills it only with
        /// rows that failed.
        /// </summary>
        readonly DataTable dtResult = new DataTable();
        /// <summary>
        /// Holds the field ids from ddl1 to ddl4, set only in merge mode. Slots 2 to 4 hold "0"
        /// when unused.
        /// </summary>
        List<string> duplicateList;
        bool isMerge = false;
        protected ImportCSVMapping csvMapping;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected Label lblScreenTitle;
        protected OcButton imgSave;
        protected HyperLink hypBack;
        protected HtmlTable tblResult;
        protected Label lblResultSuccess;
        protected OCGrid grdResultList;
        protected OcButton btnDone;

        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);

            this.Page.EnableEventValidation = false;
        }

        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            tblResult.Visible = false;
            imgSave.ToolTip = "Save";
            grdResultList.AllowPaging = false;
            // The mapping control is forced visible only on the first request, so a postback does
            // not override its visibility.
            if (this.Page.IsPostBack == false)
            {
                // Only Set it when not postback
                csvMapping.Visible = true;
            }

            try
            {
                metaEntity = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);
                externalId = Convert.ToInt32(Request.QueryString["eid"]);
                // Merge mode applies only to Contact and Account, and only when skp is absent. Any
                // skp value, even an empty one, turns it off.
                if (Request.QueryString["skp"] == null && (metaEntity == MetaConstants.MetaEntity.Contact || metaEntity == MetaConstants.MetaEntity.Account))
                {
                    isMerge = true;
                    duplicateList = new List<string>() { Request.QueryString["ddl1"], Request.QueryString["ddl2"], Request.QueryString["ddl3"], Request.QueryString["ddl4"] };
                }
            }
            catch (Exception ex)
            {
                throw new OCException(ExceptionType.Other, "Could not read the querystring", ex);
            }

            entityName = MetaConstants.GetMetaEntityName(metaEntity);
            // Done and Back both return to the import/export page for the same entity and external
            // id.
            btnDone.NavigateUrl = ocr.AppPath(string.Format("crm/importexport.aspx?mid={0}&eid={1}", (int)metaEntity, externalId));
            hypBack.NavigateUrl = btnDone.NavigateUrl;
            //populate mapped csvfield with meta fields
            FileStream file = new FileStream(MetaConstants.GetMetaCsvPath(metaEntity, externalId), FileMode.Open, FileAccess.Read);
            StreamReader sr = new StreamReader(file, System.Text.Encoding.Default);
            string contents = sr.ReadToEnd();
            file.Close();
            csvMapping.IsMetabase = true;
            dsMeta = new MetaDB().GetEmptyData(metaEntity, externalId, false, SessionSettings.GetConfigureInfo());
            csvMapping.csvObject = dsMeta.Tables[0];
            csvMapping.csvData = new OCCsvData(contents);
            // The required fields are passed so the mapping control can check that each of them is
            // mapped.
            csvMapping.mandatoryFields = GetMandatoryFields(dsMeta.Tables[0]);

            // Builds a map file name per group, user, entity and external id. Group 7, user 12 and
            // external id 3 give "7_12_<entity name>_3_Map.xml".
            StringBuilder sb = new StringBuilder();
            sb.Append(SessionSettings.GroupId.ToString());
            sb.Append("_");
            sb.Append(SessionSettings.UserId.ToString());
            sb.Append("_");
            sb.Append(MetaConstants.GetMetaEntityName(metaEntity));
            sb.Append("_");
            sb.Append(externalId.ToString());
            sb.Append("_Map.xml");
            csvMapping.MappedFileName = sb.ToString();

            // Only these three entities get a framework title and help link; others are imported
            // without one.
            if (metaEntity == MetaConstants.MetaEntity.Contact)
            {
                helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("contacts.using_contacts.syncing_contacts.html#contacts.using_contacts.syncing_contacts");
                SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ContactsManagement, ocr["Contacts Sync"], helpurl, "");
            }
            else if (metaEntity == MetaConstants.MetaEntity.Account)
            {
                helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("accounts.using_accounts.importexport_accounts.html#accounts.using_accounts.importexport_accounts");
                SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.AccountsManagement, ocr["Accounts Sync"], helpurl, "");
            }
            else if (metaEntity == MetaConstants.MetaEntity.Opportunity)
            {
                helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("opportunities.using_opportunities.importexport_opportunities.html#opportunities.using_opportunities.importexport_opportunities");
                SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.OpportunitiesManagement, ocr["Opportunities Sync"], helpurl, "");
            }
        }

        protected void Page_PreRender(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Gets the non mapped mandatory type fields
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private ArrayList GetMandatoryFields(DataTable dt)
        {
            // Returns the names of required fields, skipping Radio and Checkbox types. Rows of a
            // required text field, a required checkbox and an optional text field yield only the
            // first name.
            ArrayList fields = new ArrayList();

            foreach (DataRow row in dt.Rows)
            {
                // The type column is unboxed as short before the enum cast, because unboxing a
                // boxed short directly to int would throw.
                MetaConstants.MetaType type = (MetaConstants.MetaType)((short)row["type"]);

                if ((bool)row["isRequired"] && type != MetaConstants.MetaType.Radio && type != MetaConstants.MetaType.Checkbox)
                    fields.Add((string)row["name"]);

            }

            return fields;
        }

        private void Save()
        {
            // Stops before anything is written if a mandatory field has no CSV column.
            if (csvMapping.isValidMapping() == false)
            {
                notifyMsg.Text = ocr["Mandatory Field(s) are not mapped"];
                notifyMsg.Visible = true;
                return;
            }
            notifyMsg.Visible = false;
            // The columns are added here, and Save runs at most once per request on this new
            // table, so the names are never added twice.
            dtResult.Columns.Add(new DataColumn("inputString", System.Type.GetType("System.String")));
            dtResult.Columns.Add(new DataColumn("status", System.Type.GetType("System.String")));
            // Returns one Hashtable per CSV line, keyed by integer field id, in the same order as
            // csvData.GetLine(i).
            ArrayList metaArrayData = csvMapping.GetMetaMappedData();

            DataRow dr;
            // mergeData will contain duplicate merge rows based on condition
            DataTable mergeData = null;

            // merge columns index or id(metabase) based on mapped list
            List<int> mergeMap = null;
            List<string> mergeMapcolumnName = null;

            // flag to check for merge column is to merge or insert
            bool isMergeField = false;
            if (isMerge && duplicateList != null)
            {
                mergeMap = new List<int>();
                mergeMapcolumnName = new List<string>();
                string mergeFields = string.Empty;
                // Each slot becomes "id,columnName", and an unused slot "0" becomes "0,". For
                // example {"5","0","8","0"} gives "5,<col5>", "0,", "8,<col8>", "0,".
                string colums0 = duplicateList[0] + "," + dsMeta.Tables["metabase"].Select("id =" + Convert.ToInt32(duplicateList[0]))[0]["columnName"]?.ToString();
                string colums1 = duplicateList[1] + "," + ((duplicateList[1] == "0") ? string.Empty : dsMeta.Tables["metabase"].Select("id =" + Convert.ToInt32(duplicateList[1]))[0]["columnName"].ToString());
                string colums2 = duplicateList[2] + "," + ((duplicateList[2] == "0") ? string.Empty : dsMeta.Tables["metabase"].Select("id =" + Convert.ToInt32(duplicateList[2]))[0]["columnName"].ToString());
                string colums3 = duplicateList[3] + "," + ((duplicateList[3] == "0") ? string.Empty : dsMeta.Tables["metabase"].Select("id =" + Convert.ToInt32(duplicateList[3]))[0]["columnName"].ToString());
                mergeMapcolumnName.Add(colums0);
                mergeMapcolumnName.Add(colums1);
                mergeMapcolumnName.Add(colums2);
                mergeMapcolumnName.Add(colums3);
                foreach (string column in mergeMapcolumnName)
                {
                    if (!column.Split(',')[1].Equals(string.Empty))
                    {
                        // Builds a select list such as "c1.<col5>,c1.<col8>" from the used slots;
                        // the trailing comma is trimmed next.
                        mergeFields = mergeFields + "c1." + column.Split(',')[1] + ",";
                    }
                    mergeMap.Add(Convert.ToInt32(column.Split(',')[0]));
                }
                mergeFields = mergeFields.TrimEnd(',');
                // modified_by_date_time must be fetched because the matches are sorted by it on
                // the next line.
                mergeFields = (mergeFields.Contains("modified_by_date_time") == false) ? mergeFields + ", c1.modified_by_date_time" : mergeFields;
                // Sorting newest first makes the matching loop below pick the most recently
                // modified record when several match.
                DataRow[] rows = new MetaDB().ImportContactsForDuplicates(SessionSettings.GroupId, mergeFields, colums0.Split(',')[1], colums1.Split(',')[1], colums2.Split(',')[1], colums3.Split(',')[1], false, (int)metaEntity).Tables[0].Select("", "modified_by_date_time desc");
                if (rows.Length > 0)
                {
                    isMergeField = true;
                    DataSet ds = new DataSet();
                    // Merging the selected rows into a new DataSet gives a table holding only
                    // those rows.
                    ds.Merge(rows);
                    mergeData = ds.Tables[0];
                    foreach (string column in mergeMapcolumnName)
                    {
                        string columnName = column.Split(',')[1];
                        if (!columnName.Equals(string.Empty))
                        {
                            // Renames each match column to its field id, so existing rows can be
                            // read with mergeMap[n].ToString() and compared with the Hashtable key
                            // mergeMap[n].
                            mergeData.Columns[columnName].ColumnName = column.Split(',')[0];
                        }
                    }
                    mergeData.AcceptChanges();
                }
            }
            int mergedSuccessCount = 0;
            // The limit is checked against the whole file before any row is written, so the import
            // either goes ahead for all rows or stops.
            if (IsCRMDataLimit(metaArrayData))
            {
                notifyMsg.Text = ocr[string.Format("Unable to import {0}(s), Your LorriLia edition will support only {1} {0}(s)", metaEntity, LorriLia.BusinessLayer.Framework.Constants.CRMDataLimit)];
                notifyMsg.Visible = true;
                return;
            }
            for (int i = 0; i < metaArrayData.Count; i++)
            {
                Hashtable ht = (Hashtable)metaArrayData[i];
                dr = dtResult.NewRow();
                dr["inputString"] = csvMapping.csvData.GetLine(i);

                // Validate the input for mandatory fields ExternalID
                string errorRowPK;

                // errorRowPK is "-1" when no single field can be named; otherwise it is the id of
                // the missing field and is turned into its display name.
                if (!MetaValidate.Validate(dsMeta.Tables[0], ht, out errorRowPK))
                {
                    if (!errorRowPK.Equals("-1"))
                    {
                        errorRowPK = dsMeta.Tables[0].Select("id = '" + errorRowPK + "'")[0]["name"].ToString();
                        dr["status"] = ocr[string.Format("Failed - <b>{0}</b> is required field which is not present in the input", errorRowPK)];
                        dtResult.Rows.Add(dr);
                    }
                    else
                    {
                        dr["status"] = ocr["Failed - Required field not present"];
                        dtResult.Rows.Add(dr);
                    }
                    continue;
                }
                List<UserInfo> users = new UserDB().GetUsersByGroup(SortByName.Count, SessionSettings.GroupId, UserType.Employee, null);
                // The group's employees are passed in for the conversion of each row's values.
                ht = MetaConvert.ConvertHashTable(dsMeta, ht, users);

                // Saves the object
                int pk = 0;
                DateTime d;
                if (isMergeField)
                {
                    // Returning here stops the loop: rows already saved stay saved and the result
                    // table is not shown.
                    if (mergeMap[0] != 0 && !ht.ContainsKey(mergeMap[0])) { notifyMsg.Text = "Duplicate merge column(s) must be mapped"; notifyMsg.Visible = true; return; }
                    if (mergeMap[1] != 0 && !ht.ContainsKey(mergeMap[1])) { notifyMsg.Text = "Duplicate merge column(s) must be mapped"; notifyMsg.Visible = true; return; }
                    if (mergeMap[2] != 0 && !ht.ContainsKey(mergeMap[2])) { notifyMsg.Text = "Duplicate merge column(s) must be mapped"; notifyMsg.Visible = true; return; }
                    if (mergeMap[3] != 0 && !ht.ContainsKey(mergeMap[3])) { notifyMsg.Text = "Duplicate merge column(s) must be mapped"; notifyMsg.Visible = true; return; }
                    // True when only the first duplicate field is in use; the non-short-circuit &
                    // gives the same result here as && would.
                    bool isNotConsiderList2to6 = mergeMap[1] == 0 & mergeMap[2] == 0 & mergeMap[3] == 0;
                    foreach (DataRow drow in mergeData.Rows)
                    {
                        // The first field must always match. If other slots are in use, at least
                        // one of them must also match. With mergeMap {5,7,8,0}, a row matches when
                        // field 5 is equal and field 7 or field 8 is equal.
                        if (drow[mergeMap[0].ToString()].ToString().Equals(ht[mergeMap[0]].ToString()))
                        {
                            if (isNotConsiderList2to6)
                            {
                                // Merge mode only runs for Contact and Account, so any other
                                // entity reads account_id.
                                pk = (metaEntity == MetaConstants.MetaEntity.Contact) ? Convert.ToInt32(drow["contact_id"]) : Convert.ToInt32(drow["account_id"]);
                                break;
                            }
                            if ((mergeMap[1] != 0 && drow[mergeMap[1].ToString()].ToString().Equals(ht[mergeMap[1]].ToString())) ||
                                (mergeMap[2] != 0 && drow[mergeMap[2].ToString()].ToString().Equals(ht[mergeMap[2]].ToString())) ||
                                (mergeMap[3] != 0 && drow[mergeMap[3].ToString()].ToString().Equals(ht[mergeMap[3]].ToString())))
                            {
                                pk = (metaEntity == MetaConstants.MetaEntity.Contact) ? Convert.ToInt32(drow["contact_id"]) : Convert.ToInt32(drow["account_id"]);
                                break;
                            }
                        }
                    }

                }
                Hashtable dbTable = null;
                if (pk != 0)
                {
                    // Re-reads the matched record; pk stays 0 when nothing matched, and the row is
                    // then inserted instead.
                    DataTable dbDt = new MetaDB().GetMetaDataByPkForDuplicates(metaEntity, SessionSettings.GroupId, pk.ToString());
                    if (dbDt == null)
                    {
                        throw new OCException(ExceptionType.Database, "Cannot retrive MergeData");
                    }
                    DataRow dbRow = dbDt.Rows[0];
                    dbTable = new Hashtable();
                    // Keeps only database columns that the CSV row also maps. Each column name of
                    // the returned table must parse as an integer field id.
                    foreach (DataColumn dbColumn in dbDt.Columns)
                    {
                        if (ht.ContainsKey(Convert.ToInt32(dbColumn.ColumnName)))
                        {
                            dbTable.Add(Convert.ToInt32(dbColumn.ColumnName), dbRow[dbColumn]);
                        }
                    }
                    foreach (var item in ht.Keys)
                    {
                        if (!dbTable.ContainsKey(item))
                        {
                            continue;
                        }
                        object csvFileValue = ht[item];
                        object dbvalue = dbTable[item];
                        // With override=empty the CSV only fills fields that are empty in the
                        // database. Any other value lets non-empty CSV values overwrite them.
                        string overrideOption = Request.QueryString["override"];
                        if (overrideOption == "empty" && !IsNullOrEmpty(dbvalue))
                        {
                            continue;
                        }
                        // Empty CSV values and the value "-1" never overwrite what is stored.
                        if (!IsNullOrEmpty(csvFileValue) && csvFileValue.ToString() != "-1")
                        {
                            dbTable[item] = ht[item];
                        }
                    }
                    // The record's key is taken from the first column of the re-read row. A result
                    // of -1 marks the row as failed.
                    int result = new MetaDB().Update(metaEntity, SessionSettings.GroupId, Convert.ToInt32(dbRow[0]), dbTable, SessionSettings.GetConfigureInfo(), out d);
                    if (result == -1)
                    {
                        dr["status"] = ocr["Failed - Could not insert data"];
                        dtResult.Rows.Add(dr);
                    }
                    else
                    {
                        mergedSuccessCount++;
                    }
                }
                else
                {
                    // A negative id marks the row as failed; otherwise the row counts as imported
                    // and adds nothing to dtResult.
                    int newId = new MetaDB().Insert(metaEntity, externalId, ht, SessionSettings.UserId, out d);
                    if (newId < 0)
                    {
                        dr["status"] = ocr["Failed - Could not insert data"];
                        dtResult.Rows.Add(dr);
                    }
                    else if (metaEntity == MetaConstants.MetaEntity.Contact)
                    {
                        // With newId 42 this gives "<ContactsManagement value>_42".
                        string guidString = string.Format("{0}_{1}", (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ContactsManagement, newId);
                        // The access and workflow rules run only for contacts that were newly
                        // inserted, not for merged ones.
                        MetaDB.RunRule(SessionSettings.GetConfigureInfo(), LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ContactsManagement, ht, new List<string>() { "ContactManagerGrantAccess", "ContactManagerWorkflow" }, guidString);
                    }
                }
            }

            grdResultList.DataSource = dtResult.DefaultView;
            grdResultList.DataBind();
            dtResult.TableName = "ImportResult";
            // The failed rows are kept in ViewState, so a sort postback can rebind them without
            // importing again.
            ViewState["ImportResult"] = dtResult;

            //display the no. of entries not imported
            if (dtResult.Rows.Count == 0)
            {
                lblResultSuccess.Text = ocr["All entries successfully imported"];
                if (isMerge)
                {
                    lblResultSuccess.Text += ocr[", Number of Duplicates Merged: "] + mergedSuccessCount;
                }
                grdResultList.Visible = false;
            }
            else
            {
                lblResultSuccess.Text = ocr["The following entries could not be imported"];
                grdResultList.Visible = true;
            }
            csvMapping.Visible = false;
            imgSave.Visible = false;
            tblResult.Visible = true;
            hypBack.Visible = false;
        }


        public bool IsNullOrEmpty(object obj)
        {
            // DBNull.Value also counts as empty, since its ToString() returns an empty string.
            return (obj == null) || ((obj != null) && obj.ToString().Equals(string.Empty));
        }


        /// <summary>
        /// Check if in Import need to check for Crm limit
        /// </summary>
        /// <param name="metaArray"></param>
        /// <returns></returns>
        private bool IsCRMDataLimit(ArrayList metaArray)
        {
            // get the count from Account Works data base.
            if ((metaEntity == MetaConstants.MetaEntity.Contact) || (metaEntity == MetaConstants.MetaEntity.Account))
            {
                int crmDataCount = new AccountDB().GetAccountCRMDataCount((int)metaEntity, SessionSettings.AccountId);
                // The total must stay strictly below the limit: 950 stored plus 50 in the file
                // against a limit of 1000 gives 1000 >= 1000, and the import is refused.
                if (crmDataCount + metaArray.Count >= LorriLia.BusinessLayer.Framework.Constants.CRMDataLimit)
                {
                    // limits crm data
                    return true;
                }
            }
            // Entities other than Contact and Account are never limited.
            return false;
        }

        #region Web Controls

        private void imgSave_Click(object sender, System.EventArgs e)
        {
            Save();
        }

        #endregion
        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.imgSave.Click += new System.EventHandler(this.imgSave_Click);
            this.grdResultList.SortCommand += new Telerik.Web.UI.GridSortCommandEventHandler(this.grdResultList_SortCommand);
        }

        #endregion

        private void grdResultList_SortCommand(object source, Telerik.Web.UI.GridSortCommandEventArgs e)
        {
            // After a postback dtResult is a new table with no columns, so the copy stored in
            // ViewState supplies the rows. The new table is only used when nothing was stored.
            DataTable resultTable = ViewState["ImportResult"] as DataTable ?? dtResult;
            grdResultList.DataSource = resultTable.DefaultView;
            grdResultList.DataBind();

        }

    }
}
