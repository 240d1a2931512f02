namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.DesktopContent;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Calendar/ImportCalCSVMapping.aspx (the mapping step of the calendar
    /// CSV import), which no part holds: the calendar menu, the column mapping with its continue and
    /// cancel row, and the result grid with its OK button.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_calendar_importcalcsvmapping_aspx : global::LorriLia.Desktop.Calendar.ImportCalCSVMapping, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_calendar_importcalcsvmapping_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Calendar/ImportCalCSVMapping.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new desktop_calendar_menus_ascx(), "menuup");
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            csvMapping = Uc(this, new general_importcsvmapping_ascx(), "csvMapping");
            btnContinue = Button("btnContinue", "Continue", null);
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            tblMain = Table("tblMain", Row(btnContinue, hypCancel));
            grdResultList = Grid("grdResultList", "eventName", "startDatetime", "endDatetime", "status");
            hypOkLink = Button("hypOkLink", "OK", null);
            tblResult = Table("tblResult", Row(grdResultList), Row(hypOkLink));
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" },
                menuup, "\r\n<div class=\"topgap leftgap\">\r\n", notifyMsg, csvMapping, tblMain, tblResult, "\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568020003;
        }
    }
}
