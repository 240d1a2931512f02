/*
 * Displays one RDL report, chosen by the report_id query parameter, in the report viewer under the
 * time-off Reports menu. Page_Init gives the viewer its report id before any Load event runs,
 * whether the page's or the viewer's. Page_Load only selects the menu item and sets the fixed "RDL
 * Reports" title and help link.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;
using LorriLia.Component;
using LorriLia.Utils;
using LorriLia.General.Reports.Controls;
using LorriLia.General;
using LorriLia.DBLayer.Reports;
using LorriLia.BusinessLayer.Reports;
using Telerik.Web.UI;
namespace LorriLia.TE.TimeOff.Reports
{
    public class ViewReport : OCPage
    {
        #region 'Variables Decaration'

        protected string helpurl = string.Empty;
        #endregion

        #region 'Public Variables'

        protected Menus menuup;
        #endregion

        protected LorriLia.General.Reports.Controls.RdlReportViewer repViewer1;

        protected System.Web.UI.HtmlControls.HtmlHead head;

        protected System.Web.UI.HtmlControls.HtmlForm ocform;

        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;

        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        #region 'Page Event Handlers'

        protected void Page_Init(object sender, EventArgs e)
        {
            // A missing report_id becomes 0, and a non-numeric one throws FormatException.
            repViewer1.reportId = Convert.ToInt32(Request.QueryString["report_id"]);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select((int)TimeOffMenu.Reports);

            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("time_off.time_off_reports.html#time_off.time_off_reports");
            // The title is fixed and does not show which report is open.
            this.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOff, "RDL Reports", helpurl, "");

        }

        #endregion

        #region 'Web Form Designer generated code'

        #region OnInit
        /// <summary>
        /// InitializeComponent attaches Page_Init before base.OnInit raises Init; otherwise the
        /// report id would never be set.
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
            this.Init += new System.EventHandler(this.Page_Init);

        }
        #endregion

        #endregion
    }
}
