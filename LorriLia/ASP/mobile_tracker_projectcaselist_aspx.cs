namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/Mobile/Tracker/ProjectCaseList.aspx (a binder's issues, linked from the binder
    /// list and the issue pages), which no part holds: the header bar, the filter choice, the search
    /// box with its go and cancel buttons, the issues (a row's link holding its number, title and
    /// status line, and the footer that shows more), the no-data notice and the binder name.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_tracker_projectcaselist_aspx : global::LorriLia.Mobile.Tracker.ProjectCaseList, System.Web.SessionState.IRequiresSessionState
    {
        public mobile_tracker_projectcaselist_aspx()
        {
            AppRelativeVirtualPath = "~/Mobile/Tracker/ProjectCaseList.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ddlFilter = new DropDownList { ID = "ddlFilter", AutoPostBack = true };
            txtSerach = new TextBox { ID = "txtSerach" };
            btnGo = new HtmlButton { ID = "btnGo" };
            btnCancel = new HtmlButton { ID = "btnCancel" };
            rptCases = Repeater("rptCases", item =>
            {
                var detail = new LinkButton { ID = "lnkDetail" };
                ParsedContent.Add(detail, new Label { ID = "lblSNo" }, new Label { ID = "lblCase" }, new Label { ID = "lblExtraInfo" });
                ParsedContent.Add(item, detail);
            });
            rptCases.FooterTemplate = MoreFooter(lnkBtn_Command);
            litNoData = new Literal { ID = "litNoData", Text = "No Issues Available", Visible = false };
            binderName = new Label { ID = "binderName" };
            headPart = Mobile(this, "form1", ddlFilter, txtSerach, btnGo, btnCancel, rptCases, litNoData, binderName);
        }

        public override int GetTypeHashCode()
        {
            return 1886010501;
        }
    }
}
