/*
 * Lists the records of one entity kind in a Telerik RadGrid whose columns are built at run time
 * from field metadata, and adds an A–Z letter filter, paging, export and admin-only bulk delete,
 * owner reassignment and tag add/remove. Page_Init reads the entity kind from the "mid" query
 * string and sets up confirm prompts. Page_Load restores the application type and saved page size,
 * then calls LoadInitialize, which fetches DsDriver through MetaDataSet.GetDataSet(Mqs), builds
 * the sorted dataTable and rebuilds every grid column. Event handlers then change Mqs and reload,
 * and Page_PreRender applies Mqs.PageNum, rebinds and saves the page size to the user profile. The
 * bulk handlers map each checked grid row to a record id by its position in DsDriver.Tables[1], so
 * they depend on the load that Page_Load did earlier in the same request.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Web.UI;

using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Account;
using static LorriLia.BusinessLayer.BusinessConstants;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Desktop;
using Telerik.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.General.Metabase;
using System.Drawing;
using System.Web.UI.HtmlControls;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General.Metabase
{
    /// <summary>
    /// User control to display all the entities in the application. The fields for each entity
    /// and the data corresponding to the fields are displayed in a RadGrid. The dataset has the tables:
    /// [0]: Metadata field names and [1]: Metadata values
    /// </summary>
    public class Metagrid : System.Web.UI.UserControl
    {
        #region Variables

        public bool IsFiltered = false;
        public int FilterId = Constants.NotAvailable;
        public int PageSize = 25;
        /// <summary>
        /// LoadInitialize sets this to true when Mqs.IsFilteredSearch is set or Tables[1] has at
        /// least one row.
        /// </summary>
        public bool IsShowSearchBox = false; //Data in list or Filter is on.
        /// <summary>
        /// Replaced by each LoadInitialize(true). Each column name in Tables[1] is a field id that
        /// matches the "id" of a row in Tables[0]; CreateTemplateColumn depends on this when it
        /// looks up the field's columnName.
        /// </summary>
        public DataSet DsDriver;
        /// <summary>
        /// Carries the entity, page number, sort column, filter and search values that
        /// MetaDataSet.GetDataSet reads. Handlers change it (PageNum, PrimaryKey, SearchId,
        /// SearchStr, FilterId) before they reload. It is never assigned in this class.
        /// </summary>
        public MetaQueryString Mqs;
        protected OCResources ocr;
        protected OCGrid grdMeta;
        /// <summary>
        /// Loaded with the list data and read once per bound row by BindStarFavorite.
        /// </summary>
        protected StarInfo StarInfo;
        protected string entityName = string.Empty;
        /// <summary>
        /// Largest number of ids that batchDelete sends to one MetaDB.Delete call.
        /// </summary>
        protected int deleteLimit = Constants.MetaDeleteLimit;
        /// <summary>
        /// Letter that grdMeta_ItemCreated reads from ViewState["value"] so it can highlight the
        /// matching letter button.
        /// </summary>
        private string alphaVal = string.Empty;

        /// <summary>
        /// Label passed to MetaDB.SetMetaOwner by both reassign handlers.
        /// </summary>
        private const string OwnerLabel = "Owner";
        /// <summary>
        /// Parsed from the "mid" query string in Page_Init and used only to derive entityName.
        /// </summary>
        private MetaConstants.MetaEntity entityType;
        /// <summary>
        /// Fetched again in each Page_Load. Its LastVisitedPageSize sets the grid page size and is
        /// written back in Page_PreRender.
        /// </summary>
        private CRMUserProfile crmup;
        private ProfileDB pdb;
        /// <summary>
        /// Selects which stored profile crmup is read from and saved to. It is kept in ViewState so
        /// a postback without Mqs can still find it.
        /// </summary>
        private ApplicationType aType;
        /// <summary>
        /// Sorted copy of the list data that the grid binds to. It stays null until a load
        /// succeeds, and IsDataInList tests it.
        /// </summary>
        private DataTable dataTable = null;

        /// <summary>
        /// Assigned only when grdMeta_ItemCreated builds the pager item, so it can still be null in
        /// Page_PreRender.
        /// </summary>
        protected OCCombobox OCComboBox1;
        protected LorriLia.UserControl.Notify notifyError;
        protected OCScriptBlock RadScriptBlock1;
        protected Literal litTime;
        protected HtmlGenericControl divExport;
        protected Label exportLab;
        protected OCCombobox RadExportCombo;
        protected OCCombobox RadViewCombo;
        protected LinkButton exportBtn;
        protected LinkButton lnkShowAdm;
        protected HtmlTable tblBulk;
        protected HtmlTableRow trResultMsg;
        protected Label lblResult;
        protected Localize Localize1;
        protected CheckBox chkCheckAll;
        protected Localize loc2;
        protected LinkButton lnkBulkDelete;
        protected Label lblSeparatorDelete;
        protected LinkButton lnkBulkAllDelete;
        protected Localize loc3;
        protected OCCombobox ddlBulkReassign;
        protected LinkButton lnkBulkReassignGo;
        protected Label lblSeparatorReassign;
        protected LinkButton lnkBulkAllReassign;
        protected OCCombobox cmbTagAddRemove;
        protected OCCombobox cmbTags;
        protected LinkButton LinkButton1;
        protected Label Label1;
        protected LinkButton LinkButton2;
        #endregion Variables

        #region Properties

        public bool IsDataInList
        {
            get
            {
                // False when no load has succeeded yet or when the loaded list has no rows.
                return dataTable != null && dataTable.Rows.Count > 0;
            }
        }

        #endregion Properties

        #region Events

        protected void Page_Init(object sender, EventArgs e)
        {
            // Created first because the confirm prompts and IsShowBulk read localized text from
            // it.
            ocr = new OCResources();
            try
            {
                // Convert.ToInt32 turns a missing "mid" (null) into 0. A value that is not numeric
                // throws, and that exception is wrapped in an OCException of type DATA.
                entityType = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);
            }
            catch (Exception ex)
            {
                throw new OCException(LorriLia.Utils.ExceptionType.DATA, "Data could not be read from querystring", ex);
            }
            entityName = MetaConstants.GetMetaEntityName(entityType);
            // Each bulk link gets a browser confirm prompt that names the entity; for an
            // entityName of "Task" the first prompt reads "Delete all Checked Task(s) ?".
            lnkBulkDelete.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString("Delete all Checked " + entityName + "(s) ?"));
            lnkBulkReassignGo.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString("Reassign all Checked " + entityName + "(s) ?"));
            lnkBulkAllDelete.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString("*** WARNING ***: All " + entityName + "(s) will be deleted and cannot be recovered. Do you want to proceed ?"));
            lnkBulkAllReassign.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString("*** WARNING ***: Ownership for all the " + entityName + "(s) will be reassigned. Do you want to proceed ?"));

            // The bulk panel starts hidden and its user and tag combos are not filled;
            // lnkShowAdm_Click opens it.
            IsShowBulk(false);
            grdMeta.EntityType = entityName.ToLower();
        }

        /// <summary>
        /// Shows the bulk panel only when the user is an admin and isShow is true; every other case
        /// hides it. Showing it fills the user and tag combos again each time, and hiding it clears
        /// both tag selections. The result message row is hidden in both cases.
        /// </summary>
        protected void IsShowBulk(bool isShow)
        {
            trResultMsg.Visible = false;

            if (SessionSettings.IsAdmin & isShow)
            {
                tblBulk.Visible = true;
                lnkBulkAllDelete.Visible = lnkBulkAllReassign.Visible = lblSeparatorReassign.Visible = lblSeparatorDelete.Visible = true;

                ddlBulkReassign.DataSource = new UserDB().GetUsersByGroup(SortByName.FirstName, SessionSettings.GroupId, UserType.Normal, null);
                ddlBulkReassign.DataTextField = "FullNameWithEmail";
                ddlBulkReassign.DataValueField = "UserId";
                ddlBulkReassign.DataBind();
                // The "-1" placeholder at index 0 is the item that lnkBulkAllReassign_Click
                // rejects by checking SelectedIndex == 0.
                ddlBulkReassign.Items.Insert(0, new RadComboBoxItem(ocr["-- Select User --"], "-1"));
                FillTagsComboBox();

                lnkShowAdm.Text = "<i class=\"icon-oc-short-down-arrow ImgIcon\"></i>&nbsp;Hide Bulk Option";
            }
            else
            {
                tblBulk.Visible = lnkBulkAllDelete.Visible = lnkBulkAllReassign.Visible = lblSeparatorReassign.Visible = lblSeparatorDelete.Visible = false;
                cmbTags.ClearSelection();
                cmbTagAddRemove.ClearSelection();

                lnkShowAdm.Text = "<i class=\"icon-oc-right ImgIcon\"></i>&nbsp;Show Bulk Option";
            }
        }

        /// <summary>
        /// Builds a two-level tag list. Each top-level tag (parentId null) becomes a disabled,
        /// grey, italic header, and its children follow it indented by 20px. A top-level tag with
        /// no children is left out, and tags below the second level are never listed. For example,
        /// parent 3 with children 7 and 9 yields the disabled header 3, then items 7 and 9.
        /// </summary>
        private void FillTagsComboBox()
        {
            TagDB tagDB = new TagDB();
            DataSet ds = tagDB.GetTagForBulkOptions(SessionSettings.GroupId);

            cmbTags.Items.Clear();
            // An empty DataSet or an empty first table leaves the combo with no items.
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow[] dr = ds.Tables[0].Select("parentId is null");
                    foreach (DataRow drRow in dr)
                    {
                        // The parent id is converted to int before it goes into the filter text,
                        // so the expression is always a plain numeric comparison.
                        DataRow[] dr1 = ds.Tables[0].Select("parentId = " + Convert.ToInt32(drRow["id"]));
                        if (dr1.Length > 0)
                        {
                            RadComboBoxItem item = new RadComboBoxItem((string)drRow["text"], Convert.ToString(drRow["id"]));
                            // Headers cannot be picked, so only child tag ids can become
                            // cmbTags.SelectedValue.
                            item.Enabled = false;
                            item.ForeColor = Color.SlateGray;
                            item.Font.Italic = true;
                            cmbTags.Items.Add(item);
                            foreach (DataRow drInnerRow in dr1)
                            {
                                item = new RadComboBoxItem((string)drInnerRow["text"], Convert.ToString(drInnerRow["id"]));
                                item.Style.Add("padding-left", "20px");                                
                                cmbTags.Items.Add(item);
                            }
                        }                        
                    }
                }
            }
        }

        /// <summary>
        /// Loads the grid in Page_Load, which has a handler to handle grid events
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Keeps the pager, and so the page-size combo, visible even when the list fits on one
            // page.
            grdMeta.MasterTableView.PagerStyle.AlwaysVisible = true;
            aType = ApplicationType.General;

            pdb = new ProfileDB();

            // On a request where Mqs is set, the application type comes from the entity and is
            // stored in ViewState. On a postback without Mqs it is read back from ViewState, which
            // fails if no earlier request stored it.
            if (Mqs != null)
            {
                if (MetaConstants.IsHideDetail(Mqs.Me))
                {
                    grdMeta.ClientSettings.EnablePostBackOnRowClick = false;
                    grdMeta.ClientSettings.EnableRowHoverStyle = false;
                }
                this.ViewState["ApplicationType"] = aType = MetaConstants.GetApplicationTypeFromMetaEntity(Mqs.Me);
            }
            else
            {
                aType = (ApplicationType)this.ViewState["ApplicationType"];
            }
            crmup = pdb.GetCRMUserProfile(SessionSettings.UserId, SessionSettings.GroupId, aType);
            // Uses the page size the user last chose for this application type, or 25 when none
            // was saved.
            grdMeta.PageSize = crmup.LastVisitedPageSize == Constants.NotAvailable ? 25 : crmup.LastVisitedPageSize;

            // Runs on every request, including postbacks, before the control events, so each
            // handler sees freshly loaded DsDriver and dataTable.
            LoadInitialize();

            if (!IsPostBack)
            {
                exportBtn.Text = "<i class=\"icon-oc-next link-button-icon\"></i>";
                exportBtn.CommandName = "Export";
                exportBtn.ToolTip = "Export";
            }
            else
            {
                // A letter chosen on an earlier postback is applied again after the load above;
                // SortAlphabetically reloads the data with that letter as the search.
                if (this.ViewState["value"] != null)
                {
                    SortAlphabetically(this.ViewState["value"].ToString());
                }
            }
        }

        /// <summary>
        /// Handler to assign values before grid completes loading
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Runs after all event handlers, so a page number changed by paging or by bulk delete
            // takes effect here.
            grdMeta.CurrentPageIndex = Mqs.PageNum;
            grdMeta.Rebind();

            if (IsPostBack)
            {
                // The profile is written only on postbacks, so a first visit never saves a page
                // size.
                crmup.LastVisitedPageSize = Convert.ToInt32(grdMeta.PageSize);
                pdb.SetCRMUserProfile(SessionSettings.UserId, SessionSettings.GroupId, crmup, aType);
            }

            if (OCComboBox1 != null)
            {
                // Makes the pager's page-size combo show the same value that was saved to the
                // profile.
                OCComboBox1.SelectedValue = crmup.LastVisitedPageSize == Constants.NotAvailable ? "25" : crmup.LastVisitedPageSize.ToString();
            }
        }


        /// <summary>
        /// Loads the grid within the User control.
        /// </summary>
        public void LoadInitialize()
        {
            // Always fetches again from the data layer; the private overload with false reuses
            // what is already loaded.
            LoadInitialize(true);
        }

        /// <summary>
        /// With isGetData true it fetches, stars and sorts the data again. With false it keeps the
        /// current DsDriver and dataTable and only rebuilds the columns and binds. In both cases
        /// the grid is rebuilt from scratch.
        /// </summary>
        private void LoadInitialize(bool isGetData)
        {
            int count;
            GridTemplateColumn templateColumn;

            if (isGetData)
            {
                try
                {
                    StringBuilder sb = new StringBuilder();
                    DsDriver = MetaDataSet.GetDataSet(Mqs);

                    DataTable dtTable = MetaConvert.RefreshDataSetForList(DsDriver);
                    // Get Star Info
                    ActivityStreamDB asdb = new ActivityStreamDB();
                    // Star state is loaded for the entity's object type as a whole, and each row
                    // is then looked up by id in BindStarFavorite.
                    StarInfo = asdb.GetStarredDetails(true, SessionSettings.UserId, SessionSettings.GroupId, Constants.NotAvailable, (int)Mqs.Me, -1);
                    // Apply sorting if the sort column exists
                    DataView view = dtTable.DefaultView;
                    // The sort is applied only if the list table has a column whose name equals
                    // Mqs.OrderId; for example, OrderId 42 with IsDescending gives the sort
                    // expression "42 DESC".
                    if (dtTable.Columns.Contains(Mqs.OrderId.ToString()))
                        view.Sort = string.Format("{0}{1}", Mqs.OrderId, Mqs.IsDescending ? " DESC" : " ASC");
                    // ToTable copies the rows in view order, so the grid binds them already
                    // sorted.
                    dataTable = view.ToTable();

                    litTime.Text = sb.ToString();
                }
                catch (Exception ex)
                {
                    // A failed load is logged. The user sees an error only when a filter is active
                    // (FilterId > 0), and the method returns before the columns are rebuilt or
                    // bound.
                    OCLogger.WriteException(ex);
                    if (Mqs.FilterId > 0)
                    {
                        notifyError.Text = "Error in filter, could not load data, Please change/remove filter.";
                        notifyError.Visible = true;
                    }
                    return;
                }
            }


            if (DsDriver == null) return;
            count = DsDriver.Tables[1].Rows.Count;
            // Lets the host keep the search box while a filter is on, even if the filter matches
            // nothing.
            IsShowSearchBox = Mqs.IsFilteredSearch || count > 0; //Data in list or Filter is on

            // With no rows, the bulk toggle and panel are hidden; otherwise only admins see the
            // toggle.
            if (count < 1) //If no data in list, do not show ADM. Option
            {
                lnkShowAdm.Visible = false;
                IsShowBulk(false); //Hide all bulk actions
            }
            else lnkShowAdm.Visible = SessionSettings.IsAdmin;

            // clear grid columns for rebind
            grdMeta.Columns.Clear();

            // Columns are added in a fixed order: checkbox (admins only), star, detail icon
            // (unless hidden for the entity), then the data fields. Later code uses Columns[0] and
            // fixed cell positions, so it depends on this order.
            templateColumn = AddCheckboxColumn();
            templateColumn = CreateStarColumn();
            if (!MetaConstants.IsHideDetail(Mqs.Me))
            {
                templateColumn = CreateDetailIconColumn();
            }

            if (SessionSettings.IsAdmin)
            {
                // Admins get every visible field in Tables[1] column order, starting at column 1.
                // The same index i is used for the Tables[1] column and the Tables[0] row, so this
                // path assumes row i describes column i.
                for (int i = 1; i < DsDriver.Tables[1].Columns.Count; i++)
                {
                    if (isColumnVisible(i))
                    {
                        CreateTemplateColumn(i, out templateColumn);
                    }
                }
            }
            else
            {
                // Other users get data columns in metadata-row order. Rows whose column 15 equals
                // -2 are skipped; each remaining row adds the visible Tables[1] column whose name
                // equals the row's column 1.
                for (int rowIndex = 0; rowIndex < DsDriver.Tables[1].Columns.Count; rowIndex++)
                {
                    int columnFlag = Convert.ToInt32(DsDriver.Tables[0].Rows[rowIndex][15]);
                    if (columnFlag != -2)
                    {
                        string fieldId = DsDriver.Tables[0].Rows[rowIndex][1].ToString();
                        for (int i = 1; i < DsDriver.Tables[1].Columns.Count; i++)
                        {
                            if (isColumnVisible(i) && fieldId == DsDriver.Tables[1].Columns[i].ColumnName)
                            {
                                CreateTemplateColumn(i, out templateColumn);
                            }
                        }
                    }
                }
            }

            // The grid binds the sorted dataTable, not DsDriver.Tables[1].
            grdMeta.DataSource = dataTable;
            grdMeta.DataBind();
            if (SessionSettings.IsAdmin)
                grdMeta.Columns[0].Visible = tblBulk.Visible;

        }

        private GridTemplateColumn AddCheckboxColumn()
        {
            // For non-admins the new column is returned without being added to the grid.
            GridTemplateColumn checkboxColumn = new GridTemplateColumn();
            if (SessionSettings.IsAdmin)
            {
                checkboxColumn = new GridTemplateColumn();
                checkboxColumn.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
                checkboxColumn.ItemTemplate = new CheckBoxColumn();
                grdMeta.Columns.Add(checkboxColumn);
            }
            return checkboxColumn;
        }

        private GridTemplateColumn CreateStarColumn()
        {
            GridTemplateColumn starCol = new GridTemplateColumn();
            // The column is added before it is configured. The "stopPropagation" CSS class marks
            // this cell, like the detail-icon cell, apart from the row-click cells.
            grdMeta.Columns.Add(starCol);
            starCol.UniqueName = "starColumn";
            starCol.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            starCol.ItemStyle.Width = 16;
            starCol.ItemStyle.CssClass = "stopPropagation";
            starCol.ItemTemplate = new StarColumn();
            return starCol;
        }

        private GridTemplateColumn CreateDetailIconColumn()
        {
            GridTemplateColumn editCol = new GridTemplateColumn();
            editCol.UniqueName = "editColumn";
            editCol.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            editCol.ItemStyle.Width = 16;
            editCol.ItemStyle.CssClass = "stopPropagation";
            // Each row gets an icon that links to the read page; OnMetaListItemDataBound sets the
            // "hypEdit" link's target for each row.
            editCol.ItemTemplate = new EditColumn(ocr["Click to view detail"], "list.aspx");
            grdMeta.Columns.Add(editCol);
            return editCol;
        }

        /// <summary>
        /// Builds one data column from metadata index index. The header shows the field name and
        /// gets the sort arrow when this field is the current sort column. The cell template
        /// receives the field id, the database column name, the field type and the key field id.
        /// </summary>
        private void CreateTemplateColumn(int index, out GridTemplateColumn templateColumn)
        {
            templateColumn = new GridTemplateColumn();
            templateColumn.HeaderTemplate = new GridHeader(GetHeaderName(index), IsArrow(index), GetColumnId(index), Mqs);
            MetaConstants.MetaType type = GetType(index);
            if (type == MetaConstants.MetaType.HIDEMETAENTITYLINK)
                templateColumn.ItemStyle.CssClass = "stopPropagation";

            string columnId = DsDriver.Tables[1].Columns[index].ColumnName;
            // Finds the metadata row whose id equals this Tables[1] column name. dr[0] needs at
            // least one match.
            DataRow[] dr = DsDriver.Tables[0].Select("id = " + columnId);
            string columnName = dr[0]["columnName"].ToString();
            templateColumn.ItemTemplate = new MetaColumn(columnId, columnName, type, null, Mqs, GetUniqueIdColumnName());
            grdMeta.Columns.Add(templateColumn);
        }

        private bool IsArrow(int index)
        {
            // True when this column's field id, as text, equals Mqs.OrderId, which is the same
            // test LoadInitialize uses to choose the sort column.
            return (GetColumnId(index) == Mqs.OrderId.ToString()) ? true : false;
        }

        private string GetColumnId(int index)
        {
            return DsDriver.Tables[1].Columns[index].ColumnName;
        }

        private DataTable GetListTable(int index)
        {
            int listId = (int)DsDriver.Tables[0].Rows[index]["lookUpId"];
            return listId == -1 ? null : DsDriver.Tables[listId];
        }

        private MetaConstants.MetaType GetType(int index)
        {
            // The value is unboxed as short, so the "type" column must hold Int16 values or the
            // cast throws.
            return (MetaConstants.MetaType)(short)DsDriver.Tables[0].Rows[index]["type"];
        }

        private bool isColumnVisible(int index)
        {
            // Convert.ToBoolean accepts bool or numeric values, where any non-zero number counts
            // as visible.
            return Convert.ToBoolean(DsDriver.Tables[0].Rows[index]["isVisible"]);
        }

        private string GetHeaderName(int index)
        {
            return (string)DsDriver.Tables[0].Rows[index]["name"];
        }

        /// <summary>
        /// Utility function to get the key column name for the data set table.
        /// </summary>
        private string GetUniqueIdColumnName()
        {
            // Returns the id of the first metadata row typed KEYATTRIBUTE, or an empty string when
            // none exists. The scan runs again on every call, including once per bound row and
            // once per checked row.
            foreach (DataRow dr in DsDriver.Tables[0].Rows)
            {
                MetaConstants.MetaType type = (MetaConstants.MetaType)Convert.ToInt16(dr["type"]);
                if (type == MetaConstants.MetaType.KEYATTRIBUTE)
                {
                    return Convert.ToString(dr["id"]);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Called after each item is bound (both headers and rows).
        /// </summary>
        protected void OnMetaListItemDataBound(object sender, GridItemEventArgs e)
        {
            switch (e.Item.ItemType)
            {
                case GridItemType.Item:
                case GridItemType.AlternatingItem:
                    // Mqs.PrimaryKey is set to this row's key before the read URL is built and
                    // before BindStarFavorite runs, because both read it. After binding, it holds
                    // the last row's key.
                    Mqs.PrimaryKey = Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, GetUniqueIdColumnName()));
                    HyperLink edit = (HyperLink)e.Item.FindControl("hypEdit");
                    if (edit != null)
                    {
                        edit.NavigateUrl = ocr.AppPath(Mqs.ToString(MetaConstants.GetReadUrl(Mqs.Me)));
                    }
                    BindStarFavorite(sender, e);
                    MarkEmptyCellsForFirstAndLastName(e);
                    break;
            }
        }

        /// <summary>
        /// adding starred values to grid rows
        /// </summary>
        private void BindStarFavorite(object sender, GridItemEventArgs e)
        {
            // The star column is always added, so each data row contains this control. Its state
            // comes from the StarInfo loaded with the list.
            StarFavourite starFavourite = (StarFavourite)e.Item.FindControl("starFavourite");
            starFavourite.IsObjectStarred = StarInfo.IsObjectStarred(Mqs.PrimaryKey);
            starFavourite.ObjectId = Mqs.PrimaryKey;
            starFavourite.ObjectTypeId = (int)MetaConstants.GetObjectTypeFromEntity(Mqs.Me);
        }

        /// <summary>
        /// Prevents collapsing of first name and last name
        /// </summary>
        private void MarkEmptyCellsForFirstAndLastName(GridItemEventArgs e)
        {
            // Works on the fixed cell positions 5 and 6, and only when the first control in the
            // cell is a Literal. Empty text is replaced by a dimmed "- empty -" marker so the cell
            // does not collapse. Which fields fall in these cells depends on the column layout
            // built in LoadInitialize.
            if (e.Item.Cells.Count > 5 && e.Item.Cells[5].Controls.Count > 0)
            {
                Literal firstNameLiteral = e.Item.Cells[5].Controls[0] as Literal;
                if (firstNameLiteral != null)
                {
                    string firstName = firstNameLiteral.Text;
                    firstNameLiteral.Text = string.IsNullOrEmpty(firstName)
                                                ? "<i class=\"o-60\">- empty -</i>"
                                                : firstName;
                }
            }
            if (e.Item.Cells.Count > 6 && e.Item.Cells[6].Controls.Count > 0)
            {
                Literal lastNameLiteral = e.Item.Cells[6].Controls[0] as Literal;
                if (lastNameLiteral != null)
                {
                    string lastName = lastNameLiteral.Text;
                    lastNameLiteral.Text = string.IsNullOrEmpty(lastName)
                                                ? "<i class=\"o-60\">- empty -</i>"
                                                : lastName;
                }
            }
        }

        /// <summary>
        /// Runs each time the grid creates an item, including on postbacks, so the letter buttons
        /// exist again when their commands fire.
        /// </summary>
        protected void grdMeta_ItemCreated(object sender, GridItemEventArgs e)
        {
            if (e.Item is GridCommandItem)
            {
                GridCommandItem commandItem = e.Item as GridCommandItem;
                PlaceHolder ph = (PlaceHolder)commandItem.FindControl("PlaceHolder1");
                alphaVal = this.ViewState["value"]?.ToString() ?? string.Empty;
                // Character codes 65 to 90 give one button each for "A" through "Z". Each sends
                // the "alpha" command with its letter as the argument.
                for (int i = 65; i <= 90; i++)
                {
                    LinkButton lnk = new LinkButton();
                    string strVal = ((char)i).ToString();
                    lnk.Text = strVal;
                    lnk.CommandName = "alpha";
                    lnk.CommandArgument = strVal;
                    // The letter stored by grdMeta_ItemCommand gets padding and a grey background
                    // to mark the active filter.
                    if (strVal.Equals(alphaVal))
                    {
                        lnk.CssClass += " p-r-2 p-l-2";
                        lnk.BackColor = lnk.BorderColor = System.Drawing.Color.Gray;
                    }
                    ph.Controls.Add(lnk);
                }

                LinkButton lnkAll = new LinkButton();
                lnkAll.Text = "All";
                // "NoFilter" stores an empty search value instead of a letter.
                lnkAll.CommandName = "NoFilter";
                lnkAll.CssClass = "alphabets";
                ph.Controls.Add(lnkAll);
            }

            if (e.Item is GridPagerItem)
            {
                GridPagerItem pagerItem = e.Item as GridPagerItem;
                // Moves the numeric pager into the template's placeholder and keeps a reference to
                // the page-size combo for Page_PreRender.
                Control numericPager = pagerItem.GetNumericPager();
                OCComboBox1 = (OCCombobox)pagerItem.FindControl("OCComboBox1");
                Control pagerControl = pagerItem.FindControl("NumericPagerPlaceHolder");
                pagerControl.Controls.Add(numericPager);
            }

            if (e.Item is GridDataItem)
            {
                GridDataItem dataItem = e.Item as GridDataItem;
            }
        }

        protected void grdMeta_PageIndexChanged(object source, GridPageChangedEventArgs e)
        {
            // The new index is stored in Mqs.PageNum because Page_PreRender sets the grid page
            // from that value. Data loaded in Page_Load is reused, and only the columns are
            // rebuilt.
            Mqs.PageNum = ((OCGrid)source).CurrentPageIndex = e.NewPageIndex;
            LoadInitialize(false);
        }

        protected void grdMeta_ItemCommand(object sender, GridCommandEventArgs e)
        {
            string commandArg = null;

            switch (e.CommandName)
            {
                // The letter is kept in ViewState so later postbacks (see Page_Load) apply the
                // same search again.
                case "alpha":
                    commandArg = (string)e.CommandArgument;
                    this.ViewState["value"] = commandArg;
                    alphaVal = commandArg;
                    break;
                case "NoFilter":
                    // An empty string rather than null, so SortAlphabetically still runs and the
                    // following postbacks search with an empty value.
                    commandArg = "";
                    this.ViewState["value"] = commandArg;
                    break;
                case "RowClick":
                    // Resolves the clicked row's key the same way as data binding and redirects to
                    // that record's read page.
                    Mqs.PrimaryKey = Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, GetUniqueIdColumnName()));
                    Response.Redirect(ocr.AppPath(Mqs.ToString(MetaConstants.GetReadUrl(Mqs.Me))));
                    break;
            }

            // Commands other than "alpha" and "NoFilter" leave commandArg null and do not change
            // the search.
            if (commandArg != null)
            {
                SortAlphabetically(commandArg);
            }
        }

        /// <summary>
        /// Picks the column that letter searches run against, then reloads with value as the search
        /// text. It starts from metadata row 1, so Tables[0] needs at least two rows. ACCOUNT,
        /// CONTACT, DEAL, DOCUMENT and ATTACHMENT move to a named column when a row has it; for
        /// CONTACT, the id of the "last_name" row becomes SearchId. LEAD, TASK and other entities
        /// keep the row 1 default.
        /// </summary>
        private void SortAlphabetically(string value)
        {
            string colId = Convert.ToString(DsDriver.Tables[0].Rows[1]["id"]);

            foreach (DataRow dr in DsDriver.Tables[0].Rows)
            {
                switch (Mqs.Me)
                {
                    case MetaConstants.MetaEntity.ACCOUNT:
                        if ((string)dr["columnName"] == "account_name")
                        {
                            colId = Convert.ToString(dr["id"]);
                        }
                        break;
                    case MetaConstants.MetaEntity.CONTACT:
                        if ((string)dr["columnName"] == "last_name")
                        {
                            colId = Convert.ToString(dr["id"]);
                        }
                        break;
                    case MetaConstants.MetaEntity.DEAL:
                        if ((string)dr["columnName"] == "opportunity_title")
                        {
                            colId = Convert.ToString(dr["id"]);
                        }
                        break;
                    case MetaConstants.MetaEntity.DOCUMENT:
                        if ((string)dr["columnName"] == "name")
                        {
                            colId = Convert.ToString(dr["id"]);
                        }
                        break;
                    case MetaConstants.MetaEntity.ATTACHMENT:
                        if ((string)dr["columnName"] == "name")
                        {
                            colId = Convert.ToString(dr["id"]);
                        }
                        break;
                    case MetaConstants.MetaEntity.LEAD:
                        break;
                    case MetaConstants.MetaEntity.TASK:
                        break;
                }
            }

            Mqs.IsAlphabeticSearch = true;
            // FilterId is copied before the reload and written back after it, so Mqs.FilterId
            // after this call equals its value before the reload.
            int filterId = Mqs.FilterId;
            Mqs.SearchId = Convert.ToInt32(colId);
            Mqs.SearchStr = value;
            LoadInitialize();
            Mqs.FilterId = filterId;
        }

        /// <summary>
        /// Bulk delete selected entities
        /// </summary>
        protected void lnkBulkDelete_Click(object sender, EventArgs e)
        {
            // Gathers the keys of checked rows on the current page and deletes them in batches.
            // Then it steps back one page when past the first page, reloads and clears the "check
            // all" box.
            GridDataItem dataItem;
            CheckBox chkTemp;
            List<int> entityIds = new List<int> { };
            for (int i = 0; i < grdMeta.MasterTableView.Items.Count; i++)
            {
                dataItem = grdMeta.MasterTableView.Items[i];
                chkTemp = (CheckBox)dataItem.FindControl("chkBulk");
                if (chkTemp.Checked)
                {
                    // The grid row index is turned into an absolute Tables[1] row: on page 2
                    // (zero-based) with 25 rows per page, row 3 maps to row 2*25+3 = 53. The key
                    // must be stored as Int32 for this unboxing.
                    entityIds.Add((int)DsDriver.Tables[1].Rows[(Mqs.PageNum * grdMeta.PageSize + i)][GetUniqueIdColumnName()]);
                }
            }
            if (entityIds.Count == 0)
            {
                trResultMsg.Visible = true;
                lblResult.Text = "Please select the " + entityName + "(s) you want to delete.";
                lblResult.ForeColor = Color.Red;
            }
            else
            {
                batchDelete(Mqs, entityIds);
                if ((Mqs.PageNum == grdMeta.CurrentPageIndex) && Mqs.PageNum > 0)
                    Mqs.PageNum = Mqs.PageNum - 1;
                LoadInitialize();
                if (chkCheckAll.Checked)
                {
                    chkCheckAll.Checked = false;
                }
            }
        }

        /// <summary>
        /// Deletes in chunks of at most deleteLimit ids and calls itself for the rest; with a limit
        /// of 100, 250 ids go as 100, 100 and 50. Attachments are removed only for a chunk whose
        /// Delete returns a positive count. This relies on deleteLimit being positive so each call
        /// shrinks the list.
        /// </summary>
        protected void batchDelete(MetaQueryString Mqs, List<int> contactIds)
        {
            if (contactIds.Count > deleteLimit)
            {
                List<int> tempContactIds = contactIds.GetRange(0, deleteLimit);
                int success = new MetaDB().Delete(Mqs.Me, Mqs.ExternalId, tempContactIds, SessionSettings.UserId, SessionSettings.GroupId);
                if (success > 0)
                {
                    DocumentDB doc = new DocumentDB();
                    doc.RemoveAllMetaAttachments(Mqs.Me, tempContactIds, SessionSettings.UserId);
                }
                batchDelete(Mqs, contactIds.GetRange(deleteLimit, (contactIds.Count - deleteLimit)));
            }
            else
            {
                int result2 = new MetaDB().Delete(Mqs.Me, Mqs.ExternalId, contactIds, SessionSettings.UserId, SessionSettings.GroupId);
                if (result2 > 0)
                {
                    DocumentDB doc = new DocumentDB();
                    doc.RemoveAllMetaAttachments(Mqs.Me, contactIds, SessionSettings.UserId);
                }
            }
        }

        protected void lnkBulkReassignGo_Click(object sender, EventArgs e)
        {
            GridDataItem dataItem;
            CheckBox chkTemp;
            int entityId;
            int entityChecked = 0;

            // This compares against Constants.NotAvailable, while lnkBulkAllReassign_Click checks
            // for the placeholder by its index.
            int selectedUserId = Convert.ToInt32(ddlBulkReassign.SelectedValue);
            if (selectedUserId == Constants.NotAvailable)
            {
                trResultMsg.Visible = true;
                lblResult.Text = ocr["Select a user to Re-Assign."];
                lblResult.ForeColor = Color.Red;
            }
            else
            {
                // Owners are changed row by row as checked boxes are found, and the check that
                // something was selected comes afterwards. The record key is taken by absolute row
                // position, as in lnkBulkDelete_Click.
                for (int i = 0; i < grdMeta.Items.Count; i++)
                {
                    dataItem = grdMeta.MasterTableView.Items[i];
                    chkTemp = (CheckBox)dataItem.FindControl("chkBulk");
                    if (chkTemp.Checked)
                    {
                        entityChecked++;
                        entityId = (int)DsDriver.Tables[1].Rows[(Mqs.PageNum * grdMeta.PageSize + i)][GetUniqueIdColumnName()];
                        if (selectedUserId != -1) //meaning from Unknown
                        {
                            MetaDB db = new MetaDB();
                            db.SetMetaOwner(Mqs.Me, Mqs.ExternalId, entityId, selectedUserId, -1, OwnerLabel, ddlBulkReassign.SelectedItem.Text, SessionSettings.UserId, SessionSettings.GroupId);
                        }
                    }
                }
                if (entityChecked == 0)
                {
                    trResultMsg.Visible = true;
                    lblResult.Text = "Error: Select " + entityName + "(s) to Reassign.";
                    lblResult.ForeColor = Color.Red;
                }
                else LoadInitialize();
            }
        }

        /// <summary>
        /// Delete all entities entities
        /// </summary>
        protected void lnkBulkAllDelete_Click(object sender, EventArgs e)
        {
            // "All" means every row the current Mqs query returns, so an active filter or letter
            // search limits the deletion. Column 0 of each row is taken as the record id and must
            // be an Int32.
            try
            {
                List<int> entityIds = new List<int> { };
                DataSet ds = MetaDataSet.GetDataSet(Mqs);
                foreach (DataRow dr in ds.Tables[1].Rows)
                {
                    entityIds.Add((int)dr[0]);
                }
                batchDelete(Mqs, entityIds);

                //Report success
                trResultMsg.Visible = true;
                lblResult.Text = ocr["All Items Successfully Deleted"];
                lblResult.ForeColor = Color.Green;
                // After the delete, the search and filter are cleared so the reload shows the
                // unfiltered list.
                Mqs.SearchId = 0;
                Mqs.SearchStr = "";
                Mqs.FilterId = -1;
                LoadInitialize();

            }
            catch (Exception err)
            {
                trResultMsg.Visible = true;
                lblResult.Text = "Error: Could not delete all items: " + err.Message;
                lblResult.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Adds the specific tag to the select objects
        /// </summary>
        protected void lnkBulkAssignTagChecked_Click(object sender, EventArgs e)
        {
            int entityChecked = 0;

            // Nothing is done unless a tag is selected and its id is positive. Whether the tag is
            // added or removed depends on cmbTagAddRemove, read separately for each object in
            // AddOrRemoveTag.
            if (cmbTags.SelectedIndex == Constants.NotAvailable)
            {
                trResultMsg.Visible = true;
                lblResult.Text = ocr["Error: Select a tag to Add/Remove"];
                lblResult.ForeColor = Color.Red;
            }
            else
            {
                int tagId = Convert.ToInt32(cmbTags.SelectedValue);
                if (tagId > 0)
                {
                    for (int i = 0; i < grdMeta.Items.Count; i++)
                    {
                        GridDataItem dataItem = grdMeta.MasterTableView.Items[i];
                        CheckBox chkTemp = (CheckBox)dataItem.FindControl("chkBulk");
                        if (chkTemp.Checked)
                        {
                            entityChecked++;
                            // The same absolute row mapping as the other bulk handlers: PageNum *
                            // PageSize + grid row index.
                            int objectId = (int)DsDriver.Tables[1].Rows[(Mqs.PageNum * grdMeta.PageSize + i)][GetUniqueIdColumnName()];
                            ObjectType objectType = MetaConstants.GetObjectTypeFromEntity(Mqs.Me);

                            AddOrRemoveTag(objectType, objectId, tagId);
                        }
                    }
                    if (entityChecked == 0)
                    {
                        trResultMsg.Visible = true;
                        lblResult.Text = "Error: Select " + entityName + "(s) to Add/Remove tags.";
                        lblResult.ForeColor = Color.Red;
                    }
                    else
                    {
                        trResultMsg.Visible = true;
                        lblResult.Text = cmbTagAddRemove.SelectedValue == "1" ? ocr["Successfully applied the tag to selected items"] : ocr["Successfully removed the tag to selected items"];
                        lblResult.ForeColor = Color.Green;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the tag to every row the current Mqs query returns, taking column 0 of each row
        /// as the object id. The list is reloaded whether or not an exception was caught.
        /// </summary>
        protected void lnkBulkAssignTagAll_Click(object sender, EventArgs e)
        {
            if (cmbTags.SelectedIndex == 0)
            {
                trResultMsg.Visible = true;
                lblResult.Text = ocr["Error: Select a tag to Add/Remove"];
                lblResult.ForeColor = Color.Red;
            }
            else
            {
                try
                {
                    int tagId = Convert.ToInt32(cmbTags.SelectedValue);
                    DataSet ds = MetaDataSet.GetDataSet(Mqs);
                    foreach (DataRow dr in ds.Tables[1].Rows)
                    {
                        int objectId = (int)dr[0];
                        ObjectType objectType = MetaConstants.GetObjectTypeFromEntity(Mqs.Me);
                        AddOrRemoveTag(objectType, objectId, tagId);
                    }
                    trResultMsg.Visible = true;
                    lblResult.Text = cmbTagAddRemove.SelectedValue == "1" ? ocr["Successfully applied the tag to all items"] : ocr["Successfully removed the tag to all items"];
                    lblResult.ForeColor = Color.Green;
                }
                catch
                {
                    trResultMsg.Visible = true;
                    lblResult.Text = ocr["Error: Could not reassign all items"];
                    lblResult.ForeColor = Color.Red;
                }
                LoadInitialize();
            }
        }

        /// <summary>
        /// A cmbTagAddRemove value of "1" inserts the tag link; any other value, including an empty
        /// one, deletes it.
        /// </summary>
        private void AddOrRemoveTag(ObjectType objectType, int objectId, int tagId)
        {
            if (cmbTagAddRemove.SelectedValue == "1")
            {
                new TagDB().InsertTagObject(tagId, objectType, objectId, SessionSettings.UserId);
            }
            else
            {
                new TagDB().DeleteTagObject(objectType, objectId, tagId);
            }
        }

        /// <summary>
        /// Re-assign all items
        /// </summary>
        protected void lnkBulkAllReassign_Click(object sender, EventArgs e)
        {
            // Index 0 is the "-- Select User --" placeholder added in IsShowBulk.
            if (ddlBulkReassign.SelectedIndex == 0)
            {
                trResultMsg.Visible = true;
                lblResult.Text = ocr["Error: Please select a user to reassign"];
                lblResult.ForeColor = Color.Red;
            }
            else
            {
                try
                {
                    DataSet ds = MetaDataSet.GetDataSet(Mqs);
                    // Every row the current query returns gets the selected user as owner. The
                    // success message is set inside the loop, so an empty result set shows no
                    // message.
                    foreach (DataRow dr in ds.Tables[1].Rows)
                    {
                        new MetaDB().SetMetaOwner(Mqs.Me, Mqs.ExternalId, (int)dr[0], Convert.ToInt32(ddlBulkReassign.SelectedValue), -1, OwnerLabel, ddlBulkReassign.SelectedItem.Text, SessionSettings.UserId, SessionSettings.GroupId);
                        trResultMsg.Visible = true;
                        lblResult.Text = ocr["All Items Successfully Reassigned"];
                        lblResult.ForeColor = Color.Green;
                    }
                }
                catch
                {
                    trResultMsg.Visible = true;
                    lblResult.Text = ocr["Error: Could not reassign all items"];
                    lblResult.ForeColor = Color.Red;
                }
                LoadInitialize();
            }
        }

        /// <summary>
        /// Enables / Disables admin operations on the grid.
        /// </summary>
        protected void lnkShowAdm_Click(object sender, EventArgs e)
        {
            // The toggle is visible only to admins, so Columns[0] here is always the checkbox
            // column, and it follows the new visibility of the panel.
            bool isHide = tblBulk.Visible;
            IsShowBulk(!isHide);
            grdMeta.Columns[0].Visible = tblBulk.Visible;
        }

        protected void exportBtn_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            try
            {
                if (e.CommandName == "Export")
                {
                    ConfigureExportSettings();
                    string selectedFormat = RadExportCombo.SelectedValue;
                    string selectedRange = RadViewCombo.SelectedValue;
                    // "currentview" exports only the visible page and "completedata" exports all
                    // rows. Any other value leaves IgnorePaging as it was.
                    switch (selectedRange)
                    {
                        case "currentview":
                            grdMeta.ExportSettings.IgnorePaging = false;
                            break;
                        case "completedata":
                            grdMeta.ExportSettings.IgnorePaging = true;
                            break;
                    }
                    grdMeta.ExportSettings.ExportOnlyData = true;
                    switch (selectedFormat)
                    {
                        case "WORD":
                            grdMeta.MasterTableView.ExportToWord();
                            break;
                        case "EXCEL":
                            // "EXCEL" writes an HTML-based Excel file, and "EXCELML" writes the
                            // ExcelML XML format.
                            grdMeta.ExportSettings.Excel.Format = GridExcelExportFormat.Html;
                            grdMeta.MasterTableView.ExportToExcel();
                            break;
                        case "EXCELML":
                            grdMeta.ExportSettings.Excel.Format = GridExcelExportFormat.ExcelML;
                            grdMeta.MasterTableView.ExportToExcel();
                            break;
                        case "PDF":
                            grdMeta.MasterTableView.ExportToPdf();
                            break;
                        case "CSV":
                            // The CSV export uses tab-separated columns and newline-separated
                            // rows.
                            grdMeta.ExportSettings.Csv.ColumnDelimiter = GridCsvDelimiter.Tab;
                            grdMeta.ExportSettings.Csv.RowDelimiter = GridCsvDelimiter.NewLine;
                            grdMeta.MasterTableView.ExportToCSV();
                            break;
                    }
                }
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Every export uses the same file name and opens in a new window with data only.
        /// </summary>
        private void ConfigureExportSettings()
        {
            grdMeta.ExportSettings.FileName = "ContactList";
            grdMeta.ExportSettings.OpenInNewWindow = true;
            grdMeta.ExportSettings.ExportOnlyData = true;
        }

        #endregion Events
    }
}
