namespace ASP
{
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/TE/TimeOff/CalendarList.aspx (the Calendar item of the time-off menu),
    /// which no part holds: the time-off menu over the calendar list control, in the form of the
    /// desktop calendar list page.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timeoff_calendarlist_aspx : global::LorriLia.TE.TimeOff.CalendarList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        public te_timeoff_calendarlist_aspx()
        {
            AppRelativeVirtualPath = "~/TE/TimeOff/CalendarList.aspx";
        }

        /// <summary>The code-behind wires its handlers itself (InitializeComponent).</summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new te_timeoff_menus_ascx(), "menuup");
            listCtrl = Uc(this, new general_calendar_calendarlistctrl_ascx(), "listCtrl");
            Document(this, Form("ocform", menuup, "\r\n<table class=\"topgap\" style=\"width: 100%;\">\r\n<tr><td>", listCtrl, "</td></tr>\r\n</table>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1502271933;
        }
    }
}
