/*
 * Shows a task filter picker that leads to the CSV export page. Load fetches the group's task
 * statistics and, on the first request only, binds their TaskFilter table to the combobox with "0"
 * preselected. It also points Cancel at the import/export page. The Export click rejects "0" with
 * a notice and otherwise redirects to the export page, passing the chosen id as fId.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.DBLayer.Desktop;
using LorriLia.General;
using LorriLia.Utils;

namespace LorriLia.Desktop.Task
{
	public class ExportOptions : OCPage
	{
        /// <summary>
        /// Created in Page_Load; btnExport_Click runs after Load in the same postback and depends
        /// on it being set.
        /// </summary>
        OCResources ocr;
		protected Menus menuup;
		protected LorriLia.UserControl.Notify notifyMsg;
		protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected LorriLia.Component.Web.UI.OCCombobox ddlFilter;
		protected LorriLia.Component.Web.UI.OcButton btnExport;
		protected System.Web.UI.WebControls.HyperLink btnCancel;

		protected void Page_Load(object sender, System.EventArgs e)
		{
            ocr = new OCResources();
		    DataSet dsResult = TaskDB.GetTaskStatics(SessionSettings.GroupId);
		    menuup.Select(3);

			OCBase.SetBodyStyle(this.Body);

			// Binding only on the first request keeps the user's chosen filter across the postback
			// that Export raises.
			if (!Page.IsPostBack)
			{
				ddlFilter.DataSource = dsResult.Tables["TaskFilter"].DefaultView;
				ddlFilter.DataTextField = "name";
				ddlFilter.DataValueField = "id";
				ddlFilter.DataBind();
				// "0" is the nothing-chosen value that btnExport_Click rejects.
				ddlFilter.SelectedValue = "0";
				ddlFilter.Visible = true;

			}
			btnCancel.NavigateUrl = ocr.AppPath("desktop/task/ImportExport.aspx");
		}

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
            this.Load += new System.EventHandler(this.Page_Load);
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
		}
		#endregion

		private void btnExport_Click(object sender, System.EventArgs e)
		{
			// Reset on each click so that only the outcome of this click is shown.
			notifyMsg.Visible = false;
			if (ddlFilter.SelectedValue == "0")
			{
				notifyMsg.Text = ocr["Please select filter"];
				notifyMsg.Visible = true;
			}
			else
			{ 
				// For example, picking id 3 sends the browser to exportcsv.aspx?fId=3, which
				// ExportCSV reads as its filter; Response.Redirect ends the current request here.
				Response.Redirect(ocr.AppPath("Desktop/task/exportcsv.aspx?fId=") + ddlFilter.SelectedValue);
			}
		}

	}
}
