/*
 * Shows an RDL report selected by ids read from the feature XML, with the viewer's edit and close
 * controls hidden. LoadData must run before Init, because Page_Init copies reportId, primaryId and
 * secId into the viewer. If LoadData has not run, those values stay at Constants.NotAvailable.
 */
using System;
using System.ComponentModel;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Extranet.User;
using LorriLia.BusinessLayer.Extranet.Xml;
using LorriLia.General.Reports.Controls;
using LorriLia.Utils;
using LorriLia.CustomControl;
using LorriLia.Extranet.Users;

namespace LorriLia.CustomerPortal.Users.Control
{
	public class RDLReportViewer : UsersBase
	{		
		
		int reportId = Constants.NotAvailable;
		int primaryId = Constants.NotAvailable;
		int secId = Constants.NotAvailable;

		protected RdlReportViewer repViewer1;
		protected ZenreNoResource ZenreNoResource1;

		protected void Page_Init(object sender, EventArgs e)
		{
			repViewer1.isShowEdit = false;
			LoadReport();
		}
		
		protected void Page_PreRender(object sender, EventArgs e)
		{
			// Both controls are looked up by id inside the viewer; if either one is missing,
			// FindControl returns null and this line throws.
			repViewer1.FindControl("OchlEditReport").Visible = false;
			repViewer1.FindControl("ochlClose").Visible = false;
		}

		protected void LoadReport()
		{
			repViewer1.reportId = reportId;
			repViewer1.primaryId = primaryId;
			repViewer1.secId = secId;
		}

		public override void LoadData(string detailsXml)
		{			
			FeatureItem feature				= new FeatureItem(detailsXml);	
			Details details					= feature.Items.Get("RDLReports", "0");			
			DetailItem detailItem			= details.Items.Get("ReportDetails");
			DetailItemData detailData		= detailItem.Items.Get("ReportId");
			string strVal					= detailData.Value;
			// Convert.ToInt32 turns a null value into 0 and throws FormatException for non-numeric
			// text; the same holds for PrimaryId and SecId below.
			reportId							= Convert.ToInt32(strVal);
			detailData						= detailItem.Items.Get("PrimaryId");
			strVal							= detailData.Value;
			primaryId						= Convert.ToInt32(strVal);

			detailData						= detailItem.Items.Get("SecId");
			strVal							= detailData.Value;
			secId							= Convert.ToInt32(strVal);
		}
		
		#region Web Form Designer generated code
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
			this.Init	+= new System.EventHandler(this.Page_Init);
			this.PreRender+=new EventHandler(Page_PreRender);
		}
		#endregion

	}
}
