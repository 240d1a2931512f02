namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/newappointment.aspx (a new appointment of a CRM record, linked from the
    /// activity and appointment lists), which no part holds: the button bar and the event control its
    /// code-behind sets up.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_newappointment_aspx : global::LorriLia.CRM.NewAppointment, System.Web.SessionState.IRequiresSessionState
    {
        public crm_newappointment_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/newappointment.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var frame = new PageFrame(this, out head, out ocform, out Body);
            ScriptManager1 = frame.ScriptManager();
            menuup = frame.Control(new crm_buttonbarctrl_ascx(), "menuup");
            eventCrtl = frame.Control(new general_calendar_editeventcrtl_ascx(), "eventCrtl");
            frame.Add(menuup, "\r\n<div class=\"topgap\">\r\n", eventCrtl, "\r\n</div>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771610049;
        }
    }
}
