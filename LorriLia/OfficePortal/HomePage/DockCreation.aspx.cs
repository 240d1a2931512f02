/*
 * Serves the page that creates a new dock or edits a saved one, chosen from the query string.
 * Page_Init reads appId, editMode and id into fields. Page_Load takes the edit path only when
 * editMode is true and id is positive; otherwise it treats id as the DockControlId of a dock type
 * from officeportal/dock-types.xml. Both paths load a settings control (a DockBase) into the
 * placeholder on every request. That lets btnCreate_Click read its ControlInfo and either update
 * the dock or insert a new one through DockDB before it returns to the home page.
 */
using System;
using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.DBLayer.Framework;
using LorriLia.General;
using LorriLia.Utils;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;
using System.Web.Configuration;

namespace LorriLia.OfficePortal.HomePage
{
    public class DockCreation : OCPage
    {
        /// <summary>
        /// Settings control loaded during this request; it stays null when the dock or dock type
        /// has no edit control URL.
        /// </summary>
        DockBase Control;
        /// <summary>
        /// In edit mode the id of a saved dock; in new mode it is matched against the DockControlId
        /// of a configured dock type.
        /// </summary>
        private int dockId = 0;
        private bool isEditMode = false;
        int applicationId;
        protected Menus menuup;
        private DockDB dockDb;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected Telerik.Web.UI.RadScriptManager RadScriptManager1;
        protected System.Web.UI.HtmlControls.HtmlInputHidden hdnIsAdminOnly;
        protected System.Web.UI.WebControls.Label lblHeader;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divDockSettings;
        protected System.Web.UI.WebControls.PlaceHolder ph;
        protected System.Web.UI.HtmlControls.HtmlTable tblDockInfo;
        protected System.Web.UI.WebControls.TextBox txtTitle;
        protected System.Web.UI.WebControls.TextBox txtHelp;
        protected LorriLia.Component.Web.UI.OCCombobox ddlZones;
        protected System.Web.UI.WebControls.Literal litCategory;
        protected LorriLia.Component.Web.UI.OcButton btnCreate;
        protected System.Web.UI.WebControls.LinkButton btnCancel;

