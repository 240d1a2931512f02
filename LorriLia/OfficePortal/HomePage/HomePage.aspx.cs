/*
 * Builds the home dashboard as Telerik RadDocks in the Left and Right zones, one per dock stored
 * for the user, and handles moving, collapsing, closing, editing and resetting them. Page_Init
 * does the building, so the docks exist before postback events. In that step non-admin users first
 * lose admin-only docks, and a user with no docks gets the default dock types inserted. Page_Init
 * also reads the mode query value, which decides the selected menu item, the help link and whether
 * the reset warning replaces the layout. Dock commands are handled at once, while drags only set a
 * flag that Page_PreRender uses to save the zone and index of every dock in one call.
 */
using System;
using System.Data;
using System.Collections.Generic;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Framework;
using Telerik.Web.UI;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.OfficePortal.HomePage
{
    public class HomePage : OCPage
    {
        DockBase DockBaseControl;
        /// <summary>
        /// Fixed to the home page application; passed to every dock query and insert and to the
        /// edit link.
        /// </summary>
        private int applicationId = (int)Constants.ApplicationType.HOMEPAGE;
        /// <summary>
        /// Set by any dock's DockPositionChanged handler and read in Page_PreRender, so several
        /// moves in one postback cause one save.
        /// </summary>
        private bool itemPostionChangedOrDragged = false;
        protected string helpurl = string.Empty;
        DockDB dockDb;
        protected Menus menuup;
        protected string mode;
        protected OCResources ocr;
        protected LorriLia.UserControl.Notify error;
        /// <summary>
        /// Menu item chosen in Page_Init and selected on the button bar in Page_Load.
        /// </summary>
        protected int selectedValue;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Literal hopscotchStart;
        protected System.Web.UI.HtmlControls.HtmlGenericControl stickyFieldSet;
        protected LorriLia.Component.Web.UI.OcButton btnBack;
        protected RadAjaxLoadingPanel RadAjaxLoadingPanel1;
        protected RadAjaxPanel RadAjaxPanel1;
        protected LorriLia.Component.Web.UI.OcButton btnNewDock;
        protected System.Web.UI.WebControls.Panel pnlAdminNote;
        protected System.Web.UI.HtmlControls.HtmlTable tblWarning;
        protected System.Web.UI.HtmlControls.HtmlGenericControl litGo;
        protected LorriLia.Component.Web.UI.OcButton btnReset;
        protected System.Web.UI.UpdatePanel UpdatePanel2;
        protected RadDockLayout RadDockLayout1;
        protected RadDockZone Left;
        protected RadDockZone Right;
        protected System.Web.UI.UpdatePanel UpdatePanel1;

        // The web-part form of the page (its compiled markup): the manager, zones, catalog and
        // editor parts, the sample row and the portlets it names.
        protected System.Web.UI.WebControls.WebParts.WebPartManager wpm;
        protected System.Web.UI.HtmlControls.HtmlGenericControl litSample;
        protected LorriLia.Component.Web.UI.OcButton btnHideSample;
        protected System.Web.UI.HtmlControls.HtmlTableRow rowShowSample;
        protected System.Web.UI.WebControls.WebParts.CatalogZone cz1;
        protected System.Web.UI.WebControls.WebParts.PageCatalogPart pcp1;
        protected System.Web.UI.WebControls.WebParts.DeclarativeCatalogPart dcp1;
        protected System.Web.UI.WebControls.WebParts.EditorZone ez1;
        protected System.Web.UI.WebControls.WebParts.LayoutEditorPart LayoutEditor1;
        protected System.Web.UI.WebControls.WebParts.AppearanceEditorPart AppearanceEditorPart1;
        protected System.Web.UI.WebControls.WebParts.BehaviorEditorPart BehaviorEditorPart1;
        protected System.Web.UI.WebControls.WebParts.PropertyGridEditorPart PropertyGridEditorPart1;
        protected System.Web.UI.WebControls.WebParts.WebPartZone leftZone;
        protected System.Web.UI.WebControls.WebParts.WebPartZone rightZone;
        protected System.Web.UI.HtmlControls.HtmlTableCell LeftPane;
        protected System.Web.UI.HtmlControls.HtmlTableCell RightPane;
        protected System.Web.UI.HtmlControls.HtmlTable tblPortlets;
        protected System.Web.UI.WebControls.LinkButton btnCancel2;
        protected ZenreNoPartBase nm, ann, tp, thp, ocp, Search, ue, np, eap, icp;

        protected void Page_Init(object sender, EventArgs e)
        {
            stickyFieldSet.Visible = false;
            // Docks are created in Init, before postback events are raised, so their Command and
            // DockPositionChanged handlers exist when those events fire.
            CreateInitialLayout();
            ocr = new OCResources();
            BusyBoxActivate = false;
            btnReset.SetConfirmAlert("All the docks will be reset to default. Continue?");
            SetLastVisitedApplicationId(Constants.ApplicationType.HOMEPAGE);
            tblWarning.Visible = false;
            RadDockLayout1.Visible = true;
            mode = Request.QueryString["mode"];
            if (string.IsNullOrEmpty(mode))
            {
                // A request without mode shows the editable dashboard.
                mode = "E";
            }
            switch (mode)
            {
                case "E":
                    selectedValue = (int)MENUITEM.EDITMYHOMEPAGE;
                    break;
                case "R":
                    // Reset mode shows the warning table with the reset button in place of the
                    // dock layout, and hides the new-dock button.
                    tblWarning.Visible = true;
                    RadDockLayout1.Visible = false;
                    btnNewDock.Visible = false;
                    litGo.InnerHtml = ocr["Reset my dashboard:"];
                    selectedValue = (int)MENUITEM.RESETDASHBOARD;
                    break;
                default:
                    break;
            }

            // The admin link is the reset link plus adm, so this runs on top of mode R: the admin
            // menu item wins and the prompt speaks of the whole organization.
            if (Request.QueryString["adm"] != null)
            {
                selectedValue = (int)MENUITEM.ADMIN;
                stickyFieldSet.Visible = true;
                litGo.InnerHtml = ocr["Reset all dashboard docks in this organization:"];
                btnBack.NavigateUrl = ocr.AppPath("officeportal/homepage/homepage.aspx?mode=E");
            }

        }

        protected void Page_Load(object sender, EventArgs e)
        {            
            menuup.Select(selectedValue);
            // The tour is offered only to admins on a first request; StartTour then limits it to
            // once per user.
            if (!IsPostBack && SessionSettings.IsAdmin)
            {
                StartTour("homePageTour");                
            }

            GetHelpUrl();
            // The framework title is the text of the selected button-bar item.
            SetFramework(true, (int)Constants.ApplicationType.HOMEPAGE, menuup.GetMenuItem(selectedValue).Text, helpurl, "");
        }
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Nothing is saved unless a dock was moved during this postback.
            if (!itemPostionChangedOrDragged)
                return;

            var dockStateList = RadDockLayout1.GetRegisteredDocksState();
            var dockInfo = new List<Tuple<int, string, int>>();
            foreach (var state in dockStateList)
            {
                // Tag holds the DockId as text; each tuple is (dock id, zone id, position in
                // zone).
                var tuple = new Tuple<int, string, int>(Convert.ToInt32(state.Tag), state.DockZoneID, state.Index);
                dockInfo.Add(tuple);
            }
            dockDb.UpdateDockPosition(dockInfo);
            itemPostionChangedOrDragged = false;
           
        }

        private void StartTour(string tourName)
        {
            ProfileDB profileDb = new ProfileDB();
            GeneralUserProfile generalUserProfile = profileDb.GetGeneralUserProfile(SessionSettings.UserId);
            List < int > overlayBlockRecord = generalUserProfile.OverLayBlocks;
            // The user profile keeps a list of overlays already shown; the HOMEPAGE entry records
            // that this tour has run.
            bool isOverlayBlocked = OverlayBlockConstants.IsOverLayBlocked(overlayBlockRecord, OverlayBlockConstants.OverlayBlockType.HOMEPAGE);
            if (!isOverlayBlocked)
            {
                // The block is saved before the script is written, so the tour is emitted at most
                // once while that profile entry stays.
                OverlayBlockConstants.SetOverlayBlock(ref overlayBlockRecord, OverlayBlockConstants.OverlayBlockType.HOMEPAGE);
                generalUserProfile.OverLayBlocks = overlayBlockRecord;
                profileDb.SetGeneralUserProfile(SessionSettings.UserId, generalUserProfile);
                // tourName goes into the script unquoted, so it must be the name of a script
                // variable holding the tour definition.
                hopscotchStart.Text = @"
                    <script type=""text/javascript"">
                    var $ = $telerik.$;
                    $( document ).ready(function() {
                        hopscotch.startTour(" + tourName + ");\r\n" +
                    "                    });\r\n" +
                    "                    </script>";
            }
        }

        private void GetHelpUrl()
        {
            // Page_Init only sets E or R by itself, but any mode value from the query string
            // reaches here; L and C get their own help sections and unlisted values get the
            // general about page.
            switch (mode)
            {
                case "L":
                    helpurl = Constants.GetHelpUrl("home_page.using_home_page.html#home_page.using_home_page");    
                    break;

                case "C":
                    helpurl = Constants.GetHelpUrl("home_page.using_home_page.html#home_page.using_home_page.my_catalog"); 
                    break;

                case "E":
                    helpurl = Constants.GetHelpUrl("home_page.using_home_page.html#home_page.using_home_page.editing_portlets");
                    break;

                case "R":
                    helpurl = Constants.GetHelpUrl("home_page.using_home_page.html#home_page.using_home_page.reset_dashboard");
                    break;
                default:
                    helpurl = Constants.GetHelpUrl("about_lorrilia.html#about_lorrilia");
                    break;
            }
        }

        private void CreateInitialLayout()
        {
            dockDb = new DockDB();
            var configDocks = dockDb.GetDocksFromConfig("officeportal/dock-types.xml");

            if (!SessionSettings.IsAdmin)
            {
                // Non-admins have admin-only docks removed from storage before the list is read.
                dockDb.DeleteAdminDocks(SessionSettings.GroupId, SessionSettings.UserId);
            }


            List<DockInfo> dockInfos = dockDb.GetAllDocks(SessionSettings.GroupId, SessionSettings.UserId, applicationId, SessionSettings.IsAdmin);

            // With no stored docks, defaults are inserted and the list is read again so the new
            // rows carry their DockIds.
            if (dockInfos.Count == 0)
            {
                AddDefaultDocks();
                dockInfos = dockDb.GetAllDocks(SessionSettings.GroupId, SessionSettings.UserId, applicationId, SessionSettings.IsAdmin);
            }

            CreateLayoutFromFile(dockInfos);

        }

        private void AddDefaultDocks()
        {
            var configDocks = dockDb.GetDocksFromConfig("officeportal/dock-types.xml");
            var zoneIndex = 0;
            foreach (var cDock in configDocks)
            {
                // A type is used when it lists this application, is visible to this user and is
                // marked default.
                if ((cDock.ApplicationList.Contains(applicationId)) && ((!cDock.IsAdminOnly) || (cDock.IsAdminOnly == SessionSettings.IsAdmin)) && cDock.IsDefault)
                {
                    // Default docks alternate between zones in config order: with three defaults,
                    // zoneIndex 0, 1, 2 gives Left, Right, Left; the counter moves only for
                    // inserted docks.
                    var dock = new DockInfo()
                               {
                                   IsAdminOnly = cDock.IsAdminOnly,
                                   Title = cDock.Title,
                                   HelpText = cDock.HelpText,                                 
                                   DockZoneId = (zoneIndex++) % 2 == 0 ? "Left" : "Right",
                                   IsCollapsed = false,
                                   UserControlUrl = cDock.View,
                                   EditControlUrl = cDock.Edit,
                                   DockJson = string.Empty,
                                   Category = cDock.Category,                                   
                                   ApplicationId = applicationId
                               };
                    dockDb.InsertDock(dock, SessionSettings.GroupId, SessionSettings.UserId);
                }


            }
        }

        private void RadDock_Command(Object sender, Telerik.Web.UI.DockCommandEventArgs e)
        {
            var dock = ((RadDock)sender);
            // Tag holds the DockId set in CreateRadDock.
            var tagDock = Convert.ToInt32(dock.Tag);
            bool isCollapsed = dock.Collapsed;

            switch (e.Command.Name)
            {
                case "ExpandCollapse":
                    // Saves the dock's current Collapsed value.
                    dockDb.UpdateDock(Convert.ToInt32(dock.Tag), isCollapsed);
                    break;

                case "Close":
                    dockDb.DeleteDock(tagDock);
                    // After deletion the page is reloaded in edit mode, so the layout is built
                    // again without the dock.
                    Response.Redirect(ocr.AppPath("officeportal/homepage/homepage.aspx?mode=E"));
                    break;
                case "Custom":
                    // Edit opens DockCreation in edit mode with this dock's id and the home page
                    // application id.
                    Response.Redirect(string.Format("dockcreation.aspx?id={0}&editMode=true&appId={1}", dock.Tag, applicationId));                    
                    break;
                case "default":
                    throw new System.Exception("Incorrect Command: " + e.Command.Name);

            }

        }

        protected void CreateLayoutFromFile(List<DockInfo> dockInfos)
        {


            // Docks are added in the order the list returns them, each placed in the zone named by
            // its DockZoneId.
            foreach (var dock in dockInfos)
            {

                var radDock = CreateRadDock(dock);
                RadDockLayout1.Controls.Add(radDock);
                radDock.Dock(dock.DockZoneId);

            }
        }

        public RadDock CreateRadDock(DockInfo dock)
        {
            // The ID dock_{DockId} is the same on every request, which lets the layout match
            // posted state to the dock; Tag keeps the DockId for the command and position
            // handlers. AutoPostBack and CommandsAutoPostBack send moves and commands back to the
            // server.
            RadDock radDock = new RadDock()
                                {
                                    DockMode = DockMode.Docked,

                                    ID = string.Format("dock_{0}", dock.DockId),
                                    Title = dock.Title,                                  
                                    Collapsed = dock.IsCollapsed,
                                    Tag = dock.DockId.ToString(),
                                    ToolTip = dock.HelpText,
                                    CommandsAutoPostBack = true,
                                    AutoPostBack = true,
                                    CssClass = "dock-shadow"
                                };

            var commands = radDock.Commands;
            commands.Add(new Telerik.Web.UI.DockCloseCommand());
            commands.Add(new Telerik.Web.UI.DockExpandCollapseCommand());
            // The name Custom is what RadDock_Command matches to open the edit page.
            var customEditCommand = new Telerik.Web.UI.DockCommand() { Name = "Custom", AutoPostBack = true, Text = "Edit" };
            commands.Add(customEditCommand);

            radDock.DockPositionChanged += RadDock_DockPositionChanged;
            radDock.Command += new Telerik.Web.UI.DockCommandEventHandler(RadDock_Command);

            // A dock without a view URL is shown empty.
            if (!string.IsNullOrEmpty(dock.UserControlUrl))
            {
                var control = LoadUserControl(dock);
                radDock.ContentContainer.Controls.Add(control);
            }

            return radDock;
        }

        private System.Web.UI.Control LoadUserControl(DockInfo dockObj)
        {
            OCResources resources = new OCResources();
            var newUrl = dockObj.UserControlUrl;
            // The field is overwritten for each dock, so after the layout is built it holds the
            // last loaded control.
            DockBaseControl = LoadControl(resources.AppPath(newUrl)) as DockBase;
            if (!string.IsNullOrEmpty(dockObj.DockJson))
            {
                // Saved JSON settings are passed to the control before it joins the dock.
                DockBaseControl.ControlInfo = dockObj.DockJson;
            }

            return DockBaseControl;

        }

        void RadDock_DockPositionChanged(object sender, Telerik.Web.UI.DockPositionChangedEventArgs e)
        {
            itemPostionChangedOrDragged = true;
        }

        protected void btnNewDock_Click(object sender, EventArgs e)
        {
            Response.Redirect("SelectDock.aspx");
        }

        protected void btnReset_Click(object sender, EventArgs e)
        {
            Page.Session["IsHomePageReset"] = true;
            // Only an admin on the admin reset view clears every dock in the group; anyone else
            // clears only their own docks.
            if (Request.QueryString["adm"] != null && SessionSettings.IsAdmin)
            {
                dockDb.DeleteAllDocksByGroup(SessionSettings.GroupId);
            }
            else
            {
                dockDb.DeleteAllDocks(SessionSettings.GroupId, SessionSettings.UserId);
            }
            

            // With the docks gone, this inserts the default docks again before the redirect shows
            // them.
            CreateInitialLayout();
            Response.Redirect(ocr.AppPath("officeportal/homepage/homepage.aspx?mode=E"));
        }

        #region Web Form Designer generated code

        /// <summary>
        /// A portlet's authorization filter is its application id, with "~ADMIN" when only
        /// administrators may see it; an empty filter lets every user see it.
        /// </summary>
        public static bool IsPortletAllowed(string authorizationFilter, Func<Constants.ApplicationType, bool> isAllowed, bool isAdmin)
        {
            if (string.IsNullOrEmpty(authorizationFilter))
                return true;
            string[] parts = authorizationFilter.Split('~');
            int applicationId;
            // Example: "5~ADMIN" splits into 5 and ADMIN; 5 must pass isAllowed, and then the
            // caller must be an admin. Text before ~ that is not a number denies access.
            if (!int.TryParse(parts[0], out applicationId) || !isAllowed((Constants.ApplicationType)applicationId))
                return false;
            // The ADMIN check ignores letter case; any other second part grants access, and parts
            // after the second are not read.
            return parts.Length < 2 || !string.Equals(parts[1], "ADMIN", StringComparison.OrdinalIgnoreCase) || isAdmin;
        }

        protected void AuthorizeWebPart(object sender, System.Web.UI.WebControls.WebParts.WebPartAuthorizationEventArgs e)
        {
            // Checks each web part against the user's application access and the session admin
            // flag.
            e.IsAuthorized = IsPortletAllowed(e.AuthorizationFilter, Constants.ApplicationAccess.IsAllowed, SessionSettings.IsAdmin);
        }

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
            PreRender += new EventHandler(Page_PreRender);
            btnReset.Click += new EventHandler(btnReset_Click);
        }
    }

        #endregion
}
