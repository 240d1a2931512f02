/*
 * Lets an administrator find records of one entity that share values in up to three chosen fields,
 * then merge or delete them. On the first GET the field list is loaded, saved in ViewState and
 * bound to the dropdowns. Search redirects back to this page with the choices in the query string,
 * and the presence of "mode" makes Page_Load run SearchDuplicates, which queries the database and
 * shows one DuplicateGrid per duplicate set. On a postback the grids are rebuilt from ViewState
 * rather than the database, so btnApply_Command can read each row's radio choice, merge and delete
 * through ProcessDuplicates, and redirect to search again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Metabase;
using LorriLia.General;
using LorriLia.General.Metabase;
using LorriLia.UserControl;
using LorriLia.Utils;
using Telerik.Web.UI;

namespace LorriLia.CRM.Admin
{
    public class ManageDuplicates : OCPage
    {
        //fields
        protected OcButton btnApply;
        /// <summary>
        /// Set by SearchDuplicates and handed to every DuplicateGrid it builds.
        /// </summary>
        private DuplicateFinder dfinder;
        /// <summary>
        /// Fields offered in ddlThird and ddlFourth, with row 0 overwritten as the ignore entry. It
        /// is kept in ViewState so that postbacks can look up the selected ids.
        /// </summary>
        private DataTable dtFieldForDropdowns;
        /// <summary>
        /// Copy of dtFieldForDropdowns without row 0. It feeds ddlSecond and GetColumns and is only
        /// filled on a non-postback request.
        /// </summary>
        private DataTable dtFixedFieldsDropdowns;
        private DataTable dtresult;
        protected GuardWarning free;
        /// <summary>
        /// One table per duplicate set, built by DuplicateFinder.GetDuplicateSets and cached in
        /// ViewState for postbacks.
        /// </summary>
        private DataSet finalSets;
        private const int ddlCount = 4;
        protected MetaDB metaBb;
        /// <summary>
        /// Most ids passed to a single MetaDB.Delete call; BatchDelete splits longer lists.
        /// </summary>
        protected int deleteLimit = LorriLia.Utils.Constants.MetaDeleteLimit;
        protected Menus menuup;
        protected Notify notifyMsg;
        protected OCResources ocr;
        protected OcButton btnSubmit;
        private Capability capability;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected Localize loc1;
        protected Label lbTitle;
        protected OCCombobox ddlSecond;
        protected OCCombobox ddlThird;
        protected OCCombobox ddlFourth;
        protected Label lbNum;
        protected OCCombobox ddlSetcounter;
        protected HyperLink hypCancel;
        protected HtmlTableCell tdResult;
        protected Label lbResult;
        protected PlaceHolder phSets;

        /// <summary>
        /// Entity whose records are searched, read from the "id" query parameter.
        /// </summary>
        private MetaConstants.MetaEntity entityID;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            metaBb = new MetaDB();

            try
            {
                // Convert.ToInt32 returns 0 for a missing "id" parameter; only text that is not a
                // number throws and is wrapped here.
                entityID = (MetaConstants.MetaEntity) Convert.ToInt32(Request.QueryString["id"]);
            }
            catch (Exception exo)
            {
                throw new OCException(ExceptionType.DataError, "Cannot retrive the query string", exo);
            }

            // Built during Init so that SetBasicEditionGuard can use it in Page_Load.
            if (capability == null) capability = new Capability(SessionSettings.GetConfigureInfo(),
                                              CapabilityName.Basic_Edition_Warning_Hide_Contacts_Features);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.entityId = entityID;
            menuup.Select(10);
            hypCancel.NavigateUrl = string.Format("{0}?mid={1}", ocr.AppPath(MetaConstants.GetListUrl(entityID)),
                                                  (int) entityID);
            // The field list is fetched only on the first request. Postbacks reuse the ViewState
            // copy so that SetDuplicateColumnForDuplicateFinder can resolve the selected ids.
            if (!IsPostBack)
            {
                dtFieldForDropdowns = GetFieldsForDropDowns();
                ViewState["dtFieldForDropdowns"] = dtFieldForDropdowns;
            }
            else
            {
                dtFieldForDropdowns = (DataTable) ViewState["dtFieldForDropdowns"];
            }
            var helpUrl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl(
                "contacts.contacts_administration.manage_duplicates.html#contacts.contacts_administration.manage_duplicates");
            SetFramework(false, (int) MetaConstants.GetApplicationTypeFromMetaEntity(entityID),
                         menuup.GetMenuItem(10).Text, helpUrl, "");

            SetBasicEditionGuard();

            if (!IsPostBack)
            {
                // Order matters: the fixed-field copy must be taken before
                // AddIgnoreRowToDataSource overwrites row 0. Otherwise ddlSecond would lose a real
                // field instead of the ignore entry.
                SetFixedFieldsDatasourceForDropdowns();
                AddIgnoreRowToDataSource();
                InitializeFirstDropdown();
                InitializeRestOfDropdowns(ddlThird);
                InitializeRestOfDropdowns(ddlFourth);
                InitializeDuplicateCounterDropdown();

                // The query values are applied after the dropdowns are bound and the defaults are
                // set, so that they override the defaults.
                if (Request.QueryString["mode"] != null)
                {
                    InitializeValuesForDropdownsFromQueryString();
                }
            }

            // btnSubmit_Command always sends "mode=", and an empty value is not null, so any page
            // reached through Search or Apply runs the search, including on postbacks.
            if (Request.QueryString["mode"] != null)
            {
                SearchDuplicates();
            }
        }

        private void InitializeDuplicateCounterDropdown()
        {
            ddlSetcounter.Items.Clear();
            ddlSetcounter.Items.Add(new OCComboBoxItem("5", "5"));
            ddlSetcounter.Items.Add(new OCComboBoxItem("10", "10"));
            ddlSetcounter.Items.Add(new OCComboBoxItem("20", "20"));
            ddlSetcounter.Items.Add(new OCComboBoxItem("50", "50"));
            ddlSetcounter.Items.Add(new OCComboBoxItem("100", "100"));
            ddlSetcounter.Items.Add(new OCComboBoxItem("200", "200"));
            ddlSetcounter.Items.Add(new OCComboBoxItem("500", "500"));
            ddlSetcounter.Items.Add(new OCComboBoxItem("1000", "1000"));
            // "10" is the default number of sets shown unless the query string supplies "ddlsets".
            setListItem(ddlSetcounter.Items.FindItemByValue("10"));
        }

        protected void InitializeRestOfDropdowns(OCCombobox dropDown)
        {
            dropDown.ClearSelection();
            dropDown.DataSource = dtFieldForDropdowns;
            dropDown.DataBind();
        }

        /// <summary>
        /// Reuses row 0 of the attribute list as the "-- Ignore --" choice. GetFieldsForDropDowns
        /// never removes that row, so it always exists when the list is not empty.
        /// </summary>
        private void AddIgnoreRowToDataSource()
        {
            dtFieldForDropdowns.Rows[0]["id"] = LorriLia.Utils.Constants.NotAvailable;
            dtFieldForDropdowns.Rows[0]["columnName"] = "";
            dtFieldForDropdowns.Rows[0]["name"] = ocr["-- Ignore --"];
            dtFieldForDropdowns.Rows[0]["type"] = MetaConstants.MetaType.Integer;
            dtFieldForDropdowns.AcceptChanges();
        }

        private void InitializeFirstDropdown()
        {
            ddlSecond.DataSource = dtFixedFieldsDropdowns;
            ddlSecond.DataBind();
            ddlSecond.ClearSelection();
            //preselect with email address
            DataRow[] emailRows = dtFixedFieldsDropdowns.Select("columnName like 'email_address'");
            if (emailRows.Length > 0)
                setListItem(ddlSecond.Items.FindItemByValue(Convert.ToString(emailRows[0]["id"])));
        }

        private void SetFixedFieldsDatasourceForDropdowns()
        {
            dtFixedFieldsDropdowns = dtFieldForDropdowns.Copy();
            dtFixedFieldsDropdowns.Rows[0].Delete();
            dtFixedFieldsDropdowns.AcceptChanges();
        }

        private void SetBasicEditionGuard()
        {
            if (!capability.IsAllowed)
            {
                free.Capability = capability;
                free.Visible = true;
                btnSubmit.Enabled = false;
            }
            else
            {
                free.Visible = false;
            }
        }

        protected void InitializeValuesForDropdownsFromQueryString()
        {
            InitializeValueForDropDownFromQueryString(ddlSecond, "ddl2");
            InitializeValueForDropDownFromQueryString(ddlThird, "ddl3");
            InitializeValueForDropDownFromQueryString(ddlFourth, "ddl4");
            InitializeValueForDropDownFromQueryString(ddlSetcounter, "ddlsets");
        }

        /// <summary>
        /// A missing parameter falls back to "-1", the value IsIgnoreSelected treats as ignore. A
        /// value that is not in the list leaves the dropdown with no selection.
        /// </summary>
        private void InitializeValueForDropDownFromQueryString(OCCombobox dropDownList, string queryParameter)
        {
            var queryValue = Request.QueryString[queryParameter] ?? "-1";
            dropDownList.ClearSelection();
            setListItem(dropDownList.Items.FindItemByValue(queryValue));
        }

        private void setListItem(RadComboBoxItem li)
        {
            // A null item, when FindItemByValue finds no match, is ignored rather than throwing.
            if (li != null) li.Selected = true;
        }

        private bool IsFixedField(DataRow dataRow)
        {
            // An empty isFixed, which is what a DBNull gives through ToString, counts as fixed,
            // just like true.
            return dataRow["isFixed"].ToString() == string.Empty || Convert.ToBoolean(dataRow["isFixed"]);
        }

        private DataTable GetFieldsForDropDowns()
        {
            DataTable dtAttributeList = (new MetaFilterDB()).GetAttributesForDropDown(entityID, SessionSettings.GroupId,
                                                                                       false, false, false);
            // The loop runs backwards so that removing rows does not shift the rows still to
            // visit. It stops at row 1, so row 0 always stays for AddIgnoreRowToDataSource.
            for (int iRow = dtAttributeList.Rows.Count - 1; iRow >= 1; iRow--)
            {
                DataRow dataRow = dtAttributeList.Rows[iRow];
                if (!IsFixedField(dataRow))
                {
                    dtAttributeList.Rows.Remove(dataRow);
                }
            }
            return dtAttributeList;
        }

        protected void SearchDuplicates()
        {
            tdResult.Visible = true;
            var duplicateFinder = new DuplicateFinder();
            // Each dropdown left on ignore leaves its column unset in the DuplicateFinder.
            if (!IsIgnoreSelected(ddlSecond))
                duplicateFinder.SecondColumn = SetDuplicateColumnForDuplicateFinder(ddlSecond);
            if (!IsIgnoreSelected(ddlThird))
                duplicateFinder.ThirdColumn = SetDuplicateColumnForDuplicateFinder(ddlThird);
            if (!IsIgnoreSelected(ddlFourth))
                duplicateFinder.FouthColumn = SetDuplicateColumnForDuplicateFinder(ddlFourth);
            if (!string.IsNullOrEmpty(ddlSetcounter.SelectedValue))
            {
                duplicateFinder.NoOfSets = Convert.ToInt32(ddlSetcounter.SelectedValue);
            }

            dfinder = duplicateFinder;
            ArrayList aliasColumns = null;
            var actualColumns = new ArrayList();
            var sets = new DataSet();
            // On a postback the cached query results are reused, so the grids are rebuilt with the
            // same controls that btnApply_Command then reads.
            if (IsPostBack)
            {
                finalSets = (DataSet) ViewState["finalSets"];
                sets = (DataSet) ViewState["dsresult"];
                dtresult = sets != null ? sets.Tables[0] : null;
                aliasColumns = (ArrayList) ViewState["AliasColumns"];
                actualColumns = (ArrayList) ViewState["ActualColumns"];
            }
            else
            {
                aliasColumns = GetColumns(duplicateFinder, dtFixedFieldsDropdowns, ref actualColumns);
                string columns = string.Empty;
                // For example, actual columns email_address and first_name give
                // "c1.email_address,c1.first_name, c1.modified_by_date_time". The date column is
                // added because each set is sorted by it below.
                foreach (var column in actualColumns) columns += string.Format("c1.{0},", column);
                columns = columns.TrimEnd(',');
                if (!columns.Contains("modified_by_date_time")) columns += ", c1.modified_by_date_time";
                ViewState["AliasColumns"] = aliasColumns;
                ViewState["ActualColumns"] = actualColumns;
                try
                {
                    sets = metaBb.GetContactDuplicates(SessionSettings.GroupId,
                                                       duplicateFinder.DuplicateSql(SessionSettings.GroupId, columns));

                    dtresult = sets.Tables[0];
                }
                catch (Exception ex)
                {
                    // A failed query shows its message and stops before any results are cached or
                    // shown.
                    notifyMsg.Text = ocr["*Problem while getting duplicates, please change fields and try again : "] +
                                     ex.Message;
                    notifyMsg.IsError = true;
                    notifyMsg.Visible = true;
                    return;
                }
                ViewState["dsresult"] = sets;

                // With no result rows, finalSets stays null and the "No duplicates found" branch
                // runs.
                if (dtresult != null && dtresult.Rows.Count > 0)
                {
                    finalSets = duplicateFinder.GetDuplicateSets(dtresult);
                    ViewState["finalSets"] = finalSets;
                }
            }

            if (finalSets != null && finalSets.Tables.Count > 0)
            {
                btnApply.Visible = true;
                int noOfSets = duplicateFinder.NoOfSets;
                // Caps the shown sets at the number found. For example, with 10 requested and 3
                // sets found, 3 grids are shown.
                if (duplicateFinder.NoOfSets > finalSets.Tables.Count)
                {
                    noOfSets = finalSets.Tables.Count;
                }

                int count = 0;
                int result = finalSets.Tables.Count;
                foreach (DataTable table in finalSets.Tables)
                {
                    // The total counts rows in all sets, not only the sets displayed.
                    count += table.Rows.Count;
                }

                lbResult.Text = string.Format("Displaying {0} of ({1}) Duplicate Set(s), Total No. of Duplicates Found: {2}",
                                              noOfSets, result, count);
                phSets.Controls.Clear();
                // Table 0 holds the duplicate rows. The remaining tables of the query result go to
                // each grid as ListValues.
                DataSet DsDuplicates = sets.Copy();
                DsDuplicates.Tables.RemoveAt(0);
                for (int i = 0; i < noOfSets; i++)
                {
                    DataTable table = finalSets.Tables[i];
                    if (table.Rows.Count > 0)
                    {
                        var ds = new DataSet();
                        // Each set is ordered with the most recently modified record first.
                        ds.Merge(table.Select("", "modified_by_date_time desc"));
                        var duplicateGrid = (DuplicateGrid) LoadControl("~/General/Metabase/DuplicateGrid.ascx");

                        if (duplicateGrid != null)
                        {
                            duplicateGrid.DataTable = ds.Tables[0];
                            duplicateGrid.DuplicateFinder = dfinder;
                            duplicateGrid.ActualColumns = actualColumns;
                            duplicateGrid.AliasColumns = aliasColumns;
                            duplicateGrid.ListValues = DsDuplicates;
                            phSets.Controls.Add(duplicateGrid);
                        }
                    }
                }
            }
            else if (dfinder != null)
            {
                lbResult.Text = ocr["No duplicates found"];
                btnApply.Visible = false;
            }
        }

        private void AddDuplicateSetColumn(DataTable dataTable)
        {
            dataTable.Columns.Add("duplicateSet", typeof (int));
        }

        /// <summary>
        /// "-1" is the value InitializeValueForDropDownFromQueryString uses when a parameter is
        /// missing.
        /// </summary>
        private bool IsIgnoreSelected(OCCombobox dropDownList)
        {
            return dropDownList.SelectedValue == "-1";
        }

        /// <summary>
        /// The selected value must match an id in dtFieldForDropdowns, or indexing [0] throws. A
        /// row with an empty isFixed gets a FullName qualified by its table: for tableName "T" and
        /// columnName "col" that is "T.col". Any other row gets the bare column name.
        /// </summary>
        private DuplicateColumn SetDuplicateColumnForDuplicateFinder(OCCombobox dropDownList)
        {
            var columnName =
                dtFieldForDropdowns.Select("id =" + dropDownList.SelectedValue)[0]["columnName"].ToString();
            var tableName = dtFieldForDropdowns.Select("id =" + dropDownList.SelectedValue)[0]["tableName"].ToString();
            var isFixed = dtFieldForDropdowns.Select("id =" + dropDownList.SelectedValue)[0]["isFixed"].ToString();
            var dataType =
                (MetaConstants.MetaType)
                Convert.ToInt16(dtFieldForDropdowns.Select("id =" + dropDownList.SelectedValue)[0]["type"]);
            var duplicateColumn = new DuplicateColumn
                                      {
                                          ColumnId = dropDownList.SelectedValue,
                                          ActualName = columnName,
                                          IsSelected = true,
                                          DataType = dataType,
                                          IsFixed = !string.IsNullOrEmpty(isFixed),
                                          FullName =
                                              string.IsNullOrEmpty(isFixed) ? tableName + "." + columnName : columnName
                                      };
            return duplicateColumn;
        }

        private string GetActualColumn(string col)
        {
            // Keeps the part after the first dot: "c1.name" gives "name".
            if (col.Contains('.')) return col.Split('.')[1];
            return col;
        }

        private string GetIdList(List<string> listString)
        {
            // For example, ["12", "15"] gives "12,15".
            return string.Join(",", listString.ToArray());
        }

        /// <summary>
        /// Returns the display names of the fixed fields that are either preferred or among the
        /// selected columns, in the table's row order. actualCols receives the matching column
        /// names in the same order, so the two lists line up by index.
        /// </summary>
        private ArrayList GetColumns(DuplicateFinder duplicateFinder, DataTable dtFixedFieldsColumns,
                                     ref ArrayList actualCols)
        {
            var aliasColumns = new ArrayList();

            if (duplicateFinder.SecondColumn.IsSelected)
                aliasColumns.Add(duplicateFinder.SecondColumn.ActualName);
            if (duplicateFinder.ThirdColumn.IsSelected)
                aliasColumns.Add(duplicateFinder.ThirdColumn.ActualName);
            if (duplicateFinder.FouthColumn.IsSelected)
                aliasColumns.Add(duplicateFinder.FouthColumn.ActualName);


            var aliases = new ArrayList();
            foreach (DataRow row in dtFixedFieldsColumns.Rows)
            {
                // Only rows whose isFixed converts to true through ReplaceDBNull are taken here.
                if (OCConvert.ReplaceDBNull(row["isFixed"], false))
                {
                    var columnName = Convert.ToString(row["columnName"]);
                    if (Convert.ToBoolean(row["isPreferred"]) || aliasColumns.Contains(columnName))
                    {
                        aliases.Add(Convert.ToString(row["name"]));
                        actualCols.Add(columnName);
                    }
                }
            }

            return aliases;
        }

        /// <summary>
        /// Each merge entry is a comma-separated id list. Merging runs first and adds the ids it
        /// absorbs to deleteList, so one BatchDelete removes both the merged and the directly
        /// deleted records, after their children have been reassigned.
        /// </summary>
        protected void ProcessDuplicates(List<string> mergeList, List<int> deleteList)
        {
            foreach (var mergeRecords in mergeList)
            {
                //fetch records corresponding firstpk
                var dtMergedData = metaBb.GetMetaDataByPkForDuplicates(MetaConstants.MetaEntity.Contact,
                                                                       SessionSettings.GroupId, mergeRecords);
                // A null result means the update failed, and then none of that set's ids are
                // deleted.
                List<string> idList = processMerge(dtMergedData);
                if (idList != null)
                {
                    foreach (string idToDelete in idList) deleteList.Add(Convert.ToInt32(idToDelete));
                }
            }

            if (deleteList.Count > 0)
            {
                this.BatchDelete(entityID, deleteList);
            }
        }

        /// <summary>
        /// Deletes in chunks of deleteLimit ids by recursing on the rest. With a limit of 100, 250
        /// ids go out as 100, 100 and 50. Attachments are removed only for a chunk whose Delete
        /// reported a positive result.
        /// </summary>
        protected void BatchDelete(MetaConstants.MetaEntity metaEntity, List<int> contactIds)
        {
            if (contactIds.Count > deleteLimit)
            {
                var ids = contactIds.GetRange(0, deleteLimit);
                var dbResult = new MetaDB().Delete(metaEntity, SessionSettings.GroupId, ids, SessionSettings.UserId,
                                                   SessionSettings.GroupId);
                if (dbResult > 0)
                {
                    var dbObj = new DocumentDB();
                    dbObj.RemoveAllMetaAttachments(metaEntity, ids, SessionSettings.UserId);
                }
                BatchDelete(metaEntity, contactIds.GetRange(deleteLimit, contactIds.Count - deleteLimit));
            }
            else
            {
                var dbResult = new MetaDB().Delete(metaEntity, SessionSettings.GroupId, contactIds,
                                                   SessionSettings.UserId, SessionSettings.GroupId);
                if (dbResult > 0)
                {
                    var dbObj = new DocumentDB();
                    dbObj.RemoveAllMetaAttachments(metaEntity, contactIds, SessionSettings.UserId);
                }
            }
        }

        /// <summary>
        /// Row 0 is the record that survives. Its values are copied into a table keyed by column
        /// name, so every column name must parse as an integer. Column 0 holds each record's id.
        /// </summary>
        protected List<string> processMerge(DataTable dtData)
        {
            if (dtData == null) throw new OCException(ExceptionType.DataNotConfigured, "Cannot retrive MergeData");
            var firstDataRow = dtData.Rows[0];

            var hashtable = new Hashtable();

            foreach (DataColumn dcName in dtData.Columns)
            {
                hashtable.Add(Convert.ToInt32(dcName.ColumnName), firstDataRow[dcName]);
            }

            var idList = new List<string>();
            var ignoreValues = new List<string>();
            ignoreValues.Add(string.Empty);

            // Rows after the first are collected for deletion. An empty value in the survivor,
            // including DBNull, takes the first non-empty value found in a later row. For example,
            // if the survivor's phone is empty, row 1 has "111" and row 2 has "222", the result is
            // "111".
            for (int i = 1; i < dtData.Rows.Count; i++)
            {
                var dRow = dtData.Rows[i];
                idList.Add(dRow[0].ToString());
                foreach (DataColumn dcName in dtData.Columns)
                {
                    //if the stored value is null or an ignored value and the current value is not empty, store the current value
                    int columnName = Convert.ToInt32(dcName.ColumnName);
                    object storedValues = hashtable[columnName];
                    object currentValues = dRow[dcName.ColumnName];

                    if ((storedValues == null || ignoreValues.Contains(storedValues.ToString()))
                        && !(currentValues == null || currentValues.ToString().Equals(string.Empty)))
                    {
                        hashtable[Convert.ToInt32(dcName.ColumnName)] = currentValues;
                    }
                }
            }
            System.DateTime dtLastUpdated;
            // The merged values are written onto the survivor's key taken from firstDataRow[0].
            int newId = metaBb.Update(entityID, SessionSettings.GroupId, Convert.ToInt32(firstDataRow[0]), hashtable,
                                      SessionSettings.GetConfigureInfo(), out dtLastUpdated);
            if (newId != -1)
            {
                //update associations to new contact id
                var listString = GetIdList(idList);
                // Associations of the absorbed ids are pointed at the survivor before those ids
                // are returned for deletion.
                metaBb.UpdateChildrenForDuplicates(entityID, SessionSettings.GroupId, listString,
                                                   Convert.ToInt32(firstDataRow[0]));

                return idList;
            }
            return null;
        }

        protected void btnSubmit_Command(object sender, CommandEventArgs e)
        {
            var checkDuplicates = new List<string>();
            var sec = ddlSecond.SelectedItem.Value;
            // A field already chosen in an earlier dropdown is replaced with "-1", so it is not
            // matched twice.
            if (sec != "0" && checkDuplicates.Contains(sec)) sec = "0";
            else checkDuplicates.Add(sec);

            // If the third choice repeats an earlier one and is not "0", it becomes "-1", the
            // ignore value.
            var thr = ddlThird.SelectedItem.Value;
            if (thr != "0" && checkDuplicates.Contains(thr)) thr = "-1";
            else checkDuplicates.Add(thr);

            var fou = ddlFourth.SelectedItem.Value;
            if (fou != "0" && checkDuplicates.Contains(fou)) fou = "-1";

            // The search is done through a redirect so that it runs on a fresh GET with the
            // choices in the query string. "mode" is sent empty but present, which Page_Load
            // checks for.
            Response.Redirect(string.Format("manageDuplicates.aspx?ddl1={0}&ddl2={1}&ddl3={2}&ddl4={3}&ddlsets={4}&id={5}&mode={6}", string.Empty, sec, thr, fou,
                                            ddlSetcounter.SelectedItem.Value, (int) entityID, string.Empty));
        }

        protected void btnApply_Command(object sender, CommandEventArgs e)
        {
            var mergeList = new List<string>();
            var deleteList = new List<int>();
            // Every control in phSets is expected to be a DuplicateGrid containing a "tabSet"
            // table whose first cell holds the "RptDuplicates" repeater.
            var holderphSets = (PlaceHolder) FindControl("phSets");
            if (holderphSets != null)
            {
                foreach (Control set in holderphSets.Controls)
                {
                    var dupSet = new List<string>();
                    var dupGridRepeater =
                        (Repeater)
                        ((HtmlTable) set.FindControl("tabSet")).Rows[0].Cells[0].FindControl("RptDuplicates");
                    for (int i = 0; i < dupGridRepeater.Items.Count; i++)
                    {
                        RepeaterItem item = dupGridRepeater.Items[i];
                            var rbList = (RadioButtonList) item.FindControl("rbList");
                            var lblId = (Label) item.FindControl("lblId");
                            if (lblId != null && rbList != null)
                            {
                                // Radio index 1 marks a record for merging and index 2 marks it
                                // for deletion. Any other choice leaves the record alone.
                                if (rbList.SelectedIndex == 1) dupSet.Add(lblId.Text);
                                else if (rbList.SelectedIndex == 2) deleteList.Add(Convert.ToInt32(lblId.Text));
                            }
                        }
                    // A set is merged only when at least two of its records are marked. The first
                    // id in repeater order becomes the survivor in processMerge.
                    if (dupSet.Count > 1) mergeList.Add(GetIdList(dupSet));
                }
            }

            ProcessDuplicates(mergeList, deleteList);
            // Redirects to rerun the search with the current dropdowns, so the page shows the sets
            // that remain.
            btnSubmit_Command(sender, e);
        }

        protected override void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            // InitializeComponent must run before base.OnInit raises Init, or Page_Init would not
            // be attached in time.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Init += Page_Init;
            Load += Page_Load;
            btnSubmit.Command += btnSubmit_Command;
            btnApply.Command += btnApply_Command;
        }
    }
}
