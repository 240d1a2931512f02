using System;
using LorriLia.General;
using LorriLia.General.TrackTime;
using LorriLia.Utils;
using OCTabs = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;

namespace LorriLia.Desktop.Task
{
    /// <summary>
    /// The track-time report of the tasks (the reports page's crystal report link): the generic
    /// track-time report control on the time tracked on tasks.
    /// </summary>
    public class Report : OCPage
    {
        protected OCResources ocr;
        protected Menus menuup;
        protected GenericReport rptDetails;
        protected string helpurl = string.Empty;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            OCAccessSecurity.ProtectAccess(AccessFunction.REPORT, ocr["You do not have permission to access reports. Please contact your System Administrator"]);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(5);
            rptDetails.ApplicationId = (int)OCTabs.TASKS;
            // As the other track-time report pages: admins, or everyone when ShowTracktime is on,
            // see every user's time.
            rptDetails.UserId = (SessionSettings.IsAdmin || AppSettings.ShowTracktime.ToLower() == "on")
                ? LorriLia.Utils.Constants.NotAvailable : SessionSettings.UserId;
            rptDetails.CancelPath = "desktop/task/rdlreports.aspx";
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("tasks.using_tasks.reports.html#tasks.using_tasks.reports");
            SetFramework(false, (int)OCTabs.TASKS, ocr["Track Time Report"], helpurl, "");
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
        }
    }
}
