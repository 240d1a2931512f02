/*
 * Builds the task CSV export page. During Init it reads the filter number from the fId query
 * string and loads the matching tasks for the current group and user. If no rows come back, it
 * shows a notice and hides the CSV control. Load then hands the same table to that control, along
 * with a cancel target and the application id. Because Init runs before Load, dtInfo is filled
 * before Page_Load reads it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;
using LorriLia.General;
using LorriLia.Utils;

namespace LorriLia.Desktop.Task
{
	public class ExportCSV : OCPage
	{
        protected General.csvGenerator csvMapping;
		protected Menus menuup;
		/// <summary>
		/// Filled in Page_Init and read again in Page_Load; it is not kept between requests, so it
		/// is reloaded on every postback.
		/// </summary>
		DataTable dtInfo;
		protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
    protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

		#region Event Handling

		protected System.Web.UI.WebControls.Label lblHdrMsg;
		protected System.Web.UI.WebControls.Label lblNoTimeSheet;

		protected void Page_Init(object sender, System.EventArgs e)
		{
            BusyBoxActivate = false;
		    TaskDB objTasks = new TaskDB();
		    // Convert.ToInt32 turns a missing fId into 0 and throws on a non-numeric value; the
		    // number is cast to TaskFilter without a range check, so fId=2 becomes filter value 2.
		    LorriLia.BusinessLayer.Desktop.Tasks.Task.TaskFilter filter = (LorriLia.BusinessLayer.Desktop.Tasks.Task.TaskFilter) Convert.ToInt32(Request.QueryString["fId"]);
		    menuup.Select(3);

			dtInfo = objTasks.GetTaskForExport(filter,SessionSettings.GroupId, SessionSettings.UserId);

			if(dtInfo.Rows.Count == 0)
			{
				lblNoTimeSheet.Text = "There are no tasks to export";
				lblNoTimeSheet.Visible=true;
				// Hiding the control here, together with the row check in Page_Load, leaves only
				// the notice visible when there is nothing to export.
				csvMapping.Visible = false;
			}
            
		}
		#endregion

		#region Web Form Designer generated code
		/// <summary>
		/// Raises Init event
		/// </summary>
		/// <param name="e">EventArgs</param>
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
		}
		#endregion

        private void Page_Load(object sender, System.EventArgs e)
        {
            SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Tasks, "Export CSV", "", "");

			if(dtInfo.Rows.Count > 0)
			{
				this.csvMapping.CsvDataTable = dtInfo;
				
				if(!IsPostBack)
				{
					// Set only on the first request; postbacks leave the value already on the
					// control.
					this.csvMapping.CancelUrl = new OCResources().AppPath("Desktop/task/tasklist.aspx");
				}
				// Same Tasks application type that SetFramework receives above.
				this.csvMapping.AppId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tasks;
			}
        }
	}
}
