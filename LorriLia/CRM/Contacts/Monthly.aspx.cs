/*
 * Serves a monthly contact report for one month picked from a dropdown. Page_Init checks the
 * "path" query value and turns it into a disk path, falling back to reports/teadmin.xml when it is
 * missing, and it also fills the export format list. Page_Load fills the month list on the first
 * request. On each postback it calls loadData, which fetches the report data for the chosen month
 * and hands it to the cv2 viewer. Button handlers run after Page_Load, so an Export click reuses
 * the ds, path and name that loadData has just filled in the same request.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using LorriLia.Utils;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Framework;
namespace LorriLia.CRM.Contacts
{
	/// <summary>
	/// Monthly contact report page.
	/// </summary>
	public class Monthly : LorriLia.General.OCPage
	{
		protected System.Data.DataSet ds;
		/// <summary>
		/// object of Class ocr(class OCResources)
		/// </summary>
		protected LorriLia.Utils.OCResources ocr;
		protected System.Web.UI.WebControls.Localize loc21;
        protected System.Web.UI.WebControls.Localize loc22;
        protected System.Web.UI.WebControls.Localize loc23;
        protected System.Web.UI.WebControls.Localize loc24;
		protected LorriLia.Component.Web.UI.OcSmallButton butSubmit;
		protected LorriLia.Component.Web.UI.OcSmallButton butCancel;
        protected System.Web.UI.WebControls.DropDownList ddlExport;
        protected LorriLia.Component.Web.UI.OcSmallButton butExport;
		protected string source=string.Empty;
		/// <summary>
		/// path of mrt file given by ocr.ResourceDiskPath(report query string path)
		/// </summary>
		protected string reportDiskPath;
		protected LorriLia.UserControl.ReportsCrystal cv2;
        protected string path=string.Empty;
		protected string name = string.Empty;
		protected string reportName;
          //menu control for cc se layout
          protected Menus menuup;
        /// <summary>
        /// The url for the help
        /// </summary>
        protected string helpurl = string.Empty;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.DropDownList ddlMonth;
		
	#region Web Form Methods

     /// <summary>
     /// Page_Init: executes when the page is initialized
     /// </summary>
     /// <param name="sender"></param>
     /// <param name="e"></param>
		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new LorriLia.Utils.OCResources();
			string reportPath = Request.QueryString["path"];
			// A missing path is allowed and uses the default report. A present path must pass
			// IsRelativeResourcePath, or the request fails with a DataError before anything
			// touches the disk.
			if (reportPath != null && !IsRelativeResourcePath(reportPath))
			{
				throw new OCException(ExceptionType.DataError, "Query String did not return correct value");
			}
			reportDiskPath = ocr.ResourceDiskPath(reportPath == null ? "reports/teadmin.xml" : reportPath);
			source = Request.QueryString["source"];
			reportName = Request.QueryString["name"];
            this.ViewState["reportName"] = reportName;
			this.ViewState["reportId"] = Request.QueryString["id"];
            loadExportList();
        }
		
	#endregion

		/// <summary>
		/// Returns true only for a relative path with no drive, scheme or parent step. For example,
		/// "reports/monthly.xml" passes, while "C:\x", "/x" and "reports/../web.config" all fail.
		/// </summary>
		private static bool IsRelativeResourcePath(string resourcePath)
		{
			if (resourcePath.IndexOf(':') >= 0 || Path.IsPathRooted(resourcePath))
			{
				return false;
			}
			// The split covers both separators, so "..\" steps are caught too. Each segment is
			// trimmed, so " .. " is also rejected.
			foreach (string segment in resourcePath.Split('/', '\\'))
			{
				if (segment.Trim() == "..")
				{
					return false;
				}
			}
			return true;
		}

		 /// <summary>
		 /// Page_Load event handler
		 /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            menuup.Select(4);
			BusyBoxActivate = false;
            this.helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("Contacts.Using_Contacts.Creating_Reports.html");
            this.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ContactManager, ocr["Contacts - Report"], this.helpurl, string.Empty);
			if(IsPostBack)
			{
            loadData();
			}
			else
			{
				LorriLia.Utils.DateTimeConst dateConst = new LorriLia.Utils.DateTimeConst();
				// Each item's value is the month number 1 to 12, and its text is the name from
				// GetMonthNames. On postback the items come back from view state, and loadData
				// passes SelectedValue on as the month.
				for(int monthValue = 1; monthValue <= 12; monthValue++)
				{
				 ddlMonth.Items.Add(new ListItem(dateConst.GetMonthNames(monthValue),monthValue.ToString()));
				}
			}
        }

         protected void loadExportList()
        {
			// The item values "0" to "3" become the integer format code that butCommand passes to
			// reportExport and then to cv2.reportExport.
			ddlExport.Items.Add(new ListItem(ocr["Adobe PDF (.pdf)"],"0"));
			ddlExport.Items.Add(new ListItem(ocr["Microsoft Word (.doc)"],"1"));
			ddlExport.Items.Add(new ListItem(ocr["RTF File (.rtf)"],"2"));
			ddlExport.Items.Add(new ListItem(ocr["Microsoft Excel (.xls)"],"3"));
		}
        protected void loadData()
        {
			 
            StringBuilder title = new StringBuilder();
            // Both fields are passed by ref to GetReportData, which writes into them the report
            // file path and name for the viewer. Clearing them first stops values from an earlier
            // call from leaking through.
            path = string.Empty;
            name = string.Empty;               
			ReportDB obj = new ReportDB();
			// The group id is passed twice, once as an int and once as a string. The report id
			// comes from the query string and the month from ddlMonth.
			ds = obj.GetReportData(SessionSettings.GroupId,Convert.ToInt32(Request.QueryString["id"]),string.Empty,SessionSettings.GroupId.ToString(),ddlMonth.SelectedValue,string.Empty, ref path, ref name, reportDiskPath);
			cv2.ds = ds;
			cv2.Visible = true;
			cv2.reportPath = path;
			cv2.reportName=name;		
			cv2.DisplayToolbar = true;
			cv2.EnableDrillDown = false;
			cv2.Width = Unit.Pixel(150);
			cv2.Height = Unit.Pixel(50);
			// A report named "Sales" with March chosen gives the title "Sales for month of -
			// March".
			title.Append(reportName);
            title.Append(" for month of - ");
			title.Append(ddlMonth.SelectedItem.Text);
			cv2.reportTitle = title.ToString();
		}
		/// <summary>
		/// reportExport () method exports the report in the given export format
		/// </summary>
		/// <param name="format"></param>
		protected void reportExport(int format)
		{

			// ds, path and name are plain fields that do not survive between requests. This call
			// therefore depends on loadData having run earlier in the same postback.
			cv2.ds = ds;
			cv2.reportPath = path;
			cv2.reportName=name;
			cv2.reportExport(format);
		}

		
		
	#region Menu Event Handlers
        protected void butCommand(object o, CommandEventArgs e)
        {
            switch(e.CommandName)
            {
                // Submit needs no work here, because Page_Load already reloaded the data for the
                // chosen month on this postback.
                case("Submit"):
                    return;                    
                case("Export"):
                    try
                    {    reportExport(Convert.ToInt32(ddlExport.SelectedItem.Value));
                    }
                    catch(Exception ex)
                    {
						throw ex;
                    }
                    break;
                case("Cancel"):
                    Response.Redirect(ocr.AppPath("crm/contacts/reportlist.aspx"));
                    break;
            }
       }

       
#endregion

		
      #region Web Form Designer generated code
       /// <summary>
       /// InitializeComponent must run before base.OnInit. That way Page_Init is already attached
       /// when base.OnInit raises the Init event.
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
       /// Required method for Designer support - do not modify
       /// the contents of this method with the code editor.
       /// </summary>
       private void InitializeComponent()
       {
			this.Init += new System.EventHandler(this.Page_Init);
           this.Load += new System.EventHandler(this.Page_Load);
           this.butSubmit.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
           this.butCancel.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
		   this.butExport.Command+=new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
		}
       #endregion
   }
}
