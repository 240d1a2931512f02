/*
 * Lists the saved user-defined reports for the entity named by the mid and eid query values, with
 * links to create, edit and run them and to related report pages. Page_Init fills the fixed link
 * items. Page_Load parses the query string, sets the links that depend on it and binds the report
 * list to the grid, showing a no-data row when the list is empty. The protected URL and text
 * helpers serve the grid's markup bindings and read the me and externalId fields set in Page_Load.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using LorriLia.Component;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer;
using System.Text;
using LorriLia.Component.Web.UI;
using LorriLia.UserControl;
using LorriLia.General;

namespace LorriLia.CRM.Opportunities
{
	public class ReportList : OCPage
	{
        protected string helpurl = string.Empty;
		protected OCResources ocr;
		private MetaConstants.MetaEntity me;
		private int externalId;
		protected ReportsItem itmOpportunityReports;
		protected ReportsItem itmTrackTime;
		protected ReportsItem itmUserDefined;
		protected Menus	menuup;
		
		
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Localize loc1;
        protected System.Web.UI.WebControls.Localize loc2;
        protected OCGrid grdReportList;
        protected System.Web.UI.HtmlControls.HtmlTableRow trNoData;
		
		protected System.Web.UI.WebControls.Localize loc3;
		protected System.Web.UI.WebControls.Localize loc22;
		protected void Page_Init(object sender, System.EventArgs e)
		{
			ocr =new OCResources();
			itmOpportunityReports.Name=ocr["Opportunity Reports"];
			itmOpportunityReports.Description=ocr["List of All Pre-Defined Opportunity Reports."];
            // The pre-defined reports entry is shown only to administrators.
            itmOpportunityReports.Visible = SessionSettings.IsAdmin;
			itmOpportunityReports.Url=ocr.AppPath("crm/opportunities/PreDefinedReports.aspx");
			itmUserDefined.Name=ocr["Create New User-Defined report"];

			itmTrackTime.Name=ocr["View Track Time Report"];
			itmTrackTime.Description=ocr["View report on time spent for various Accounts"];
		}

	
		
		
		
		private void Page_Load(object sender, System.EventArgs e)
		{
			
			ocr =new OCResources();
			
			try
			{
				me = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);
				externalId=Convert.ToInt32(Request.QueryString["eid"]);
				// Called only after mid and eid are parsed, because the URL is built from them.
				itmTrackTime.Url=GetTracktimeUrl();
				DataTable dt;
				// The list is fetched for this entity, external id and current user.
				dt=new MetaFilterDB().GetReportList(me,externalId, SessionSettings.UserId);
				
                grdReportList.DataSource = dt.DefaultView;
                grdReportList.DataBind();

                // An empty table hides the grid and shows the no-data row instead.
                if (dt.Rows.Count < 1)
                {
                    trNoData.Visible = true;
                    grdReportList.Visible = false;
                }
                else
                {
                    trNoData.Visible = false;
                    grdReportList.Visible = true;
                }
			}
			catch(Exception ex)
			{
				// Any failure while parsing, loading or binding is rethrown as a parse-error
				// OCException, with the original kept as the inner exception.
				throw new OCException(ExceptionType.ParseError , ex.Message , ex);
			}
			// Set after the try block, once mid and eid hold their parsed values.
			itmUserDefined.Url=GetNewUrl();
			menuup.Select(4);

			menuup.Me = me;
			menuup.ExternalId = externalId;
            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("opportunities.using_opportunities.opportunities_reports.html#opportunities.using_opportunities.opportunities_reports.creating_reports");
            SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Opportunity, menuup.GetMenuItem(4).Text, helpurl, "");
		}
		

		
		
		protected string ShowPrivate(object o)
		{
			// A true value gives the localized "Private" label and false gives "Group".
			return Convert.ToBoolean(o)?ocr["Private"]:ocr["Group"];
		}

		protected string GetNavigateUrl(object oId , object oName)
		{
			StringBuilder pagebuilder = new StringBuilder();
			pagebuilder.Append(ocr.AppPath("crm/reportcrystal.aspx?reportId="));
			pagebuilder.Append(oId.ToString());
			pagebuilder.Append("&mid=" + ((int)me).ToString());
			pagebuilder.Append("&eid=" + externalId.ToString());
			// The report name is URL-encoded so that spaces or ampersands cannot break the query
			// string; for example, "Q1 & Q2" becomes "Q1+%26+Q2".
			pagebuilder.Append("&name=" + HttpUtility.UrlEncode(oName.ToString()));

			return pagebuilder.ToString();
		}

		
		
		/// <summary>
		/// Carries mid and eid but no id, so the report page opens with id -1 and creates a new
		/// report.
		/// </summary>
		protected string GetNewUrl()
		{
			StringBuilder pagebuilder = new StringBuilder();
			pagebuilder.Append(ocr.AppPath("crm/opportunities/report.aspx?"));
			pagebuilder.Append("mid=" + ((int)me).ToString());
			pagebuilder.Append("&eid=" + externalId.ToString());
			return pagebuilder.ToString();
		}
		
		
		protected string GetRdlReportUrl()
		{
			return ocr.AppPath(string.Format("crm/opportunities/RDLReports.aspx?mid={0}", (int)me));
		}
		
		protected string GetTracktimeUrl()
		{
			StringBuilder pagebuilder = new StringBuilder();
			pagebuilder.Append(ocr.AppPath("crm/tracktime.aspx?"));
			pagebuilder.Append("mid=" + ((int)me).ToString());
			pagebuilder.Append("&eid=" + externalId.ToString());
			return pagebuilder.ToString();		
		}
		
		
		/// <summary>
		/// Passes the row's report id, so the report page loads that report for editing.
		/// </summary>
		protected string GetEditUrl(object o)
		{
			StringBuilder pagebuilder = new StringBuilder();
			pagebuilder.Append(ocr.AppPath("crm/opportunities/report.aspx?id="));
			pagebuilder.Append(o.ToString());
			pagebuilder.Append("&mid=" + ((int)me).ToString());
			pagebuilder.Append("&eid=" + externalId.ToString());
			return pagebuilder.ToString();
		}
		
		
		protected void grdReportList_RowCreated(object sender , Telerik.Web.UI.GridItemEventArgs e)
		{
			// Only data rows contain hypEdit, so header and footer rows are skipped.
			if(e.Item.ItemType == Telerik.Web.UI.GridItemType.Item  || e.Item.ItemType == Telerik.Web.UI.GridItemType.AlternatingItem)
			{
				HyperLink hypEdit =(HyperLink)e.Item.FindControl("hypEdit");
                // The link text is icon markup, so the link shows an edit icon rather than words.
                hypEdit.Text = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";
            }
		}

		
		
		/// <summary>
		/// Moves the grid to the requested page and binds it again.
		/// </summary>
		protected void grdReportList_PageIndexChanging(object sender, Telerik.Web.UI.GridPageChangedEventArgs e)
		{
			((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
			((OCGrid)sender).DataBind();
		}

		
		
        
        #region Web Form Designer generated code
		/// <summary>
		/// Attaches the handlers before base.OnInit raises Init, so Page_Init runs.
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
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
            this.grdReportList.ItemCreated += new Telerik.Web.UI.GridItemEventHandler(this.grdReportList_RowCreated);
            this.grdReportList.PageIndexChanged += new Telerik.Web.UI.GridPageChangedEventHandler(this.grdReportList_PageIndexChanging);        
		}
		#endregion
    }
}
