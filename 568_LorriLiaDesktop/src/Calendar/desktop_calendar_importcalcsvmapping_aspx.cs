namespace ASP
{
    using System.Web.UI.HtmlControls;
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
            head = new HtmlHead("head") { ID = "head" };
            ocform = new HtmlForm { ID = "ocform" };
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = Control<desktop_calendar_menus_ascx>(this, "menuup");
            notifyMsg = Control<usercontrol_notify_ascx>(this, "notifyMsg");
            lblScreenTitle = new Label { ID = "lblScreenTitle", CssClass = "heading" };
            csvMapping = Control<general_importcsvmapping_ascx>(this, "csvMapping");
            btnContinue = Button("btnContinue", "Continue", null);
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            tblMain = Table("tblMain", Row(btnContinue, hypCancel));
            grdResultList = Grid("grdResultList", "eventName", "startDatetime", "endDatetime", "status");
            hypOkLink = Button("hypOkLink", "OK", null);
            tblResult = Table("tblResult", Row(grdResultList), Row(hypOkLink));
            Add(ocform, ZenreNoResource1, ScriptManager1, menuup, "\r\n<div class=\"topgap leftgap\">\r\n", notifyMsg, lblScreenTitle, csvMapping, tblMain, tblResult, "\r\n</div>\r\n");
            Body = Document(this, head, ocform);
        }

        public override int GetTypeHashCode()
        {
            return 1568020003;
        }
    }
}
