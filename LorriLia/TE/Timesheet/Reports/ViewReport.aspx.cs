using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

using LorriLia.General;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;
using LorriLia.CustomControl;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.General.Reports.Controls;

namespace LorriLia.TE.Timesheet.Reports {
	/// <summary>
	/// Shows one RDL report whose id comes from the query string.
	/// </summary>
	public class ViewReport : OCPage {
		protected Menus menuup;
        protected RdlReportViewer repViewer1;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected string helpurl = string.Empty;

        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;

        /// <summary>
		/// Setup page data and meta data based on data from query string
		/// </summary>
		protected void Page_Init(object sender, EventArgs e) {
			// retrive values from query string
			this.repViewer1.reportId = Convert.ToInt32(Request.QueryString["report_id"]);
		}

        /// <summary>
        /// Handles Page Load event
        /// </summary>
        protected void Page_Load(System.Object sender, System.EventArgs e) {
            // Menu index 5 is the reports tab; 8 passed to SetFramework is the same application id
            // used for the report list.
            this.menuup.Select(5);

			// help urls
            this.helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("timesheet.timesheet_reports.html#timesheet.timesheet_reports.viewing_reports");
			SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet, "RDL Reports", this.helpurl, "");
		}

        #region Web Form Designer generated code
		protected override void OnInit(EventArgs e) {
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
		}
		#endregion
	}
}
