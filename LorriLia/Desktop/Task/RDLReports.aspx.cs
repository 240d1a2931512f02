/*
 * Shows the task report catalogue. After the report-permission check in Page_Init, Page_Load reads
 * the task categories from the RDL report XML file into the category grid, sets the page frame and
 * help link, and points the add-report button at a wizard popup. The Crystal Reports and
 * scheduled-reports links are set up in the same pass, and the category grid is tied to the tasks
 * application id.
 */
using System;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Reports;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using OCTabs = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;

namespace LorriLia.Desktop.Task
{
    public class RDLReports : OCPage
    {

        #region Public Members

        protected OCResources ocr;
        protected Menus menuup;
        protected LorriLia.General.Reports.ReportCategories repGrids;

        protected string helpurl = string.Empty;
        protected HyperLink hypCrystalReports;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.Component.Web.UI.OCScriptBlock RadScriptBlock1;
        protected LorriLia.Component.Web.UI.OcButton hypAddReport;
        protected LorriLia.Component.Web.UI.OcButton hypScheduledReports;
        protected Telerik.Web.UI.RadWindow radWizardWindow;

        #endregion

        MetaQueryString mqs = null;

        #region Page Events

        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            OCAccessSecurity.ProtectAccess(AccessFunction.REPORT, ocr["You do not have permission to access reports. Please contact your System Administrator"]);
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            menuup.Select(5);

            //Get and Show Report Categories from Xml
            ReportXml repXml = new ReportXml(ocr.ResourceDiskPath(LorriLia.Utils.Constants.RdlReportXML));
            this.repGrids.ReportCategoriesStr = repXml.GetCategoryStr((int)OCTabs.TASKS);

            BusyBoxActivate = true;

            // For Help
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("tasks.using_tasks.reports.html#tasks.using_tasks.reports");
            SetFramework(false, (int)OCTabs.TASKS, "RDL Reports", helpurl, "");
           
            hypAddReport.NavigateUrl = getNavigationURL();

            // showCR depends on the ShowTracktime setting, compared in lower case: "on" enables it
            // for everyone, "restricted" only for administrators, and any other value leaves it
            // off. None of this runs unless Crystal Reports is available.
            bool showCR = false;
            // Crystal Reports
            if (AppSettings.CrystalReportsAvailable)
            {
             
                switch (AppSettings.ShowTracktime.ToLower())
                {
                    case "on":
                        showCR = true;
                        break;

                    case "restricted":
                        if (SessionSettings.IsAdmin)
                            showCR = true;
                        break;
                }

                if (showCR)
                {
                   
                    hypCrystalReports.Visible = false;
                    hypCrystalReports.NavigateUrl = ocr.AppPath("desktop/task/report.aspx");
                }
            }
            
            hypScheduledReports.NavigateUrl = ocr.AppPath("desktop/task/rdlschedulereports.aspx");
            repGrids.AppId = (int)OCTabs.TASKS;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Returns a javascript: URL that opens the report wizard in a 600 by 800 RadWindow, with
        /// an empty file parameter and the tasks app id, in the form openRadWindow('&lt;wizard
        /// path&gt;?file=&amp;appId=&lt;tasks id&gt;',600,800).
        /// </summary>
        protected string getNavigationURL()
        {

            var sb = new StringBuilder();
            sb.Append("javascript:{openRadWindow('");
            sb.AppendFormat("{0}file={1}&appId={2}',600,800);",
                ocr.AppPath("General/Reports/RDLReportWizard.aspx?"), string.Empty, (int)OCTabs.TASKS);
            sb.Append("}");


            return sb.ToString();

        }

        #region Web Form Designer generated code

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // The handlers are attached first, so when base.OnInit raises Init it reaches
            // Page_Init.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
        }
        #endregion
        #endregion
    }
}
