/*
 * Lets the user pick a dock type to add to the home page. Init makes sure a session exists,
 * selects the menu and sets the back link. The first load binds the category repeater from the
 * dock config, and each category item then binds its own DataList with that category's docks.
 * Toolbar buttons rebind by category. The autocomplete search is refilled from the same XML on
 * every request and redirects to dockCreation.aspx when an entry is picked. The access helpers
 * decide per dock whether it is reachable, admin-only, and whether its add button shows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.XPath;
using Telerik.Web.UI;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.General;
using LorriLia.Utils;

namespace LorriLia.OfficePortal.HomePage
{
    using ApplicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;

    public class SelectDock : OCPage
    {
        protected string newDockUrl;
        protected Menus menuup;
        protected OCResources ocr;
        private DataTable _dtAllSettings;
        protected DataList dlDocks;
        protected RadAutoCompleteBox radSearch;
        protected HtmlForm form;
        protected OCScriptManager ScriptManager1;
        protected OcButton btnBack;
        protected RadToolBar toolBar;
        protected Repeater repCategory;
        protected LinkButton btnCancel;

        /// <summary>
        /// This value goes into every creation link as appId, and HasAppAccess leaves it out when
        /// checking a dock's application ids.
        /// </summary>
        private readonly int applicationType = 14;
        /// <summary>
        /// The config is read each time a page instance is built. HasAppAccess, IsAdminDock and
        /// repCategory_ItemDataBound all read this list.
        /// </summary>
        private List<DockConfigInfo> dockInfoList = new DockDB().GetDocksFromConfig("officeportal/dock-types.xml");
        
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // CreateSession runs first so that anything reading SessionSettings later finds a
            // session.
            CreateSession();
            menuup.Select(2);
            btnBack.NavigateUrl = ocr.AppPath("officeportal/homepage/homepage.aspx");
            OCBase.SetBodyStyle(Body);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                LoadDockList(""); 
            }

            // LoadSearch runs on postbacks too, so the autocomplete has its data source when
            // SearchSettings_EntryAdded fires.
            LoadSearch();
        }

        private void LoadSearch()
        {
            // Replaces the field with the box nested in the toolbar item whose text is "Search".
            radSearch = (RadAutoCompleteBox) toolBar.FindItemByText("Search").FindControl("radSearch");

            // Rows are filled using "Title" and "Id". These resolve to the lower-case columns
            // because DataTable name lookup ignores case when there is no exact match.
            _dtAllSettings = DefineTable();
            radSearch.DataSource = _dtAllSettings;

            ocr = new OCResources();

            // Reads dock-types.xml straight from disk through XPath, separately from the DockDB
            // calls that read the same file.
            var doc = new XPathDocument(ocr.ResourceDiskPath("officeportal/dock-types.xml"));
            var nav = doc.CreateNavigator();

            foreach (XPathNavigator piNav in nav.Select("docks/dock"))
            {
                DataRow dr = _dtAllSettings.NewRow();

                string title = piNav.GetAttribute("title", "");
                dr["Title"] = title;

                string controlId = piNav.GetAttribute("controlId", "");
                dr["Id"] = controlId;

                _dtAllSettings.Rows.Add(dr);
            }
        }

        private DataTable DefineTable()
        {
            var dt = new DataTable();
            dt.Columns.Add("title");
            dt.Columns.Add("id");
            return dt;
        }

        /// <summary>
        /// Builds a relative link. For example, o = 5 gives
        /// "dockCreation.aspx?editMode=false&amp;appId=14&amp;id=5".
        /// </summary>
        protected string GetUrl(object o)
        {
            int dockModule = Convert.ToInt32(o);
            string url = string.Format("dockCreation.aspx?editMode=false&appId={0}&id={1}",
                                       applicationType, dockModule);
            return url;
        }

        private void LoadDockList(string category = "")
        {
            repCategory.DataSource = new DockDB().GetFilteredDocksFromConfig("officeportal/dock-types.xml", category);
            repCategory.DataBind();
        }

        /// <summary>
        /// Does nothing when a session already exists. Otherwise it loads the login session for the
        /// current user and group from ProfileDB and stores it under the session key.
        /// </summary>
        private void CreateSession()
        {
            if (SessionSettings.IsSessionExists())
            {
                return;
            }

            int userId = SessionSettings.UserId;
            int groupId = SessionSettings.GroupId;

            ConfigureInfo info = new ProfileDB().GetLoginSession(userId, groupId);
            HttpContext.Current.Session[Constants.LorriLiaSessionName] = info;
        }

        /// <summary>
        /// Access is checked first, so a dock with no access reads "No Access" even if it is also
        /// admin-only. The unboxing casts need the bound value to be a boxed int.
        /// </summary>
        protected string DockFooterMsg(object dockControlId)
        {
            if(!HasAppAccess((int) dockControlId))
            {
                return "No Access";
            }
            if (IsAdminDock((int)dockControlId))
            {
                return "Admin Only";
            }
            return "";
        }

        /// <summary>
        /// For the first entry with this id, splits ApplicationIds on commas, trims and converts
        /// each one, drops this page's applicationType, and returns the access check for the first
        /// id left. For example, "14, 3" checks only 3. Returns true when no entry matches or no
        /// other id remains.
        /// </summary>
        protected bool HasAppAccess(int dockControlId)
        {
            var info = dockInfoList.Where(x => x.DockControlId == dockControlId);
            foreach (var info1 in info)
            {
                var accesses = info1.ApplicationIds.Split(',').Select(p => Convert.ToInt32(p.Trim())).ToArray()
                    .Where(x => x != applicationType).ToArray();
                foreach (var t in accesses)
                {
                    return ApplicationAccess.IsAllowed((ApplicationType)t);
                }
            }

            return true;
        }
        /// <summary>
        /// Returns IsAdminOnly of the first entry with this id. An id not found in the config
        /// counts as admin-only.
        /// </summary>
        protected bool IsAdminDock(int dockControlId)
        {
            var info = dockInfoList.Where(x => x.DockControlId == dockControlId);
            foreach (var info1 in info)
            {
                return info1.IsAdminOnly;
            }

            return true;
        }

        /// <summary>
        /// Hidden when the app is not allowed, or when a non-admin looks at an admin-only dock.
        /// Admins see the button for any dock they have app access to.
        /// </summary>
        protected bool IsAddBtnVisible(object dockControlId)
        {
            bool isAdmin = SessionSettings.IsAdmin;

            if (!HasAppAccess((int)dockControlId) || (!isAdmin && IsAdminDock((int)dockControlId)))
            {
                return false;
            }

            return true;
        }

        void ToolBar_ButtonClick(object sender, RadToolBarEventArgs e)
        {
            // "All Items" passes an empty category, the same as the first load; any other button
            // text is used as the category.
            string category = e.Item.Text == "All Items" ? string.Empty : e.Item.Text;
            LoadDockList(category);
        }

        protected void OnCancelCommand(object source, CommandEventArgs e)
        {
            Response.Redirect(ocr.AppPath("officeportal/homepage/homepage.aspx"));
        }

        protected void SearchSettings_EntryAdded(object sender, AutoCompleteEntryEventArgs e)
        {
            // Uses the same query shape as GetUrl, but resolves the path through AppPath and sets
            // id to the picked entry's value.
            Response.Redirect(ocr.AppPath("officeportal/homepage/dockCreation.aspx?editMode=false&appId=" + applicationType + "&id=" + e.Entry.Value));
        }

        private void repCategory_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                // Each data item from the category source is treated as a category name string.
                string categoryName = (string)e.Item.DataItem;
                Literal litCategory = e.Item.FindControl("litCategory") as Literal;
                litCategory.Text = categoryName;

                var list = dockInfoList.Where(x => x.Category == categoryName).ToList();
                // This local dlDocks is the DataList inside the current repeater item, not the
                // page field of the same name.
                DataList dlDocks = e.Item.FindControl("dlDocks") as DataList;
                dlDocks.DataSource = list;
                dlDocks.DataBind();
            }
        }
        #region Web Form Designer generated code

        /// <summary>
        /// InitializeComponent attaches the page, toolbar, cancel and repeater handlers before
        /// base.OnInit raises Init.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }
        
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            toolBar.ButtonClick += ToolBar_ButtonClick;
            btnCancel.Command += OnCancelCommand;
            repCategory.ItemDataBound += repCategory_ItemDataBound;
        }

        #endregion
    }
}
