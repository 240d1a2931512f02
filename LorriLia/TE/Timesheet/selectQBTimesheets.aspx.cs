/*
 * Lets the user pick which timesheets to export to QuickBooks, either those in a date range or all
 * unexported ones, and passes that choice in the query string to the export page. The Previous and
 * Cancel buttons leave the wizard step without passing anything.
 */
using System; 

using LorriLia.Utils; 

using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Sync;
using LorriLia.DBLayer.TE;

using LorriLia.UserControl;
using LorriLia.Component.Web.UI;

using System.Data;
using System.Web.UI.WebControls;

using System.Web.UI.HtmlControls; 
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.TE.Timesheet
{
	/// <summary>
	/// Summary description for SelectQBTimesheets.cs.
	/// </summary>
	public class SelectQBTimesheets : LorriLia.General.OCPage
	{
        protected OCResources ocr;
        protected Menus menuup;
        protected Datetimeui FromDate;
        protected Datetimeui ToDate;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected Localize loc2;
        protected HtmlGenericControl loc4;
        protected RadioButton radSelectFromRange;
        protected Localize loc7;
        protected RadioButton radShowAllUnexported;
        protected Localize loc8;
        protected OcButton btnPrevious;
        protected OcButton btnNext;
        protected LinkButton btnCancel;

        protected string helpurl = string.Empty, maStr = string.Empty;
        
        protected TimesheetDB tdb = null;

		protected void Page_Init(object sender, System.EventArgs e)
		{
            ocr = new LorriLia.Utils.OCResources();
            tdb = new TimesheetDB();
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Highlights entry 3 of the top menu.
            menuup.Select(3);
            
            helpurl = Constants.GetHelpUrl(@"timesheet.timesheet_import_export.html#timesheet.timesheet_import_export.exporting_timesheets.quickbooks_iif_files");
            // Same frame, title and help link as the mapping step.
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet, ocr["Export Quickbooks"], helpurl, "");
        }

        protected void OnPreviousCommand(object source, System.Web.UI.WebControls.CommandEventArgs e)
        {
            Response.Redirect(ocr.AppPath("te/timesheet/selectQBFile.aspx"));
        }

        /// <summary>
        /// With a range chosen, the URL is ?type=R plus fdt and tdt in the medium date format; with
        /// "all unexported" it is ?type=U. Response.Redirect ends the response, so the second check
        /// runs only when the first did not redirect. With neither option checked, or invalid
        /// input, the page stays.
        /// </summary>
        protected void OnNextCommand(object source, System.Web.UI.WebControls.CommandEventArgs e)
        {
            if (Page.IsValid)
            {
                if (radSelectFromRange.Checked == true)
                {
                    Response.Redirect(ocr.AppPath("te/timesheet/selectQBExport.aspx") + "?type=R" +
                        "&fdt=" + FromDate.getDate().ToString(DateTimeConst.MediumDateFormat) +
                        "&tdt=" + ToDate.getDate().ToString(DateTimeConst.MediumDateFormat));
                }

                if (radShowAllUnexported.Checked == true)
                {
                    Response.Redirect(ocr.AppPath("te/timesheet/selectQBExport.aspx")+ "?type=U");
                }
            }
        }

        protected void OnCancelCommand(object source, System.Web.UI.WebControls.CommandEventArgs e)
        {
            Response.Redirect(ocr.AppPath("te/timesheet/sync.aspx"));
        }

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// The Init handler is wired before base.OnInit raises Init, so Page_Init runs.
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

            this.btnPrevious.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnPreviousCommand);

            this.btnNext.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnNextCommand);

            this.btnCancel.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnCancelCommand);
		}
		#endregion
	}
}
