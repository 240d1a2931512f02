/*
 * Shows the scheduled RDL reports for tasks. Page_Load highlights the menu, sets the page frame
 * with the scheduled-reports help topic, and points the cancel button back to the task reports
 * page.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using LorriLia.General;
using LorriLia.Utils;

namespace LorriLia.Desktop.Task
{
    public class rdlschedulereports : OCPage
    {

        #region Public Members

        protected Menus menuup;
        protected LorriLia.General.Reports.RDLSchedulerGrid repGrid1;
        protected OCResources ocr;
        protected string helpurl = string.Empty;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.Component.Web.UI.OcMediumButton hypCancel;

        #endregion


        #region Page Events

        /// <summary>
        /// Runs on every request, postbacks included, since nothing here checks IsPostBack.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(4);
            ocr = new OCResources();
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("tasks.using_tasks.reports.html#tasks.using_tasks.reports.scheduled_reports");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tasks, "Scheduled Reports", helpurl, "");
            hypCancel.NavigateUrl = ocr.AppPath("desktop/task/rdlreports.aspx");

        }

        #endregion

        #region Methods

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Load is wired before base.OnInit, so Page_Load is already attached when the page
            // lifecycle reaches Load.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
        #endregion

    }
}
