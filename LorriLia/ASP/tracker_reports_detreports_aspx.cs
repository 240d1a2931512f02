namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Tracker/Reports/detReports.aspx (the report list's detail report), which no
    /// part holds: the tracker menu, the binder's name, the search box, field list and go and
    /// cancel buttons, the sort list and sort button, the filter list with its detail and remove
    /// buttons, and the grid of issues, one cell of the fields each.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tracker_reports_detreports_aspx : global::LorriLia.Tracker.Reports.DetReports, System.Web.SessionState.IRequiresSessionState
    {
        public tracker_reports_detreports_aspx()
        {
            AppRelativeVirtualPath = "~/Tracker/Reports/detReports.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static OcSmallButton Command(string id, string text, string command)
        {
            return new OcSmallButton { ID = id, Text = text, CommandName = command };
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new tracker_menus_ascx(), "menuup");
            loc71 = new Localize { ID = "loc71" };
            inpSearchText = new HtmlInputText { ID = "inpSearchText" };
            ddlSearchList = new DropDownList { ID = "ddlSearchList" };
            btnGo = Command("btnGo", "Go", "Go");
            btnCancel = Command("btnCancel", "Cancel", "Cancel");
            ddlSortList = new DropDownList { ID = "ddlSortList" };
            btnSort = new ImageButton { ID = "btnSort", CommandName = "Sort" };
            ddlFilterBy = new DropDownList { ID = "ddlFilterBy", AutoPostBack = true };
            hypDetail = new OcSmallButton { ID = "hypDetail", Text = "Details", AutoPostBack = false };
            btnRemove = Command("btnRemove", "Remove", "Remove");
            grdCases = new OCGrid { ID = "grdCases", AutoGenerateColumns = false, AllowPaging = true };
            grdCases.Columns.Add(new GridBoundColumn { DataField = "name" });
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" }, "\r\n", menuup,
                "\r\n<div class=\"topgap\">\r\n", loc71, "\r\n</div>\r\n<div>\r\n", inpSearchText, "\r\n", ddlSearchList, "\r\n", btnGo, "\r\n",
                btnCancel, "\r\n", ddlSortList, "\r\n", btnSort, "\r\n", ddlFilterBy, "\r\n", hypDetail, "\r\n", btnRemove, "\r\n</div>\r\n",
                grdCases, "\r\n"));
        }
    }
}
