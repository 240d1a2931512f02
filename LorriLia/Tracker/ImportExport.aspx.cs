/*
 * Builds the issue tracker's import and export landing page. Page_Init checks the caller's rights
 * on the binder given by pNum and sets the two heading icons. Page_Load then fills four tiles,
 * each linking to tracker/sync.aspx with the page's query string and a mode of importXml,
 * importCsv, exportXml or exportCsv. It also selects the Import/Export button on the menu bar and
 * gives the bar the same query string.
 */
using System;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.Tracker;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.Component.Web.UI;
using LorriLia.General;
using LorriLia.UserControl;
using Telerik.Web.UI;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Tracker
{
	public class ImportExport : CaseListState
	{
        /// <summary>
        /// Created in Page_Init, which runs before Page_Load, so Page_Load can rely on it for texts
        /// and image paths.
        /// </summary>
        protected OCResources ocr;
        protected String helpurl = String.Empty;
        #region Controls
        protected ImportExportItem eiImportCsv;
        protected ImportExportItem eiImportXML;
        protected ImportExportItem eiExportXML;
        protected ImportExportItem eiExportCsv;
        protected Menus menuup;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Image imgImport;
        protected System.Web.UI.WebControls.Label importTitle;
        protected System.Web.UI.WebControls.Image imgExport;
        protected System.Web.UI.WebControls.Label exportTitle;
		#endregion

		#region Page Event Handlers

		#region Page_Init Handler
		protected void Page_Init(object sender, EventArgs e)
		{
            ocr = new OCResources();

			try
			{
				SecurityObjectDB sdb = new SecurityObjectDB();
				// A missing pNum converts to 0, so the check then runs against binder 0. If
				// CheckUrlSecurity throws, the exception propagates and the icons are never set.
				sdb.CheckUrlSecurity(BusinessConstants.ObjectType.tkProjects, SessionSettings.GetConfigureInfo(), Convert.ToInt32(Request.QueryString["pNum"]), -1, false);
			}
			catch(Exception ex)
			{
				throw(ex);
			}

			imgImport.ImageUrl = ocr.ImagePath("icons/large/import.gif");
			imgExport.ImageUrl = ocr.ImagePath("icons/large/export.gif");
		}
		#endregion

		#region Page_Load Handler
		protected void Page_Load(object sender, EventArgs e)
		{
			importTitle.Text = ocr["Import Issues"];
			exportTitle.Text = ocr["Export Issues"];
			
			eiExportCsv.ImageUrl = ocr.ImagePath("icons/medium/csv.png");
			eiExportXML.ImageUrl = ocr.ImagePath("icons/medium/XML.png");
            eiImportCsv.ImageUrl = ocr.ImagePath("icons/medium/csv.png");
            eiImportXML.ImageUrl = ocr.ImagePath("icons/medium/XML.png");


            // The XML import tile gets its link here but is hidden at the end of Page_Load, so
            // only the CSV import tile shows.
            eiImportXML.NavigateUrl = ocr.AppPath(string.Format("tracker/sync.aspx?{0}&mode={1}",createQueryString(),"importXml"));
            eiImportXML.Text = "ocXML";
            eiImportXML.ToolTip = "Import issues from ocXML file";
            eiImportCsv.NavigateUrl = ocr.AppPath(string.Format("tracker/sync.aspx?{0}&mode={1}",createQueryString(),"importCsv"));
            eiImportCsv.Text = "CSV";
            eiImportCsv.ToolTip = "Import issues from comma separated (CSV) file";

            eiExportXML.NavigateUrl = ocr.AppPath(string.Format("tracker/sync.aspx?{0}&mode={1}", createQueryString(), "exportXml"));
            eiExportXML.Text = "XML";
            eiExportXML.ToolTip = "Export issues to XML file";
            eiExportCsv.NavigateUrl = ocr.AppPath(string.Format("tracker/sync.aspx?{0}&mode={1}",createQueryString(),"exportCsv"));
            eiExportCsv.Text = "CSV";
            eiExportCsv.ToolTip = "Export issues to comma separated (CSV) file";

			menuup.Select((int)OCProducts.IssuesMenu.ImportExport);
			// This works from the page's Load because ASP.NET raises Load on the page before its
			// child controls. The menu's own Page_Load, which builds every button link from this
			// string, therefore already sees it.
			menuup.CreateQueryString = createQueryString();

            helpurl = Constants.GetHelpUrl("issue_tracker.issue_tracker_import_and_export.html#issue_tracker.issue_tracker_import_and_export");
            // GetMenuItem can find the button because the menu's Init, which adds the buttons,
            // runs before this page's Load.
            this.SetFramework(true, (int)OCProducts.IssuesMenu.ImportExport, menuup.GetMenuItem((int)OCProducts.IssuesMenu.ImportExport).Text, helpurl, "");
            this.eiImportXML.Visible = false;
        }
		#endregion

		#endregion

	
		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}
		
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
		}
		#endregion
	}
}
