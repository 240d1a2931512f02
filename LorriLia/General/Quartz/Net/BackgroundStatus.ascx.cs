/*
 * Shows, in an ASP.NET user control, the run status of one background job record chosen by
 * JobGroupName and PrimaryId. Page_Load reads the record through BackgroundManagerDB and writes an
 * HTML status text into the notify control. It then compares the consecutive error count with
 * stopAfterNTries from the Quartz job settings to show or hide a stopped message and a restart
 * button. The restart click clears the error count through the BackgroundManagerDB instance that
 * Page_Load created.
 */
using System;
using System.Collections.Specialized;
using System.Text;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;

namespace LorriLia.General.Quartz.Net
{
    public class BackgroundStatus : System.Web.UI.UserControl
    {
        protected LorriLia.UserControl.Notify notify;
        /// <summary>
        /// Created in Page_Load and reused by butRestart_Click. ASP.NET raises Load before postback
        /// click events, so it is already set when the click runs, as long as Page_Load got past
        /// its null JobGroupName check.
        /// </summary>
        private BackgroundManagerDB backgroundManagerDb;
        protected Literal litStoppedAfterReties;
        protected LinkButton butRestart;

        public string JobGroupName { get; set; }
        public int PrimaryId { get; set; }

        /// <summary>
        /// Page_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (JobGroupName == null) { return; }
            backgroundManagerDb = new BackgroundManagerDB();
            var bgInfo = backgroundManagerDb.GetBackgroundManagerInfo(JobGroupName, PrimaryId);
            if (bgInfo == null) return;
            var htmlContent = new StringBuilder();
            htmlContent.Append("Status: <br/>");

            // DateTime.MinValue marks a record that has never run. That record takes the waiting
            // branch, which leaves notify.IsError unchanged.
            if (bgInfo.LastRunTime != DateTime.MinValue)
            {
                htmlContent.AppendFormat("&nbsp;Last Executed on: {0}", bgInfo.LastRunTime.ToString ( DateTimeConst.MediumDateTimeFormat ));
                notify.IsError = (bgInfo.ConsecutiveErrors > 0);
                htmlContent.Append(bgInfo.ConsecutiveErrors > 0 ? " - Failed" : " - Successful");
                htmlContent.Append("<br/>");
                if (bgInfo.LastError.Length > 0)
                {
                    htmlContent.AppendFormat("&nbsp;Error: {0}", bgInfo.LastError);
                }
            }
            else
            {
                htmlContent.Append("&nbsp;Waiting for email capture<br/>");
            }
            notify.Text = htmlContent.ToString();
            NameValueCollection quartzProperties = new NameValueCollection(), quartzJobs = new NameValueCollection();
            Scheduler.GetQuartzParameters(ref quartzProperties, ref quartzJobs);
            // A missing LorriLia.stopAfterNTries setting converts to 0, and then every job shows
            // as stopped.
            var stopAfterNTries = Convert.ToInt32(quartzJobs["LorriLia.stopAfterNTries"]);
            // For example, with stopAfterNTries at 3, a count of 3 or more shows the stopped
            // message and the restart button, while a count of 2 hides both.
            if (bgInfo.ConsecutiveErrors >= stopAfterNTries)
            {
                litStoppedAfterReties.Visible = true;
                // The literal's own text serves as the format pattern, and {0} is replaced by the
                // consecutive error count.
                litStoppedAfterReties.Text = string.Format(litStoppedAfterReties.Text, bgInfo.ConsecutiveErrors);
                butRestart.Visible = true;
            }
            else
            {
                litStoppedAfterReties.Visible = false;
                butRestart.Visible = false;
            }
        }

        private void butRestart_Click(object sender, System.EventArgs e)
        {
            backgroundManagerDb.ResetConsecutiveErrors(JobGroupName, PrimaryId);
            litStoppedAfterReties.Visible = false;
            butRestart.Visible = false;
        }

        /// <summary>
        /// Attaches the Load and Click handlers during Init, before the Load event is raised.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            butRestart.Click += new EventHandler(butRestart_Click);
        }
    }
}
