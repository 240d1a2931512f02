/*
 * Shows every project of the session group in a grid, with per-row delete and edit controls
 * governed by the user's security objects and footer filter combos fed from the same data.
 * Page_Init reads the optional account id, loads the group profile and the user's default security
 * objects, and relabels the name columns and date formats to match. Page_Load rebinds the grid on
 * each request through loadProjectList, which keeps the table in dt so the footer can use it.
 * ItemCreated styles rows, attaches the delete handler, applies permissions and fills the footer
 * combos; ItemDataBound stores projectId in the remove link. securityObjects, indexed by
 * ObjectType cast to int, is read both there and in getNavigateUrl.
 */
namespace LorriLia.Projects
{
    using System;
    using System.Data;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static BusinessLayer.BusinessConstants;
    using static BusinessLayer.Framework.Constants;
    using BusinessLayer.Projects;
    using BusinessLayer.Security;
    using BusinessLayer.Framework.Profile;
    using BusinessLayer.Metabase;
    using Component.Web.UI;
    using CustomControl;
    using DBLayer.Desktop;
    using DBLayer.Metabase;
    using DBLayer.Framework;
    using DBLayer.Projects;
    using DBLayer.Security;
    using General;
    using Telerik.Web.UI;
    using UserControl;
    using Utils;
    public class Projects : OCPage
    {
        protected ActivitiesStream activityStream;
        protected OCGrid grdProjectList;
        protected Notify notifyMsg;
        protected OCResources ocr;
        public NewImportButton btnList;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected ZenreNoResource ZenreNoResource1;
        protected Menus menuup;
        protected Label lblProjectName;
        protected HtmlTableRow trNoData;
        protected Localize loc21;

        protected string helpurl = string.Empty;
        private bool AccessDelete = true;
        private bool AccessWrite = true;
        /// <summary>
        /// Stays Constants.NotAvailable unless a non-empty id query value is present.
        /// </summary>
        protected int AccountId = Constants.NotAvailable;
        /// <summary>
        /// Shared between loadProjectList and the footer branch of grdProjectList_ItemCreated; it
        /// is null until the list is loaded in the current request.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Overwritten with PROJECT or ACCOUNT just before each lookup into securityObjects.
        /// </summary>
        private ObjectType objectType;
        /// <summary>
        /// Filled once in Page_Init for ALL_OBJECTS and indexed by (int)ObjectType.
        /// </summary>
        private SecurityObject[] securityObjects;
        private ProjectGroupProfile projectGroupProfile;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            btnList.Visible = SessionSettings.IsAllowed(AccessFunction.CREATE_PROJECT);
            projectGroupProfile = new ProfileDB().GetProjectGroupProfile(SessionSettings.GroupId);
            if (Request.QueryString["id"] != null && Request.QueryString["id"] != string.Empty)
            {
                // Convert.ToInt32 throws on a non-numeric id.
                AccountId = Convert.ToInt32(Request.QueryString["id"]);
            }

            var secDb = new SecurityObjectDB();
            objectType = ObjectType.ALL_OBJECTS;
            securityObjects = secDb.GetSecurityObjectsDefault(SessionSettings.GroupId, objectType, SessionSettings.UserId);

            SetLastVisitedApplicationId(BusinessLayer.Framework.Constants.ApplicationType.PROJECTS);
            // These lookups require the markup to define columns with these unique names and
            // types; a missing column gives null and a different type fails the cast.
            var ocTmSheetdateColumn = (GridDateTimeColumn)grdProjectList.Columns.FindByUniqueName("startDate");
            var ocTmSheetEnddateColumn = (GridDateTimeColumn)grdProjectList.Columns.FindByUniqueName("endDate");
            var projectNameTemplateColumn = (OCGridTemplateColumn)grdProjectList.Columns.FindByUniqueName("projectName");
            // An alias of "Job" gives the header "Job Name".
            projectNameTemplateColumn.HeaderText = projectGroupProfile.ProjectAlias + " Name";
            var accountNameTemplateColumn = (OCGridTemplateColumn)grdProjectList.Columns.FindByUniqueName("accountName");
            accountNameTemplateColumn.HeaderText = projectGroupProfile.AccountAlias + " Name";
            // With a culture whose short date pattern is "M/d/yyyy" the format becomes
            // "{0:M/d/yyyy}".
            ocTmSheetdateColumn.DataFormatString = "{0:" + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + "}";
            ocTmSheetEnddateColumn.DataFormatString = "{0:" + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + "}";
            
            lblProjectName.Text = projectGroupProfile.ProjectAlias;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(1);
            loadProjectList();

            activityStream.ApplicationType = (int)ApplicationType.PROJECT_LIST;
            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("projects.html#projects.understanding_lorrilia_projects.overview");
            SetFramework(true, (int)ApplicationType.PROJECTS, menuup.GetMenuItem(1).Text, helpurl,"");
            SetLastVisitedApplicationId(BusinessLayer.Framework.Constants.ApplicationType.PROJECTS);

