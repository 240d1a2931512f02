namespace ASP
{
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/OfficePortal/Reminder/ProcessReminders.aspx, which no part holds: the page
    /// that sends the due reminders when it is called; an empty form.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_reminder_processreminders_aspx : global::LorriLia.OfficePortal.Reminder.ProcessReminders, System.Web.SessionState.IRequiresSessionState
    {
        public officeportal_reminder_processreminders_aspx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/Reminder/ProcessReminders.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            Body = Portal(this);
        }

        public override int GetTypeHashCode()
        {
            return 1854020701;
        }
    }
}
