namespace ASP
{
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Calendar/SharedCalendar.aspx (the calendar's share page), which no
    /// part holds: the calendar menu, the back button, the shared item list and the quick help.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_calendar_sharedcalendar_aspx : global::LorriLia.Desktop.Calendar.SharedCalendar, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_calendar_sharedcalendar_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Calendar/SharedCalendar.aspx";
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
            btnBack = Button("btnBack", "Back", "~/images/icons/Small/back.gif");
            eItemCtrl = Uc(this, new general_extranet_eitemlist_ascx(), "eItemCtrl");
            quickhelp = Uc(this, new general_quickhelp_ascx(), "quickhelp");
            Body = Document(this, Form("form1", new OCScriptManager { ID = "ScriptManager1" },
                menuup, "\r\n<div class=\"topgap leftgap\">\r\n", btnBack, eItemCtrl, quickhelp, "\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568020006;
        }
    }
}