            // The id and aName query values are passed through unchanged; a missing one
            // concatenates as empty text.
            btnList.AddNavigateUrl = ocr.AppPath(string.Format("projects/newproject.aspx?id=" + Request.QueryString["id"] + "&aName=" + Request.QueryString["aName"]));
            btnList.ImportButtonTooltip = "Import Timesheets";
            btnList.AddButtonTooltip = "Create a New Project";
            btnList.ImportButtonVisible = false;
        }

        protected void loadProjectList()
        {
            // The list covers the whole group and is not narrowed by AccountId.
            dt = new ProjectDB().GetProjectList(SessionSettings.GroupId).Tables[0];
            
            grdProjectList.DataSource = dt;
            grdProjectList.DataBind();

        }

        protected void OnRemoveCommand(object source, CommandEventArgs e)
        {
            var selectedId = Convert.ToInt32(e.CommandArgument);
            var projectDB = new ProjectDB();
            // Deletes by the projectId taken from CommandArgument, then rebinds so the row
            // disappears.
            projectDB.DeleteProject(Convert.ToInt32(selectedId));
            loadProjectList();
        }

        protected void grdProjectList_ItemCreated(object sender, GridItemEventArgs e)
        {
            // Data rows start with the icon panel dimmed to 20% opacity, using both the standard
            // and the older IE filter syntax; mouseover and mouseout call the highlightIcon and
            // dimIcon scripts.
            var dataItem = e.Item as GridDataItem;
            if (dataItem != null)
            {
                using (var panel = dataItem.FindControl("iconsPanel") as Panel)
                {
                    panel.Style.Add("opacity", "0.2");
                    panel.Style.Add("filter", "alpha(opacity=20)");
                }
                dataItem.Attributes["onmouseover"] = "highlightIcon(this, \"iconsPanel\")";
                dataItem.Attributes["onmouseout"] = "dimIcon(this, \"iconsPanel\")";
            }

            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                var btnRemove = (LinkButton)e.Item.FindControl("btnRemove");
                btnRemove.Command += OnRemoveCommand;
                btnRemove.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Delete this Project?"]));

                var hypEdit = (HyperLink)e.Item.FindControl("hypEdit");
                // Points the lookup at the project entry of securityObjects.
                objectType = ObjectType.PROJECT;
                // Admins keep both controls; other users see delete and edit only when their
                // project security object grants delete or write.
                if (!SessionSettings.IsAdmin)
                {
                    btnRemove.Visible = securityObjects[(int)objectType].AccessDelete;
                    hypEdit.Visible = securityObjects[(int)objectType].AccessWrite;
                }
            }

