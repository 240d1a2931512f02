/*
 * Renders a read-only view of one task on the mobile site and lets the user download its
 * attachments. Page_Load is attached to PreLoad. It checks the session, reads the task id from the
 * query string and loads the task once into ti, then sets up the header and calls LoadValues and
 * LoadAttachments. LoadValues turns the task into display text and shows or hides Edit and Delete
 * from the task's access flags and the session's permissions. Edit and cancel clicks redirect to
 * the edit page and the task list, and a repeater Download command sends one document.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Web.UI;
using LorriLia.Utils;
using LorriLia.Mobile.Utils;
using LorriLia.BusinessLayer.Account;
using System.Data;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer;
using LorriLia.Mobile.Notes;
using LorriLia.BusinessLayer.Desktop.Tasks;
using Constants = LorriLia.Utils.Constants;
	
namespace LorriLia.Mobile.Tasks
{
	/// <summary>
	/// Shows the details of a task.
	/// </summary>
	public class Details : System.Web.UI.Page
	{
		/// <summary>
		/// Task id from the query string. It stays NotAvailable until Page_Load parses it, and the
		/// edit redirect and attachment lookup both read it.
		/// </summary>
		int id = Constants.NotAvailable;
		OCResources ocr;
		protected DeletePopup deletePopup;
        protected System.Web.UI.HtmlControls.HtmlAnchor btnDelete1;
        protected System.Web.UI.HtmlControls.HtmlButton btnDeleteConfirm;
        protected System.Web.UI.WebControls.Literal litActualDuration;
        protected System.Web.UI.WebControls.Literal litCompletedDate;
        protected System.Web.UI.WebControls.Literal litEstimatedDuration;
        protected System.Web.UI.WebControls.Literal litPercentComplete;
        protected System.Web.UI.HtmlControls.HtmlGenericControl popup1;
        protected System.Web.UI.HtmlControls.HtmlGenericControl popup2;
        protected System.Web.UI.WebControls.RadioButton radAllEvents;
        protected System.Web.UI.WebControls.RadioButton radFutureEvents;
        protected System.Web.UI.WebControls.RadioButton radThisEventOnly;
        /// <summary>
        /// Loaded once per request in Page_Load. LoadValues reads every field from it, so it must
        /// be set before that call.
        /// </summary>
        TaskInfo ti = null;
		private TaskDB tdb;
        private DocumentDB documentDb;
        protected string DocIdListString = "";
        public DataSet DocumentDataSet;

		protected HtmlForm form1;
		protected System.Web.UI.UserControl headPart;
		protected HtmlButton btnEdit;
		protected HtmlAnchor btnDelete;
		protected HtmlButton btnCancel;
		protected Label lblDocumentErrorMsg;
		protected Literal litSubject;
		protected Literal litPriority;
		protected Literal litDueDate;
		protected Literal litOwner;
		protected Literal LitAssignTo;
		protected Literal litPrivate;
		protected Literal litTaskType;
		protected Literal litStartDate;
		protected Literal litStatus;
		protected Literal litNotes;
		protected Repeater rptAttachments;

		/// <summary>
		/// Runs on PreLoad (see InitializeComponent), so the task and its attachments are loaded
		/// before any button or repeater handler runs on a postback.
		/// </summary>
		protected void Page_Load(object sender, System.EventArgs e)
		{
            ocr = new OCResources();
            TaskDB taskDataLoader = new TaskDB();
            
            deletePopup.ApplicationId = (int)LorriLia.BusinessLayer.Desktop.Tasks.Task.TaskInformation.ApplicationID;
			tdb = new TaskDB();
			
			// Response.Redirect with one argument ends the request, so nothing below runs without
			// a session.
			if(!SessionSettings.IsSessionExists())
			{
				Response.Redirect(ocr.AppPath("mobile/sessionover.aspx"));
			}

			// A missing id parameter converts to 0, and a non-numeric one throws FormatException.
			id = Convert.ToInt32(Request.QueryString["id"]);

			// GEt the task Info
            ti = taskDataLoader.GetTaskInfo(id, SessionSettings.UserId, SessionSettings.IsAdmin, null);
			
			/*** Top Menu List link ***/

			HyperLink hypbtn = (HyperLink)headPart.FindControl("hypList");
			// Points the header's list link back to the task list and hides the menu button on
			// this page.
			hypbtn.Visible = true;
			hypbtn.NavigateUrl = ocr.AppPath(string.Format("Mobile/Tasks/TaskList.aspx",""));

			
			Control cl =headPart.FindControl("Menubutton");
			cl.Visible = false;
			
			/*** Title ***/
			
			Label lblheader = (Label)headPart.FindControl("lblheader");
			lblheader.Text= "Tasks Details";

            LoadValues();
            LoadAttachments();
		}
		
		/// <summary>
		/// Gets the task's document id list from GetItemDocs, then fetches those documents as a
		/// DataSet. The repeater is hidden when the first table has no rows and bound otherwise.
		/// This runs on every request, postbacks included.
		/// </summary>
		protected void LoadAttachments()
        {    
            DocumentDB ddb9 = new DocumentDB();            
            DocIdListString = ddb9.GetItemDocs(id, ((int)Task.TaskInformation.ApplicationID), 1);             
            DocumentDataSet = ddb9.GetAttachedDocs(DocIdListString,true,SessionSettings.GetConfigureInfo());
			
			if (DocumentDataSet.Tables[0].Rows.Count == 0)
			{				
				rptAttachments.Visible = false;							
			}
			else
			{
				rptAttachments.Visible = true;
				rptAttachments.DataSource = DocumentDataSet;
				rptAttachments.DataBind();					
			}

        }


      
		
		/// <summary>
		/// Turns a comma-separated list of user ids into "First Last(email)" entries joined by
		/// commas, matched against the normal users of the session's group. Ids with no match in
		/// that group are skipped. Every entry must be an integer, so an empty entry, such as one
		/// left by a trailing comma, throws FormatException. Example: for "3,7" with only user 3 in
		/// the group, the result is user 3's entry alone, because TrimEnd removes the last
		/// separator.
		/// </summary>
		private string getAssignedTo(string userIds)
		{
			if(string.IsNullOrEmpty(userIds))
			{
				return string.Empty;
			}
			
			string userNames = string.Empty;
			
			UserDB userDataLoader = new UserDB();
			System.Collections.Generic.List<LorriLia.BusinessLayer.Account.UserInfo> users = userDataLoader.GetUsersByGroup(SortByName.Ascending, SessionSettings.GroupId, LorriLia.Utils.UserType.Normal, null);
			
			string[] userIdsList = userIds.Split(',');
			
			foreach(string strUserId in userIdsList)
			{
				int userId = Convert.ToInt32(strUserId);
				
				UserInfo userInfo = users.Find(rc => rc.UserId == userId);
				if(null != userInfo)
				{
				userNames += userInfo.FirstName + " " + userInfo.LastName + "("  + userInfo.EmailAddress + "),";
				}
			}
			
			return userNames.TrimEnd(',');
		}

		/// <summary>
		/// Appends each task field to its literal, HTML-encoding free text and leaving dates blank
		/// when they hold DateTime.MinValue. Notes go through OCString.ConvertHtml instead.
		/// </summary>
		private void LoadValues()
		{
           // GEt the task Info
          
			litOwner.Text += Server.HtmlEncode(ti.TaskOwnerName);			
			LitAssignTo.Text += Server.HtmlEncode(getAssignedTo(ti.TaskAssignments));
			litSubject.Text += Server.HtmlEncode(ti.Subject);
			litPrivate.Text += ti.IsPrivate ? "Yes": "No";
			litTaskType.Text += Server.HtmlEncode(ti.TaskTypeName);
			litPriority.Text += Server.HtmlEncode(ti.TaskPriorityName);
			litStartDate.Text += ti.StartDate == DateTime.MinValue ? "": ti.StartDate.ToString(LorriLia.Mobile.Utils.Constants.DateFormat);			
			litDueDate.Text += ti.DueDate == DateTime.MinValue ? "": ti.DueDate.ToString(LorriLia.Mobile.Utils.Constants.DateFormat);
			
			btnDelete.Visible = false;
			
			TimeSpan emptyTimespan = new TimeSpan(0,0,0,0);
				
			litStatus.Text += Server.HtmlEncode(ti.TaskStatusName);
			litNotes.Text = OCString.ConvertHtml(ti.Description);
			
			// Delete is shown only when the task grants AccessDelete.
			if(ti.AccessDelete)
				btnDelete.Visible=true;
			else
				btnDelete.Visible=false;

			// Edit needs both the session's TaskCreatingEditing permission and write access on
			// this task, and losing either hides it.
			if(!SessionSettings.IsAllowed(AccessFunction.TaskCreatingEditing) || !ti.AccessWrite)
			{
				btnEdit.Visible=false;
			}
			else
			{
				btnEdit.Visible=true;
			}			
		}
		
		private string getEstimatedDuration(int durationInMinutes)
		{
			string strEstimaretedDuration = string.Empty;
			if(durationInMinutes == Constants.NotAvailable)
				return strEstimaretedDuration;
			// Estimated Duration Conversion Logic.
               if ((durationInMinutes % 525600) == 0)
                   strEstimaretedDuration = Convert.ToString(durationInMinutes / 525600) + " Years";
               else if ((durationInMinutes % 10080) == 0)
                   strEstimaretedDuration = Convert.ToString(durationInMinutes / 10080) + " Weeks";
               else if ((durationInMinutes % 1440) == 0)
                   strEstimaretedDuration = Convert.ToString(durationInMinutes / 1440) + " Days";
               else if ((durationInMinutes % 60) == 0)
                   strEstimaretedDuration = Convert.ToString(durationInMinutes / 60) + " Hours";
               else
                   strEstimaretedDuration = durationInMinutes.ToString() + " Minutes";

			return strEstimaretedDuration;
		}

		#region Events

		
		/// <summary>
		/// Passes the current id so the edit page opens this task in edit mode.
		/// </summary>
		protected void btnEdit_ServerClick(object sender, System.EventArgs e)
		{			
            Response.Redirect("EditTask.aspx?id="+id.ToString());
		}

		protected void btnCancel_ServerClick(object sender, System.EventArgs e)
		{
            Response.Redirect("TaskList.aspx");
		}
		/// <summary>
		/// Handles Download from an attachment row. The command argument is parsed as a document
		/// id, and the document's stored name and path go to UpDownLoad.DownloadFile. An ERROR
		/// status shows a localized message, and any other status hides it. Header and footer rows
		/// are ignored.
		/// </summary>
		protected void RptAttachmentsItemCommand(object source, 
			System.Web.UI.WebControls.RepeaterCommandEventArgs e)
		{
			if (e.Item.ItemType == ListItemType.Item ||
				e.Item.ItemType == ListItemType.AlternatingItem)
			{
				if (e.CommandName == "Download" )
				{                   
                    DocumentDB ddb10 = new DocumentDB();
                    LorriLia.BusinessLayer.Desktop.DocumentInfo di = ddb10.GetDocumentInfo(Convert.ToInt32(e.CommandArgument));                   
                    ReturnStatus status = UpDownLoad.DownloadFile(di.DocumentName, di.DocumentPath);
                    // If unable to download file, let user know
                    if (status == ReturnStatus.ERROR)
                    {                       
                        lblDocumentErrorMsg.Text = ocr["Error - Download File failed"] + "<br/>";
                        lblDocumentErrorMsg.Visible = true;
                    }
                    else // No errors
                    {                      
                        lblDocumentErrorMsg.Visible = false;
                    }
                }
			}
		}
		#endregion
	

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
		/// Page_Load is attached to PreLoad rather than Load, and the edit, cancel and repeater
		/// command handlers are attached here.
		/// </summary>
		private void InitializeComponent()
		{    
			this.PreLoad += new System.EventHandler(this.Page_Load);
			this.btnCancel.ServerClick += new System.EventHandler(this.btnCancel_ServerClick);
			this.btnEdit.ServerClick += new System.EventHandler(this.btnEdit_ServerClick);
			this.rptAttachments.ItemCommand += new System.Web.UI.WebControls.RepeaterCommandEventHandler(this.RptAttachmentsItemCommand);

		}
		#endregion
	}
}
