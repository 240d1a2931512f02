#region Using Directives

using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Telerik.Web.UI;

using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;
using LorriLia.UserControl.Reports.Generic;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

#endregion

namespace LorriLia.CRM
{
	public class ReportCrystal : OCPage
	{
		#region Variables

		protected string helpurl = String.Empty;
		MetaConstants.MetaEntity me;
		int reportId = -1;
		int externalId;
		String entityName = String.Empty;
		protected OCResources ocr;

		#endregion

		#region Controls

		protected ReportGeneric genReport;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected OCScriptManager ScriptManager1;
		protected Localize loc1;
		protected DropDownList ddlExport;
		protected OcSmallButton btnExport;
		protected OcSmallButton btnDone;

		#endregion
		
		#region Page Events

		/// <summary>
		/// Default constructor for instantiation of this Type
		/// </summary>
		public ReportCrystal()
		{
		}

		/// <summary>
		/// Init all the variables.
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">EventArgs</param>
		protected void Page_Init(Object sender, EventArgs e)
		{
			// Checked before parsing, so a missing engine is reported whatever the URL holds.
			if (!AppSettings.CrystalReportsAvailable)
				throw new OCException(ExceptionType.ValidationError, "Crystal Reports libraries are not configured on this machine. Please contact your LorriLia Administrator");

			// Convert.ToInt32 returns 0 for a missing parameter, so only non-numeric or
			// out-of-range values reach the catch; the cast to MetaEntity does not check the
			// value.
			try
			{
				me = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);
				externalId = Convert.ToInt32(Request.QueryString["eid"]);
				reportId = Convert.ToInt32(Request.QueryString["reportId"]);
			}
			catch
			{
				throw new OCException(ExceptionType.MalformedUrl, "Query String returned invalid values");
			}
			
			ocr = new OCResources();

			entityName = MetaConstants.GetMetaEntityName(me);
		}
		
		/// <summary>
		/// Loads the export list and sets up the report.
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">EventArgs</param>
		private void Page_Load(Object sender, EventArgs e)
		{
			// The items survive postbacks in view state; adding them again would duplicate them.
			if (!IsPostBack)
				LoadExportList();

			//set the driver
			General.Metabase.Report.DriverDefault dd = new General.Metabase.Report.DriverDefault(me, externalId, reportId, false);
			// The driver is rebuilt on every request, postbacks included, because Load runs before
			// the button click handlers that export from it.
			genReport.Driver = dd.GenReport;

			// An empty saved header falls back to the localized prefix plus the "name" query
			// value; a missing value leaves only the prefix.
			genReport.ReportTitle = dd.ReportCriteria.ReportHeader == String.Empty ? (ocr["Report - "] + Request.QueryString["name"]) : dd.ReportCriteria.ReportHeader;

			String name = String.Empty;

			// Any other entity keeps an empty frame title.
			switch (me)
			{
				case MetaConstants.MetaEntity.Contact:
					name = ocr["Contact Report"];
					break;
				case MetaConstants.MetaEntity.Account:
					name = ocr["Account Report"];
					break;
				case MetaConstants.MetaEntity.Opportunity:
					name = ocr["Opportunity Report"];
					break;
			}

			BusyBoxActivate = false;
			helpurl = Constants.GetHelpUrl("");
			SetFramework(false, 4, name, helpurl, String.Empty);
		}

		/// <summary>
		/// Loads the list of export types
		/// </summary>
		private void LoadExportList() {				
			// The item value, not its position, is what btnExport_Click passes to ReportExport.
			ddlExport.Items.Add(new ListItem(ocr["Adobe PDF (.pdf)"],0.ToString()));       
			ddlExport.Items.Add(new ListItem(ocr["Microsoft Word (.doc)"],1.ToString()));       
			ddlExport.Items.Add(new ListItem(ocr["RTF File (.rtf)"],2.ToString()));       
			ddlExport.Items.Add(new ListItem(ocr["Microsoft Excel (.xls)"],3.ToString()));       
		}

		#endregion
		
		#region Buttons Events
		
		/// <summary>
		/// Redirects to the appropriate page.
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">EventArgs</param>
		private void btnDone_Click(object sender, EventArgs e)
		{
			// Any other entity makes no redirect, so the page simply posts back.
			if (entityName == "Contact")
				Response.Redirect(ocr.AppPath("crm/contacts/reportlist.aspx?mid=" + ((int)me).ToString()+"&eid="+externalId.ToString()));
			else if (entityName == "Account")
				Response.Redirect(ocr.AppPath("crm/accounts/reportlist.aspx?mid=" + ((int)me).ToString() + "&eid=" + externalId.ToString()));
			else if (entityName == "Opportunity")
				Response.Redirect(ocr.AppPath("crm/opportunities/reportlist.aspx?mid=" + ((int)me).ToString() + "&eid=" + externalId.ToString()));
		}

		/// <summary>
		/// Download the file in the selected file format.
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">EventArgs</param>
		private void btnExport_Click(object sender, EventArgs e) {
			try {
				genReport.ReportExport(Convert.ToInt32(ddlExport.SelectedItem.Value));
			} catch(Exception ex) {
				throw ex;
			}
		}

		#endregion

		#region Web Form Designer generated code

		/// <summary>
		/// InitializeComponent must run before base.OnInit, because base.OnInit raises Init and
		/// Page_Init is only attached here.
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
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
			btnDone.Click += new EventHandler(btnDone_Click);
			btnExport.Click += new EventHandler(btnExport_Click);
		}
		#endregion
	}
}
