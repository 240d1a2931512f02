/*
 * Last wizard step, whose Done button redirects to the timesheet welcome screen.
 */
using System;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace LorriLia.TE.Timesheet.Admin
{
    public class Finished : System.Web.UI.UserControl
    {
        protected LorriLia.Component.Web.UI.OcButton btnDone;

        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void btnDone_Command(object sender, CommandEventArgs e)
        {
            Response.Redirect(new LorriLia.Utils.OCResources().AppPath("te/timesheet/TimesheetWelcomeScreen.aspx"));
        }

        protected override void OnInit(EventArgs e)
        {
            // Wires Load and the Done command before the base Init runs, so btnDone_Command
            // handles the click.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            btnDone.Command += new CommandEventHandler(btnDone_Command);
        }
    }
}