            if (e.Item.ItemType == GridItemType.Footer)
            {
                // When the footer is created before loadProjectList has run in this request, dt is
                // still null and the combos are left unfilled.
                if (null != dt)
                {
                    var ocComboProjects = (OCCombobox)e.Item.FindControl("ocComboProjects");
                    var ocComboAccounts = (OCCombobox)e.Item.FindControl("ocComboAccounts");

                    ocComboProjects.DataSource = dt;
                    // The account combo gets one row per distinct account name rather than one per
                    // project.
                    ocComboAccounts.DataSource = this.SelectDistinct("accountTable", dt, "accountName");
                }
            }
        }

        /// <summary>
        /// Returns a one-column table of the distinct values of FieldName, keeping the source
        /// column type. Select with an empty filter and FieldName as sort puts equal values next to
        /// each other, so a value is added only when it differs from the previous one. For example,
        /// Beta, Alpha, Beta sorts to Alpha, Beta, Beta and yields Alpha and Beta.
        /// </summary>
        public DataTable SelectDistinct(string TableName, DataTable SourceTable, string FieldName)
        {
            var dt = new DataTable(TableName);
            dt.Columns.Add(FieldName, SourceTable.Columns[FieldName].DataType);
            object LastValue = null;

            foreach (DataRow dr in SourceTable.Select("", FieldName))
            {
                // LastValue is null only before the first row, so the first row is always added;
                // DBNull.Value is not null and goes through ColumnEqual.
                if (LastValue == null || !(ColumnEqual(LastValue, dr[FieldName])))
                {
                    LastValue = dr[FieldName];
                    dt.Rows.Add(new[] { LastValue });
                }
            }
            return dt;
        }

        
        /// <summary>
        /// Opens the new project page, passing through the current id and aName values.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath("projects/newproject.aspx" + "?id=" + Request.QueryString["id"] + "&aName=" + Request.QueryString["aName"]));
        }

        /// <summary>
        /// Opens the new account page.
        /// </summary>
        private void btnAccNew_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath("projects/newaccount.aspx"));
        }

        private bool ColumnEqual(object A, object B)
        {
            // Compares two values to see if they are equal. Also compares DBNULL.Value.
            // Note: If your DataTable contains object fields, then you must extend this
            // function to handle them in a meaningful way if you intend to group on them.

            if (A == DBNull.Value && B == DBNull.Value) return true; // both are DBNull.Value
            if (A == DBNull.Value || B == DBNull.Value) return false; // only one is DBNull.Value
            return (A.Equals(B));  // value type standard comparison
        }

        protected void grdProjectList_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                DataRowView drv = (DataRowView)e.Item.DataItem;
                if (drv != null)
                {
                    var btnRemove = (LinkButton)e.Item.FindControl("btnRemove");
                    // The remove link carries the row's projectId for OnRemoveCommand.
                    btnRemove.CommandArgument = drv["projectId"].ToString();
                }
            }
        }

		/// <summary>
		/// Returns a link for a row by kind: for example, prjId 7 with "edit" gives
		/// editProject.aspx?pid=7&amp;pkey=7 under the application path. view adds mid set to the
		/// DOCUMENT entity number and an empty show; account returns the account edit link only to
		/// admins or users with write access on accounts; any other kind returns an empty string.
		/// ProtectAccess is called before any link is built.
		/// </summary>
		protected string getNavigateUrl(object accId, object prjId, object type)
		{
            ocr = new OCResources();
            var navUrl = string.Empty;

            OCAccessSecurity.ProtectAccess(AccessFunction.PROJECT_PERMISSION, ocr["You do not have permission to view project details. Please contact your System Administrator"]);
            switch(type.ToString())
            {
                case "view":
                    navUrl = ocr.AppPath("projects/viewProject.aspx") + "?pid=" + (prjId != null ? prjId.ToString() : null) + "&pkey=" + prjId + "&mid=" + ((int) MetaConstants.MetaEntity.DOCUMENT) + "&show=";
                    break;
                case "edit":
                    navUrl = ocr.AppPath("projects/editProject.aspx") + "?pid=" + (prjId != null ? prjId.ToString() : null) + "&pkey=" + prjId;
                    break;
                case "account":
                    objectType = ObjectType.ACCOUNT;
                    if (SessionSettings.IsAdmin)
                    {
                        navUrl = ocr.AppPath("projects/accountedit.aspx") + "?id=" + (accId != null ? accId.ToString() : null) + "&isClient=true";
                        break;
                    }
                    // Uses the account entry of securityObjects loaded in Page_Init.
                    if (securityObjects[(int)objectType].AccessWrite)
                    {
                        navUrl = ocr.AppPath("projects/accountedit.aspx") + "?id=" + (accId != null ? accId.ToString() : null) + "&isClient=true";
                        break;
                    }
                    navUrl = "";
                    break;
            }

            return navUrl;

        }

        /// <summary>
        /// Clears the filter on every rendered bound column and every template column except
        /// isActive, which is set to Y, so after Rebind the grid lists only active projects.
        /// </summary>
        protected void btnShowAll_Click(object sender, EventArgs e)
        {
            grdProjectList.MasterTableView.FilterExpression = string.Empty;
            foreach (GridColumn column in grdProjectList.MasterTableView.RenderColumns)
            {
                if (column is GridBoundColumn)
                {
                    GridBoundColumn item = column as GridBoundColumn;
                    item.CurrentFilterValue = string.Empty;
                }
                else if (column is OCGridTemplateColumn)
                {
                    OCGridTemplateColumn item = column as OCGridTemplateColumn;
                    item.CurrentFilterValue = item.UniqueName == "isActive" ? "Y" : string.Empty;
                }
            }
            grdProjectList.MasterTableView.FilterExpression = "([isActive] = 'Y')";
            grdProjectList.MasterTableView.Rebind();
        }

        /// <summary>
        /// Kinds other than view or edit return no icon markup.
        /// </summary>
        protected string getIconUrl(object imgType)
        {
            string imagePath = string.Empty;
            switch (imgType.ToString())
            {
                case "view":
                    imagePath = "<i class=\"icon-oc-view HyperLinkIcon\"></i>";
                    break;
                case "edit":
                    imagePath = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";
                    break;
            }
            return imagePath;
        }

        protected string getDate(object dateTime)
        {
            // DBNull gives empty text; any other value goes through Convert.ToDateTime, which
            // throws on a value it cannot convert.
            return Convert.IsDBNull(dateTime) ? string.Empty : OCConvert.ToShortDateString(Convert.ToDateTime(dateTime));
        }

        protected string getActiveState(object isActive)
        {
            // Only a value equal to "Y" (case-sensitive) after ReplaceDBNull shows "Yes"; anything
            // else shows "No".
            return (OCConvert.ReplaceDBNull(isActive.ToString(), "N") == "Y") ? "Yes" : "No";
        }

        /// <summary>
        /// Handlers are attached before base.OnInit raises Init.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Init += Page_Init;
            Load += Page_Load;
            grdProjectList.ItemCreated += grdProjectList_ItemCreated;
            grdProjectList.ItemDataBound += grdProjectList_ItemDataBound;
        }
    }
}
