namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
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
            menuup = Uc(this, new desktop_calendar_menus_ascx(), "menuup");
            lblNoTimeSheet = new Label { ID = "lblNoTimeSheet", Visible = false };
            csvMapping = Uc(this, new general_csvgenerator_ascx(), "csvMapping");
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" },
                menuup, "\r\n<div class=\"topgap leftgap\">\r\n", lblNoTimeSheet, csvMapping, "\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568020008;
        }
    }
}
