namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.DesktopContent;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Calendar/calendarexporter.aspx (the second step of the CSV export,
    /// which calExport.aspx opens with the period), which no part holds: the calendar menu, the
    /// no-events label and the CSV column chooser.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_calendar_calendarexporter_aspx : global::LorriLia.Desktop.Calendar.calendarExporter, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_calendar_calendarexporter_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Calendar/calendarexporter.aspx";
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
            lblNoTimeSheet = new Label { ID = "lblNoTimeSheet", Visible = false };
            csvMapping = Control<general_csvgenerator_ascx>(this, "csvMapping");
            Add(ocform, ZenreNoResource1, ScriptManager1, menuup, "\r\n<div class=\"topgap leftgap\">\r\n", lblNoTimeSheet, csvMapping, "\r\n</div>\r\n");
            Body = Document(this, head, ocform);
        }

        public override int GetTypeHashCode()
        {
            return 1568020008;
        }
    }
}
