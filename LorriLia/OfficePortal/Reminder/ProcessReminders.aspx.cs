/*
 * Any request to this page, postback or not, triggers ReminderDB.ProcessReminders during Init. The
 * page does not inspect any result of that call.
 */
namespace LorriLia.OfficePortal.Reminder
{
    using LorriLia.BusinessLayer.Framework;
    using LorriLia.DBLayer.Framework;
    using LorriLia.General;
    using LorriLia.Utils;
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public class ProcessReminders : OCPage
    {
        protected void Page_Init(object sender, EventArgs e)
        {
            ReminderDB reminderdb = new ReminderDB();
            reminderdb.ProcessReminders();
        }

        protected override void OnInit(EventArgs e)
        {
            // InitializeComponent must run before base.OnInit raises Init, or reminders would
            // never be processed.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
        }
    }

    public class ReminderState
    {
    }
}
