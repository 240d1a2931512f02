/*
 * Hosts the scheduled-report grid inside the time-off section. Page_Load selects the Reports menu
 * item and sets the page title to "Scheduled Reports" with the time-off reports help link. The
 * cancel link points back to the RDL reports list.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using LorriLia.Component;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Reports;
using LorriLia.General;

namespace LorriLia.TE.TimeOff.Reports
{
    public class rdlschedulereports : OCPage
    {
        #region 'Variables Decaration'

        protected System.Web.UI.WebControls.HyperLink hypCancel;

        protected string helpurl = string.Empty;
        #endregion

        protected Menus menuup;

        protected LorriLia.Utils.OCResources ocr;

        protected LorriLia.General.Reports.RDLSchedulerGrid repGrid1;

        protected HtmlHead head;

        protected HtmlForm ocform;

        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;

        protected OCScriptManager ScriptManager1;

        #region 'Page Event Handlers'

        protected void Page_Load(object sender, EventArgs e)
        {
            // menuup is bound from markup, so it can be used before ocr is created on the next
            // line.
            menuup.Select((int)TimeOffMenu.Reports);
            ocr = new OCResources();
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("time_off.time_off_reports.html#time_off.time_off_reports");
            this.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOff, "Scheduled Reports", helpurl, "");
            // Cancel always returns to the time-off RDL reports list.
            hypCancel.NavigateUrl = ocr.AppPath("te/Timeoff/reports/rdlreports.aspx");
        }

        #endregion

        /// <summary>
        /// Only the Load handler is attached; this page defines no Page_Init.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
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
    }
}
