namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using Telerik.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/OfficePortal/HomePage/selectdock.aspx (the choice of a new home page dock,
    /// linked from the home page, its menus and the dock editor), which no part holds: the home page
    /// menus, the back button, the tool bar (its category buttons, as its markup LorriLia/OfficePortal/HomePage/selectdock.aspx names
    /// them, and the search box the code-behind finds in its Search item), the categories (a row's
    /// name and docks: each one's add link and footer note) and the cancel link.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_homepage_selectdock_aspx : global::LorriLia.OfficePortal.HomePage.SelectDock, System.Web.SessionState.IRequiresSessionState
    {
        public officeportal_homepage_selectdock_aspx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/HomePage/selectdock.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new officeportal_homepage_menus_ascx(), "menuup");
            btnBack = new OcButton { ID = "btnBack" };
            toolBar = new RadToolBar { ID = "toolBar" };
            foreach (string category in new[] { "All Items", "General", "Desktop", "CRM", "HRM", "Issue Tracker" })
                toolBar.Items.Add(new RadToolBarButton(category) { CheckOnClick = true, Group = "Align" });
            radSearch = new RadAutoCompleteBox { ID = "radSearch", DataTextField = "title", DataValueField = "id" };
            radSearch.EntryAdded += SearchSettings_EntryAdded;
            var search = new RadToolBarButton("Search");
            search.Controls.Add(radSearch);
            toolBar.Items.Add(search);
            toolBar.Controls.Add(search);
            repCategory = Repeater("repCategory", category =>
            {
                var docks = new DataList { ID = "dlDocks", RepeatColumns = 3, ItemTemplate = new CompiledTemplateBuilder(item =>
                {
                    var add = new HtmlAnchor();
                    var note = new Literal();
                    add.DataBinding += (s, e) =>
                    {
                        object dock = DataBinder.GetDataItem(item);
                        add.InnerText = System.Convert.ToString(DataBinder.Eval(dock, "Title"));
                        add.HRef = GetUrl(DataBinder.Eval(dock, "DockControlId"));
                        add.Visible = IsAddBtnVisible(DataBinder.Eval(dock, "DockControlId"));
                        note.Text = DockFooterMsg(DataBinder.Eval(dock, "DockControlId"));
                    };
                    ParsedContent.Add(item, add, note);
                }) };
                ParsedContent.Add(category, new Literal { ID = "litCategory" }, docks);
            });
            btnCancel = new LinkButton { ID = "btnCancel" };
            Body = Portal(this, menuup, btnBack, toolBar, repCategory, btnCancel);
        }

        public override int GetTypeHashCode()
        {
            return 1854020402;
        }
    }
}
