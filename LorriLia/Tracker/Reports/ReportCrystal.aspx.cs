/*
 * Shows a saved report through the ReportGeneric control and lets the user export it. Page_Init
 * parses the mid, eid and reportId query values. On every request, Page_Load builds a
 * DriverDefault for those values and hands its GenReport and title to genReport. The export button
 * then passes the chosen format number back to that control, and Done returns to the report list.
 */
namespace LorriLia.Tracker.Reports
{
	#region using directives
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using LorriLia.Utils;
	using LorriLia.BusinessLayer.Tracker;
	using LorriLia.DBLayer.Tracker;
    using LorriLia.BusinessLayer.Metabase;
    using LorriLia.General.Metabase;
    using LorriLia.General.Metabase.Report;
    using LorriLia.DBLayer.Metabase;
	#endregion

	/// <summary>
	/// Summary description for ReportCrystal.
	/// </summary>
	public class ReportCrystal : CaseListState
	{
		#region WebControls & HTML Control Refference
        protected LorriLia.Utils.OCResources ocr;
        protected LorriLia.UserControl.Reports.Generic.ReportGeneric genReport;
        protected LorriLia.Tracker.Menus menuup;
		protected System.Web.UI.HtmlControls.HtmlHead head;
		protected System.Web.UI.HtmlControls.HtmlForm ocform;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.Component.Web.UI.OcSmallButton btnDone;
        protected System.Web.UI.WebControls.Localize loc1;
        protected System.Web.UI.WebControls.DropDownList ddlExport;
        protected LorriLia.Component.Web.UI.OcSmallButton btnExport;
		
        #endregion

		#region Private Vaiables
        private MetaConstants.MetaEntity me;
        private int externalId;
        /// <summary>
        /// Stays -1 only if Init fails. A missing reportId query value becomes 0, because
        /// Convert.ToInt32 returns 0 for null.
        /// </summary>
        private int reportId = -1;
        #endregion
        protected string helpurl = String.Empty;
		#region Init Handlers
		private void Page_Init(object sender, System.EventArgs e)
		{
			ocr = new OCResources();

			// Convert.ToInt32 returns 0 for a missing value but throws for non-numeric text, and
			// that error is rethrown as a parameter OCException.
			try
			{
				me = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);
				externalId = Convert.ToInt32(Request.QueryString["eid"]);
                reportId = Convert.ToInt32(Request.QueryString["reportId"]);
            }
			catch
			{
				throw new OCException(ExceptionType.EXCEP_PARAMETER, "Query String returned invalid values");
			}
		}
		#endregion

		#region Page_Load
		private void Page_Load(object sender, System.EventArgs e)
		{
            // The driver is built on every request, postbacks included, so genReport has it when
            // btnExport_Click runs later in the same request.
            DriverDefault gen = new DriverDefault(me, externalId, reportId, true);
            
            genReport.Driver = gen.GenReport;
            // An empty ReportHeader falls back to the localized "Report - " prefix followed by the
            // name query value.
            genReport.ReportTitle = (gen.ReportCriteria.ReportHeader == String.Empty ? ocr["Report - "] + Request.QueryString["name"] : gen.ReportCriteria.ReportHeader);
            // Items persist in view state, so the list is filled only once; filling it on every
            // postback would add duplicate entries.
            if (!Page.IsPostBack)
                LoadExportList();


			menuup.Select((int)OCProducts.IssuesMenu.Reports);
			menuup.IsAppend = isAppend;
			menuup.CreateQueryString = createQueryString();
			BusyBoxActivate = false;
			helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("Issue_Tracker.Using_Issue_Tracker.Reports.html");
			SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tracker, menuup.GetMenuItem((int)OCProducts.IssuesMenu.Reports).Text, helpurl);
        }
        #endregion

        private void LoadExportList()
        {
            // Each item's value is the ReportExportFormat number as text, which btnExport_Click
            // converts back to an int.
            ddlExport.Items.Add(new ListItem(ocr["Adobe PDF (.pdf)"], ((int)ReportExportFormat.PDF).ToString()));
            ddlExport.Items.Add(new ListItem(ocr["Microsoft Word (.doc)"], ((int)ReportExportFormat.WORD).ToString()));
            ddlExport.Items.Add(new ListItem(ocr["RTF File (.rtf)"], ((int)ReportExportFormat.RTF).ToString()));
            ddlExport.Items.Add(new ListItem(ocr["Microsoft Excel (.xls)"], ((int)ReportExportFormat.EXCEL).ToString()));

        }

        private void btnDone_Click(object sender, System.EventArgs e)
        {

            // Returns to the report list with the fixed mid=7 parameter followed by the shared
            // query string.
            Response.Redirect(ocr.AppPath("tracker/reports/reportlist.aspx") + "?mid=7&" + createQueryString());
        }

        private void btnExport_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The selected value is one of the enum numbers that LoadExportList stored.
                genReport.ReportExport(Convert.ToInt32(ddlExport.SelectedItem.Value));

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent attaches the page and button handlers before base.OnInit raises
		/// Init.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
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
		private void InitializeComponent()
		{    
            this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
		}
		#endregion


	}
}
