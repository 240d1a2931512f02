using System;
using LorriLia.General;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Desktop.Calendar
{
    /// <summary>
    /// Page GoogleLogin.aspx of the calendar: the Google sign-in of the calendar sync (the
    /// DeviceSync GoogleLogin control), under the calendar menu's import and export item.
    /// </summary>
    public class GoogleLogin : OCPage
    {
        protected Menus menuup;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected Telerik.Web.UI.RadScriptManager scriptManager1;
        protected LorriLia.General.DeviceSync.GoogleLogin googleLoginCtrl;

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(3);
            string helpUrl = Constants.GetHelpUrl("calendar.accessing_and_using_calendar.import_and_export_calendar.html");
            SetFramework(true, (int)Constants.ApplicationType.Calendar, menuup.GetMenuItem(3).Text, helpUrl, "");
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
        }
    }
}
