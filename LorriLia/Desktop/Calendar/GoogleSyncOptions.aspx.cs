using System;
using LorriLia.General;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Desktop.Calendar
{
    /// <summary>
    /// Page GoogleSyncOptions.aspx of the calendar: the options of a Google sync device (the
    /// DeviceSync GoogleSyncOptions control, which reads the device from the query string), under
    /// the calendar menu's import and export item.
    /// </summary>
    public class GoogleSyncOptions : OCPage
    {
        protected Menus menuup;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.General.DeviceSync.GoogleSyncOptions googleSyncOptCtrl;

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
