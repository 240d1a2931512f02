using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.General;

namespace LorriLia.TE.Timesheet
{
    /// <summary>
    /// Timesheet search page: links to the individual timesheet search and the submission status search.
    /// </summary>
    public class Search : OCPage
    {
        protected string helpurl = string.Empty;
        protected OCResources ocr;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected Menus menuup;
        protected Localize loc1;
        protected LorriLia.UserControl.ReportsItem itmIndividualTimesheetSearch;
        protected LorriLia.UserControl.ReportsItem itmTimesheetSubmissionStatus;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            itmIndividualTimesheetSearch.Url = ocr.AppPath("te/timesheet/selectTimesheets.aspx") + "?type=R";
            itmTimesheetSubmissionStatus.Url = ocr.AppPath("te/timesheet/timesheetsubmission.aspx");
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(6);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("timesheet.timesheet_reports.html#timesheet.timesheet_reports");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet, menuup.GetMenuItem(6).Text, helpurl, "");
        }

        protected override void OnInit(EventArgs e)
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            base.OnInit(e);
        }
    }
}
