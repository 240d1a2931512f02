/*
 * Lists the user's tasks on the mobile site, narrowed by the filter, owner and assignee dropdowns
 * and shown 20 rows at a time. Page_Load fills the filter list on the first request only.
 * Page_PreRender runs after postback events. It fetches the tasks, takes the first noOfRows of
 * them and binds the repeater, whose ItemDataBound handler formats each row and hides the
 * show-more footer when every task fits. lnkBtn_Command raises the row count kept in ViewState by
 * 20.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data;

using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Metabase;

namespace LorriLia.Mobile.Tasks
{
	/// <summary>
	/// Summary description for TaskList.
	/// </summary>
	public class TaskList : System.Web.UI.Page
	{
		protected OCResources _ocr;
		/// <summary>
		/// Rows to show. A value stored in ViewState replaces this default.
		/// </summary>
		private int noOfRows = 20;
		/// <summary>
		/// Set in Page_PreRender before binding, so the footer check in rptTasks_ItemDataBound
		/// compares the real task count with noOfRows.
		/// </summary>
		private int totalRows = Constants.NotAvailable;
		
		public BusinessConstants.ObjectType OType = BusinessConstants.ObjectType.Unassigned;
		public int OId = Constants.NotAvailable;

		protected HtmlForm form1;
		protected System.Web.UI.UserControl headPart;
		protected DropDownList ddlFilter;
		protected DropDownList ddlOwnedBy;
		protected DropDownList ddlAssigned;
		protected Repeater rptTasks;
		
		protected void Page_Load(object sender, System.EventArgs e)
		{
			_ocr = new OCResources();
            // Bound only on the first request. View state keeps the items and the user's selection
            // afterwards.
            if (!Page.IsPostBack)
            {
                
				DataSet taskStatics = TaskDB.GetTaskStatics(SessionSettings.GroupId);
                ddlFilter.DataSource = taskStatics.Tables["TaskFilter"].DefaultView;
                ddlFilter.DataTextField = "name";
                ddlFilter.DataValueField = "id";
                ddlFilter.DataBind();
			
            }
		}

		/// <summary>
		/// Runs after postback events, so a filter change or a show-more click is already reflected
		/// when the tasks are fetched.
		/// </summary>
		protected void Page_PreRender(object sender, System.EventArgs e)
		{
			
			Label lblheader = (Label)headPart.FindControl("lblheader");
			
			lblheader.Text="Tasks";
			
			/*** Top Menu Create New Task link ***/

			HyperLink hypNew = (HyperLink)headPart.FindControl("hypNew");
			hypNew.NavigateUrl  = _ocr.AppPath(string.Format("Mobile/Tasks/EditTask.aspx",""));

			if(!SessionSettings.IsSessionExists())
			{
				Response.Redirect(_ocr.AppPath("mobile/sessionover.aspx"));
			}
			
			if(!SessionSettings.IsAllowed(AccessFunction.TaskCreatingEditing))
				hypNew.Visible=false;
			else
				hypNew.Visible=true;
			

			// The owned-by and assigned values go through Convert.ToBoolean, so those dropdowns
			// must carry True or False text.
			Task.TaskFilter filterMode = (Task.TaskFilter)Convert.ToInt32(ddlFilter.SelectedValue);

            TaskInfo[] taskCollection = new TaskDB().GetTasks(filterMode, GroupSelection.ForUser, OType, OId, 
                Convert.ToBoolean(ddlOwnedBy.SelectedValue), Convert.ToBoolean(ddlAssigned.SelectedValue), 
                false, true, Constants.NotAvailable, SessionSettings.GetConfigureInfo());

			// This viewstate is used to set the number of rows when user clicks on show more
			if (ViewState["noOfRows"] != null)
			{
				noOfRows = Convert.ToInt32(ViewState["noOfRows"]);
			}
			
			totalRows = taskCollection.Length;
			
			// Copies the first min(noOfRows, totalRows) tasks. Example: with 45 tasks and noOfRows
			// 40, 40 rows show with the footer visible. After one more click noOfRows is 60, so
			// all 45 show and the footer hides.
			TaskInfo[] taskRange = new TaskInfo[noOfRows <= totalRows? noOfRows : totalRows];
			for (int i = 0; i < noOfRows; i++)
			{
				if (i == totalRows)
				{
					break;
				}
            
				taskRange[i] = taskCollection[i];
			}
            
			rptTasks.DataSource = taskRange;
			rptTasks.DataBind();
		}
		
		protected void rptTasks_ItemDataBound(object sender, RepeaterItemEventArgs e)
		{
			if (e.Item.ItemType == ListItemType.Item ||
				e.Item.ItemType == ListItemType.AlternatingItem)
			{
				TaskInfo tInfo = (TaskInfo)e.Item.DataItem;
				Literal litDesc = (Literal)e.Item.FindControl("litDesc");
				HyperLink hypEdit = (HyperLink)e.Item.FindControl("hypEdit");
				Label lblDueDate = (Label)e.Item.FindControl("lblDueDate");
				
                
				if (tInfo != null)
				{
					litDesc.Text = Server.HtmlEncode(tInfo.Subject);
					lblDueDate.Text = tInfo.DueDate == DateTime.MinValue ? string.Empty : "Due: " + tInfo.DueDate.ToShortDateString();
					// Each row links to the details page for its own task.
					hypEdit.NavigateUrl =  "Details.aspx?id="+tInfo.TaskId.ToString();	
				}
			}
			if (e.Item.ItemType == ListItemType.Footer)
			{
				if (totalRows <= noOfRows)
					e.Item.FindControl("liFooter").Visible = false;
				else
					e.Item.FindControl("liFooter").Visible = true;
			}
		}
		/// <summary>
		/// Adds 20 to the stored row count. PreRender reads the new count later in the same
		/// request.
		/// </summary>
		protected void lnkBtn_Command(Object sender, CommandEventArgs e)
		{
			if (ViewState["noOfRows"] != null)
			{
				noOfRows = Convert.ToInt32(ViewState["noOfRows"]);
			}
			ViewState["noOfRows"] = noOfRows + 20;
		}

		#region Web Form Designer generated code
		override protected void OnInit(System.EventArgs e)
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
			this.Load +=new EventHandler(Page_Load);
			this.PreRender +=new EventHandler(Page_PreRender);
			this.rptTasks.ItemDataBound +=new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptTasks_ItemDataBound);
		}
		#endregion
	}
}