        public static string GetConnectionString()
        {
            return System.Web.Configuration.WebConfigurationManager.ConnectionStrings["DbString"]?.ToString() ?? string.Empty;
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            menuup.Select(2);
            dockDb = new DockDB(GetConnectionString());
            // A missing appId converts to 0; a non-numeric value throws FormatException.
            applicationId = Convert.ToInt32(Request.QueryString["appId"]);
            if (!string.IsNullOrEmpty(Request.QueryString["editMode"]))
            {
                // Convert.ToBoolean accepts only true or false, in any letter case; other text
                // throws.
                isEditMode = Convert.ToBoolean(Request.QueryString["editMode"]);
            }
            if (!string.IsNullOrEmpty(Request.QueryString["id"]))
            {
                dockId = Convert.ToInt32(Request.QueryString["id"]);
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // editMode=true without a positive id still falls through to the new-dock path.
            if (isEditMode && dockId > 0)
            {
                SetEditPageMode();
            }
            else
            {
                SetNewPageMode();
            }
        }

        private List<DockConfigInfo> ReadDocksFromConfig()
        {
            var configDocks = dockDb.GetDocksFromConfig("officeportal/dock-types.xml");
            // Keeps every type that is not admin-only, and admin-only types only when the session
            // user is an admin.
            return configDocks.Where(s => !s.IsAdminOnly || s.IsAdminOnly == SessionSettings.IsAdmin).ToList();
        }

        private void SetNewPageMode()
        {
            var dockConfigInfo = GetPropertyFromConfig();
            SetValues(dockConfigInfo);
            LoadUserControlForAdd(dockConfigInfo);
        }

        private void SetEditPageMode()
        {
            List<DockInfo> allDockConfig = dockDb.GetAllDocks(SessionSettings.GroupId, SessionSettings.UserId, applicationId, SessionSettings.IsAdmin);
            DockInfo dockInfoFiltered = allDockConfig.Find(p => p.DockId == dockId);

            // Fields are filled from the saved dock only on the first request, so a postback keeps
            // the text the user typed for btnCreate_Click to save.
            if (!IsPostBack)
            {
                SetScreenValues(dockInfoFiltered);
            }
            // Runs on postbacks as well, because the dynamically loaded control must be present
            // again for its ControlInfo to be read when Create is clicked.
            LoadUserControlForEdit(dockInfoFiltered);
        }

        private void LoadUserControlForEdit(DockInfo dockInfoFiltered)
        {
            lblHeader.Text = "Edit Dock";
            OCResources resources = new OCResources();
            // With no edit control the settings section is hidden and Control stays null, which
            // the update then saves as an empty dock JSON.
            if (dockInfoFiltered.EditControlUrl.Length == 0)
            {
                divDockSettings.Visible = false;
            }
            else
            {
                Control = LoadControl(resources.AppPath(dockInfoFiltered.EditControlUrl)) as DockBase;
                if (!string.IsNullOrEmpty(dockInfoFiltered.DockJson))
                {
                    // Saved settings are handed to the control before it joins the page, so it
                    // starts from the stored values.
                    Control.ControlInfo = dockInfoFiltered.DockJson;
                }
                ph.Controls.Add(Control);
            }
        }
        private void LoadUserControlForAdd(DockConfigInfo dockConfigInfo)
        {            
            lblHeader.Text = "New Dock";
            OCResources resources = new OCResources();
            if (dockConfigInfo.Edit.Length == 0)
            {
                divDockSettings.Visible = false;
            }
            else
            {
                Control = LoadControl(resources.AppPath(dockConfigInfo.Edit)) as DockBase;
                ph.Controls.Add(Control);
            }

        }

        private void SetScreenValues(DockInfo dockInfo)
        {            
            ddlZones.SelectedValue = dockInfo.DockZoneId;

            txtTitle.Text = dockInfo.Title;
            txtHelp.Text = dockInfo.HelpText;
            litCategory.Text = dockInfo.Category;
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel returns a new dock to the dock selection list for the same application, and
            // an edited dock to the dashboard in edit mode.
            if (!isEditMode)
            {
                Response.Redirect(string.Format("selectdock.aspx?appId={0}", applicationId));
            }
            else
            {
                Response.Redirect("homepage.aspx?mode=E");

            }
        }

        protected void btnCreate_Click(object sender, EventArgs e)
        {
            if (isEditMode)
            {                
                string zone = GetZone();
                // The update takes the trimmed title and help text and the zone picked in the
                // combobox.
                dockDb.UpdateDock(dockId, SessionSettings.UserId, txtTitle.Text.Trim(), txtHelp.Text.Trim(), zone, Control == null ? "" : Control.ControlInfo);
            }
            else
            {
                // A new dock's fields come from the form plus the dock type entry found again by
                // dockId.
                var dockInfo = GetValuesFromUI();
                if (dockInfo != null)
                {
                    dockDb.InsertDock(dockInfo, SessionSettings.GroupId, SessionSettings.UserId);
                }
            }

            Response.Redirect("homepage.aspx");
        }

        private DockConfigInfo GetPropertyFromConfig()
        {            
            List<DockConfigInfo> dockConfigInfo = ReadDocksFromConfig();
            // Returns the first dock type whose DockControlId equals dockId, or null when none of
            // the visible types matches.
            return dockConfigInfo.Find(d => d.DockControlId == dockId);

        }
        private DockInfo GetValuesFromUI()
        {
            var dockInfo = GetPropertyFromConfig();
            
            var dockInfoObj = new DockInfo
            {
                Title = txtTitle.Text,
                HelpText = txtHelp.Text,
                Category = litCategory.Text,                
                IsAdminOnly = Convert.ToBoolean(hdnIsAdminOnly.Value),
                UserControlUrl = dockInfo.View,
                DockZoneId = GetZone(),
                ApplicationId = applicationId
            };
            
            // DockJson and EditControlUrl are set only when non-empty; otherwise they keep the
            // DockInfo defaults.
            if (!string.IsNullOrEmpty(Control?.ControlInfo))
            {
                dockInfoObj.DockJson = Control.ControlInfo;
            }

            if (!string.IsNullOrEmpty(dockInfo.Edit))
            {
                dockInfoObj.EditControlUrl = dockInfo.Edit;
            }

            return dockInfoObj;
        }

        private string GetZone()
        {
            return ddlZones.SelectedValue;
        }

        private void SetValues(DockConfigInfo info)
        {
            if (info != null)
            {
                txtTitle.Text = info.Title;
                txtHelp.Text = info.HelpText;
                litCategory.Text = info.Category;
                // Stored as the text True or False, so the flag survives the postback and
                // Convert.ToBoolean can read it back in GetValuesFromUI.
                hdnIsAdminOnly.Value = info.IsAdminOnly.ToString();
            }
        }

        #region Web Form Designer generated code        

        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached before base.OnInit raises Init, so Page_Init runs in this same
            // request.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Init += new EventHandler(Page_Init);
            Load += new EventHandler(Page_Load);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }
    }
    #endregion
}
