using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.General;

namespace LorriLia.TE.Timesheet
{
    /// <summary>
    /// Timesheet reports page (te/timesheet/reports.aspx): one link a report category; the admin
    /// categories show to admins only.
    /// </summary>
    public class Report : OCPage
    {
        protected string helpurl = string.Empty;
        protected OCResources ocr;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected Menus menuup;
        protected LorriLia.UserControl.Notify error;
        protected Localize loc1, loc3, loc4;
        protected Label generalErrorLabel, customErrorLabel;
        protected LorriLia.UserControl.ReportsItem itmAdminTimeReport, itmAdminBillingReport, itmAdminUtilizationReport,
            itmAdminBudgetReport, itmAdminGeneralReport, itmGeneralReport, itmCustomReport;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // The notice is shown only when Crystal Reports is not available.
            if (!AppSettings.CrystalReportsAvailable)
                error.Visible = true;
            bool isAdmin = SessionSettings.IsAdmin;
            foreach (var itm in new[] { itmAdminTimeReport, itmAdminBillingReport, itmAdminUtilizationReport, itmAdminBudgetReport, itmAdminGeneralReport })
                itm.Visible = isAdmin;
            itmAdminTimeReport.Url = CategoryNavigateUrl("time");
            itmAdminBillingReport.Url = CategoryNavigateUrl("billing");
            itmAdminUtilizationReport.Url = CategoryNavigateUrl("utilization");
            itmAdminBudgetReport.Url = CategoryNavigateUrl("ttbudget");
            itmAdminGeneralReport.Url = CategoryNavigateUrl("teadmin");
            itmGeneralReport.Url = CategoryNavigateUrl("general");
            itmCustomReport.Url = CategoryNavigateUrl("custom");
        }

        /// <summary>
        /// Builds the link for a report category; the category is also the XML file name.
        /// </summary>
        protected string CategoryNavigateUrl(string cat)
        {
            switch (cat)
            {
                case "custom":
                    return ocr.AppPath("te/timesheet/customreports.aspx") + "?Category=custom&path=reports/customreports.xml";
                case "general":
                    return ocr.AppPath("te/timesheet/generalreports.aspx") + "?Category=general&path=reports/general.xml";
                default:
                    return ocr.AppPath("te/timesheet/PredefinedReports.aspx") + String.Format("?Category={0}&path=reports/{0}.xml", cat);
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(5);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("timesheet.timesheet_reports.html#timesheet.timesheet_reports");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet, menuup.GetMenuItem(5).Text, helpurl, "");
        }

        protected override void OnInit(EventArgs e)
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            base.OnInit(e);
        }
    }
}
