/*
 * Lists the signed-in user's alerts, either active or archived depending on the "mode" query
 * value, and lets the user archive, restore or delete the rows they tick. Page_Init fixes the mode
 * and button visibility. Page_Load binds the grid on the first request and selects the matching
 * menu item. Every button command, page change and sort request rebinds through LoadAlertGrid.
 * That method both fills the grid and, when nothing is returned, hides the grid and the action
 * buttons. The shared isArchive flag must be set in Page_Init before any of these run.
 */
using System;
using System.Data;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;
using LorriLia.UserControl;
using System.Web.UI.WebControls;
using System.Text;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.OfficePortal.Alert
{
	/// <summary>
	/// Summary description for AlertList.
	/// </summary>
	public class Alertlist : General.OCPage
	{
		protected string helpurl = String.Empty;
		protected string editEventUrl = String.Empty;
		protected string acceptRejectUrl = String.Empty;
		protected string rsvpUrl = String.Empty;
		
		/// <summary>
		/// Holds the last result of LoadAlertGrid; it is refilled on every bind.
		/// </summary>
		protected DataSet ds;
		/// <summary>
		/// True only when the query string has mode=1; this selects the archived data source, the
		/// Restore button and menu item 3.
		/// </summary>
		protected bool isArchive = false;

		protected Menus menuup;
		protected OCResources ocr;
		protected Notify notifyMsg;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected OCScriptManager ScriptManager1;
		protected OCGrid grdAlerts;
		protected OcButton imgArchive;
		protected OcButton imgRestore;
		protected OcButton imgDelete;
		protected Label lblNoResult;

		#region Page Iitializations
        protected void Page_Init(object sender, System.EventArgs e) 
		{
			ocr = new OCResources();			
			lblNoResult.Text = ocr["No alerts are set"];
			// Any other value, or no value at all, gives the active list.
			isArchive = Request.QueryString["mode"] == "1";			
			imgArchive.Visible = !isArchive;
			imgRestore.Visible = isArchive;
			imgDelete.SetConfirmAlert("Delete all Checked  Alert(s)?");
			// Runs here because it uses ocr, which is created just above.
			CreateJs();
		}
		
		protected void Page_Load(object sender, System.EventArgs e) 
		{
			if(!IsPostBack)
			{
				((GridBoundColumn)grdAlerts.Columns[1]).DataFormatString = "{0:" + DateTimeConst.MediumDateTimeFormat + "}";
				LoadAlertGrid();
			}

			
			// Menu ids come from Menus: 1 is the active list and 3 is the archived list.
			int menuItem;
			if(isArchive)
				menuItem = 3;
			else
				menuItem = 1;

			menuup.Select(menuItem);

			helpurl = Constants.GetHelpUrlProxy("index.html");
			
			SetFramework(true, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Alerts, menuup.GetMenuItem(menuItem).Text, helpurl, "");
		}
		#endregion

		#region Grid DataBind			
		protected void CreateJs()
		{
			// Builds the client functions called from grid rows, with the three page URLs filled
			// in.
			string editEvtUrl = ocr.AppPath("desktop/calendar/editEvent.aspx");
			string accRejUrl = ocr.AppPath("desktop/calendar/acceptRsvp.aspx");
			string actioUrl = ocr.AppPath("officeportal/alert/alertaction.aspx");	
			string editEvent = @"
		<script type=""text/javascript"" language=""javascript"">
		function ed_event(eid)
		{
			location.href = '{0}?id=' + eid;
		}

		function ar_rsvp (eid, res) 
		{
			location.href = '{1}?eid=' + eid + '&res=' + res;
		}
	 
		function accept_reject (gid, id, res, aid) 
		{
			location.href = '{2}?gid=' + gid + '&res=' + res + '&aid=' + aid;
		}
		</script>
		";
			// Plain Replace is used instead of String.Format because the script's own braces would
			// make String.Format fail.
			editEvent	  = editEvent.Replace("{0}", editEvtUrl);
			editEvent	  = editEvent.Replace("{1}", accRejUrl);
			editEvent	  = editEvent.Replace("{2}", actioUrl);
			// The "_alertScript" key keeps the block from being emitted twice on the same page.
			if (!Page.ClientScript.IsClientScriptBlockRegistered(GetType(), "_alertScript"))
				Page.ClientScript.RegisterClientScriptBlock(GetType(), "_alertScript", editEvent);
		}	
	
		protected void LoadAlertGrid()
		{
			DBLayer.OfficePortal.AlertDB alerts = new DBLayer.OfficePortal.AlertDB();
			ds = isArchive ? alerts.GetArchivedAlertsByUser(SessionSettings.UserId) : alerts.GetAlertDetailsByUser(SessionSettings.UserId);
			
			DataView dv = ds.Tables[0].DefaultView;
				
			// An empty result also hides the buttons that Page_Init made visible, leaving only the
			// "No alerts" label.
			if (dv.Count == 0)
			{
				grdAlerts.Visible = false;
				imgArchive.Visible = false;
				imgRestore.Visible = false;
				imgDelete.Visible = false;
				lblNoResult.Visible = true;
			}
			else
			{
				grdAlerts.DataSource = dv;
				grdAlerts.DataBind();
			}
		}
		#endregion

		#region Election Event
		protected void Button_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
		{
			//Lets find who is checked ...
			StringBuilder stb = new StringBuilder();
			// Gathers the ids of ticked rows into a comma list; for example, ticked rows with ids
			// 4 and 9 give "4,9," and then "4,9" once the last comma is removed.
			for (int i = 0; i < grdAlerts.Items.Count; i++)
			{
				GridItem item = grdAlerts.Items[i];
				CheckBox chk = (CheckBox)item.FindControl("chkAlert");

				if (chk.Checked)
				{
					TextBox txt = (TextBox)item.FindControl("txtAlertId");
					if (txt != null)
					{
						stb.Append(txt.Text);
						stb.Append(",");
					}
				}
			}

			if (stb.Length > 0)
			{
				stb.Remove(stb.Length-1, 1);  //remove last comma

				DBLayer.OfficePortal.AlertDB alerts = new DBLayer.OfficePortal.AlertDB();

				switch (e.CommandName)
				{
					case "Archive":
                        // Archive and Restore pass the whole list in one call; only the final flag
                        // differs.
                        alerts.SetArchiveAlerts(stb.ToString(), SessionSettings.UserId, true);
						break;

					case "Restore":
                        alerts.SetArchiveAlerts(stb.ToString(), SessionSettings.UserId, false);
						break;

					case "Delete":
					// Delete removes ids one at a time, so each entry must parse as an integer.
					string[] ids = stb.ToString().Split(",".ToCharArray());
					foreach(string id in ids)
						alerts.DelAlert(Convert.ToInt32(id));
					break;
				}
			}
			else
			{
				// Nothing ticked: the command is not run, and the user sees which action needs a
				// selection.
				switch (e.CommandName)
				{
					case "Archive":
                        notifyMsg.Text = ocr["Please Select Alert(s) to Archive "];
						break;
					case "Restore":
                        notifyMsg.Text = ocr["Please Select Alert(s) to Restore "];
						break;
					case "Delete":
                        notifyMsg.Text = ocr["Please Select Alert(s) to Delete "];
						break;
				}
                notifyMsg.Visible = true;
			}
			//Load Grid Data
			LoadAlertGrid();
		}
		#endregion

		#region DataGrid Methods
		/// <summary>
		/// Shows "New" for rows whose value is DBNull, but only in the active view.
		/// </summary>
		protected string printNew(object o)
		{
			if (Convert.IsDBNull(o) && !isArchive)
				return "New";
			else
				return "";
		}

		/// <summary>
		/// Returns o2 when its text is non-empty and falls back to o1 otherwise; a DBNull o2 prints
		/// as empty, so it also falls back.
		/// </summary>
		protected string GetAction(object o1, object o2)
		{
			if (o2.ToString() != string.Empty)
				return o2.ToString();
			else
				return o1.ToString();
		}
		#endregion

		/// <summary>
		/// The new page index must be set before rebinding, or the grid would redraw the old page.
		/// </summary>
		private void grdAlerts_PageIndexChanging(object sender, Telerik.Web.UI.GridPageChangedEventArgs e)
		{
			((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
			LoadAlertGrid();		
		}

		#region Web Form Designer generated code
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// Handlers are wired before base.OnInit raises Init, so Page_Init is attached in time
			// to run.
			base.OnInit(e);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.imgArchive.Command += new System.Web.UI.WebControls.CommandEventHandler(this.Button_Command);
			this.imgDelete.Command += new System.Web.UI.WebControls.CommandEventHandler(this.Button_Command);
			this.imgRestore.Command += new System.Web.UI.WebControls.CommandEventHandler(this.Button_Command);
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
			this.grdAlerts.PageIndexChanged += new Telerik.Web.UI.GridPageChangedEventHandler(this.grdAlerts_PageIndexChanging);
			this.grdAlerts.SortCommand += new Telerik.Web.UI.GridSortCommandEventHandler(this.grdAlerts_SortCommand);

		}
		#endregion

		private void grdAlerts_SortCommand(object source, Telerik.Web.UI.GridSortCommandEventArgs e)
		{
			LoadAlertGrid();
		}
	}
}
