/*
 * Creates a new task or edits an existing one on the mobile site, with an optional file
 * attachment. Page_Load is attached to PreLoad and reads the query string. From it, it decides
 * between new and edit mode, finds the parent object a new task links to and sets the URL to
 * return to. LoadValues then reloads the task and fills the form on the first request. On save,
 * btnSave_ServerClick validates the form, copies it into taskInfo and inserts or updates the task,
 * then InsertAttachments stores any posted file under the task id. A successful save and a cancel
 * both redirect to redirectUrl.
 */
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;
using System;
using System.Data;
using System.IO;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.DBLayer;
using LorriLia.BusinessLayer.Metabase;
using TimeFactorType = LorriLia.BusinessLayer.BusinessConstants.DurationTypes;

namespace LorriLia.Mobile.Tasks
{
	/// <summary>
	/// Creates or edits a task.
	/// </summary>
	public class EditTask : System.Web.UI.Page
	{
		/// <summary>
		/// Task id. It comes from the query string in edit mode, from ViewState after an insert
		/// whose upload failed, or from InsertTask on save.
		/// </summary>
		int id = Constants.NotAvailable;
		/// <summary>
		/// Parent object type and key from parentMid and parentpkId. They are only applied to newly
		/// created tasks.
		/// </summary>
		int ObjectTypeId = Constants.NotAvailable;
		int ObjectId = Constants.NotAvailable;
        OCResources ocr;
        /// <summary>
        /// Stays true until an id is found in the query string or ViewState. It chooses InsertTask
        /// over UpdateTask on save.
        /// </summary>
        bool isNew = true;  

		/// <summary>
		/// Loaded by LoadValues whenever id is known, postbacks included. This lets the save
		/// handler edit the stored task and see its current AccessWrite flag.
		/// </summary>
		TaskInfo taskInfo;
		private TaskDB tdb;
		/// <summary>
		/// Where save and cancel return to. Page_Load sets it on PreLoad, before the click handlers
		/// read it.
		/// </summary>
		string redirectUrl = "";
		private const string ShortDateFormat = "yyyy-MM-dd";

		protected LorriLia.Mobile.Notes.Attachments attachments;
		protected HtmlForm form1;
        protected System.Web.UI.WebControls.DropDownList ddlEstDuration;
        protected System.Web.UI.WebControls.TextBox txtCompletedDate;
        protected System.Web.UI.WebControls.TextBox txtEstDuration;
        protected System.Web.UI.WebControls.TextBox txtPercentComplete;
		protected System.Web.UI.UserControl headPart;
		protected HtmlButton btnSave;
		protected HtmlButton btnCancel;
		protected Label lblError;
		protected TextBox txtSubject;
		protected TextBox txtDueDate;
		protected TextBox txtStartDate;
		protected DropDownList ddlPrivate;
		protected TextBox txtNotes;
		protected DropDownList ddlTaskType;
		protected DropDownList ddlPriority;
		protected DropDownList ddlStatus;
		protected HtmlInputFile attachmentUploadr;
		protected HtmlInputButton btnBottomSave;
		protected HtmlInputButton btnBottomCancel;
		
		/// <summary>
		/// Runs on PreLoad, so the mode, the redirect target and taskInfo are all set before the
		/// save or cancel handlers run.
		/// </summary>
		protected void Page_Load(object sender, System.EventArgs e)
		{ 
            ocr = new OCResources();
            Label lblheader = (Label)headPart.FindControl("lblheader");
            if (!SessionSettings.IsSessionExists())
            {
                Response.Redirect(ocr.AppPath("mobile/sessionover.aspx"));
            }
            
			// A parentMid means the task was opened from a metabase record. Its entity maps to
			// ObjectTypeId, and the return URL rebuilds that record's details page with its filter
			// and search parameters, URL-encoding the free-text search string.
			int parentMId = string.IsNullOrEmpty(Request.QueryString["parentMid"]) 
				? Constants.NotAvailable: Convert.ToInt32(Request.QueryString["parentMid"]);
			
			/*** Title ***/
			
			lblheader.Text= "New Task";
			if(parentMId != Constants.NotAvailable)
			{
				ObjectTypeId = Convert.ToInt32(MetaConstants.GetObjectTypeFromEntity((MetaConstants.MetaEntity)parentMId));
				redirectUrl = string.Format("../MetaBase/details.aspx?mid={0}&fid={1}&srchid={2}&searchStr={3}&pkId={4}",
                    parentMId, Request.QueryString["filterId"], Request.QueryString["searchId"],
                    System.Web.HttpUtility.UrlEncode(Request.QueryString["searchStr"]), Request.QueryString["parentpkId"]);
				
			}
			else
			{
				redirectUrl = "TaskList.aspx";
			}
			
			
			// A missing parentpkId leaves ObjectId as NotAvailable, while a present but
			// non-numeric value throws FormatException.
			ObjectId = string.IsNullOrEmpty(Request.QueryString["parentpkId"]) 
				? Constants.NotAvailable: Convert.ToInt32(Request.QueryString["parentpkId"]);

			
			// An id in the query string switches to edit mode and points the attachments control
			// at this task's documents.
			if (Request.QueryString["id"] != null)
			{
                id = Convert.ToInt32(Request.QueryString["id"]);
				attachments.ObjectId = id;
                attachments.ApplicationId = (int)Task.TaskInformation.ApplicationID;
                isNew = false;
				
				/*** Title ***/
				
				lblheader.Text= "Edit Task";
			}
			// btnSave stores this when the task was inserted but its file upload failed. The retry
			// postback then updates that task instead of inserting another.
			if (ViewState["id"] != null)
			{
				id = (int)ViewState["id"];
				isNew = false;
			}
			
			/*** Top Menu  link ***/

			HyperLink hypbtn = (HyperLink)headPart.FindControl("hypList");
			hypbtn.Visible = true;
			hypbtn.NavigateUrl = ocr.AppPath("Mobile/Tasks/TaskList.aspx");

			
			Control cl =headPart.FindControl("Menubutton");
			cl.Visible = false;
            
			LoadValues();
		}
        

		#region Events

		/// <summary>
		/// Checks that the subject and due date are filled, showing an error for the first one
		/// missing, then fills taskInfo from the form and saves it. Only a new task gets a fresh
		/// TaskInfo with an empty RecurrenceInfo and the parent object. In edit mode, taskInfo is
		/// the copy LoadValues fetched.
		/// </summary>
		protected void btnSave_ServerClick(object sender, System.EventArgs e)
		{
			 if(txtSubject.Text.Trim() == string.Empty)
			{
				lblError.Text = "Title is Required";
				lblError.Visible = true;
			}
			 else if(txtDueDate.Text.Trim() == string.Empty)
			{
				lblError.Text = "Due Date is Required";
				lblError.Visible = true;
			}
			 else
			{
				// Fill in the task info object
                if (isNew)
                {
					
				taskInfo = new TaskInfo();
                taskInfo.Recurrence = new RecurrenceInfo();
                taskInfo.RepeatInfotext = "None";
				taskInfo.ParentObjectType = ObjectTypeId;
				taskInfo.ParentObjectId = ObjectId;
                }
				taskInfo.Subject = txtSubject.Text;
                
				// A blank start date is stored as DateTime.MinValue. A date that
				// Convert.ToDateTime cannot parse shows an error and returns before anything is
				// saved.
				try
				{
					taskInfo.StartDate = txtStartDate.Text.Trim() == "" ? DateTime.MinValue :Convert.ToDateTime(txtStartDate.Text);
					taskInfo.DueDate = Convert.ToDateTime(txtDueDate.Text);
				}
				catch (Exception)
				{
					lblError.Text = "Date and Time format are not correct. Please provide correct date format";
					lblError.Visible = true;
					return;
				}
				
				// An empty dropdown selection is saved as -1.
				taskInfo.StatusId = Convert.ToInt32(string.IsNullOrEmpty(ddlStatus.SelectedValue) ? "-1": ddlStatus.SelectedValue);
				taskInfo.TaskPriority = (Task.TaskPriority)Convert.ToInt32(string.IsNullOrEmpty(ddlPriority.SelectedValue) ? "-1": ddlPriority.SelectedValue);
				// "Y" means private, which is also how LoadValues selects the dropdown.
				taskInfo.IsPrivate = ddlPrivate.SelectedValue == "Y";
				taskInfo.TaskTypeId = Convert.ToInt32(string.IsNullOrEmpty(ddlTaskType.SelectedValue) ? "-1": ddlTaskType.SelectedValue);
				
				taskInfo.Description = txtNotes.Text;
				
					
					TaskDB taskDataSaver = new TaskDB();
                    DateTime sysStartTime = DateTime.MinValue;

					// If new task, Insert task into DB else update.
                    if (isNew)
                    {
						// InsertTask returns the new task id, which InsertAttachments attaches the
						// file to, so the insert must come before the upload.
						id = taskDataSaver.InsertTask(taskInfo, SessionSettings.GetConfigureInfo(), ref sysStartTime, false);
					}
					else
					{
						// Rights are checked again at save time. OCException is thrown if the
						// session lacks the New function or the task no longer grants write
						// access.
						if (!SessionSettings.IsAllowed(AccessFunction.New) || !taskInfo.AccessWrite)
						{
							throw new OCException(ExceptionType.NoPermissionException, ocr["System permission has changed since you opened this screen, please try again"]);
						}
						taskInfo.TaskId = id;
                            taskDataSaver.UpdateTask(taskInfo, string.Empty, string.Empty,
								SessionSettings.GetConfigureInfo(), ref sysStartTime);
					}
				
					// If there is an attachment, save it
					 bool uploadFailed = false;
					 // Only a posted file with content is uploaded. InsertAttachments signals
					 // failure by making lblError visible, which is read back as uploadFailed.
					 if((attachmentUploadr.PostedFile != null) && 
						(attachmentUploadr.PostedFile.ContentLength > 0))
					{
                        InsertAttachments(attachmentUploadr.PostedFile.InputStream);
                        uploadFailed = lblError.Visible;
                       
					}
                     // Delete the attachments 
                     attachments.RemoveAttachments();
					 // On success, leaves through the cancel handler's redirect. On failure, stays
					 // on the page and keeps the id in ViewState so the next save updates rather
					 // than inserts.
					 if (!uploadFailed)
						 btnCancel_ServerClick(sender,e);				
					 else
						 ViewState["id"] = id;
			}
		}
        #region importance
        // Upload the attachments
        public void InsertAttachments(Stream inputStream)
        {
            // Stores the posted file through DocumentDB.InsertFileAndDocument as a GeneralNote
            // document of the task application, attached to task id. A
            // DBConstants.NoSpaceAvailable result or any exception becomes the error text.
            // lblError is shown only when that text is non-empty, so a successful upload hides it.
            string messageStr = string.Empty;
            int docId = -1;
            string docIconType = "N";
            int appId = (int)Task.TaskInformation.ApplicationID;
            int secTypeId = (int)DocSecondaryTypes.GeneralNote;

            try
            {
                docId = new DocumentDB().InsertFileAndDocument(SessionSettings.GroupId, attachmentUploadr.PostedFile.FileName, inputStream, 0, "", "", docIconType, appId, secTypeId, id, "", SessionSettings.UserId, string.Empty, SessionSettings.GroupName, SessionSettings.Name, true);

                if (docId > 0)
                {
                    string docPath = Constants.GetUploadApplicationPath(SessionSettings.GroupId, appId, ObjectId)
                        + attachmentUploadr.PostedFile.FileName;
                    docPath = OCConvert.ToUploadGroupPath(docPath);
                }
                if (docId == DBConstants.NoSpaceAvailable)
                {
                    messageStr = String.Format("{0} - {1}", ocr["Upload Failed"],
                        ocr["No Space Available."]); ;
                }
                

            }
            catch (Exception ex)
            {
                messageStr = ex.Message;
            }

            lblError.Visible = messageStr.Length > 0;
            lblError.Text = messageStr;
        }
        #endregion
		/// <summary>
		/// Redirects to the URL chosen in Page_Load: the parent metabase details page or the task
		/// list.
		/// </summary>
		protected void btnCancel_ServerClick(object sender, System.EventArgs e)
		{
			Response.Redirect(redirectUrl);
		}

		/// <summary>
		/// Fetches taskInfo again on every request when id is known, but binds the dropdowns and
		/// fills the fields only on the first request. On postbacks, view state supplies the
		/// control values, so the user's edits are not overwritten.
		/// </summary>
		private void LoadValues()
		{
			TaskDB taskDataLoader = new TaskDB();
			
			// Get Task Info from DB using Id
			if (id != Constants.NotAvailable)
			{
                taskInfo = taskDataLoader.GetTaskInfo(id, SessionSettings.UserId, SessionSettings.IsAdmin, null);
			}
				
			if (!IsPostBack)
			{
                
				// Load dropdown lists task type, task priority and task status
				DataSet taskStatics = TaskDB.GetTaskStatics(SessionSettings.GroupId);
                
				ddlTaskType.DataSource = taskStatics.Tables["TaskType"];
				ddlTaskType.DataTextField = "name";
				ddlTaskType.DataValueField = "id";
				
				ddlStatus.DataSource = taskStatics.Tables["TaskStatus"];
				ddlStatus.DataTextField = "name";
				ddlStatus.DataValueField = "id";
				
				
				ddlPriority.DataSource = taskStatics.Tables["TaskPriority"];
				ddlPriority.DataTextField = "name";
				ddlPriority.DataValueField = "id";
                
				
				ddlTaskType.DataBind();
				ddlStatus.DataBind();
				ddlPriority.DataBind();
                buildDurationType();
				
				// Null for a new task, which leaves the form blank.
				if(taskInfo != null)
				{
                    TimeSpan emptyTimespan = new TimeSpan(0, 0, 0, 0);
					txtSubject.Text = taskInfo.Subject;
                    
					txtStartDate.Text = taskInfo.StartDate == DateTime.MinValue ? "": taskInfo.StartDate.ToString(ShortDateFormat);
					txtDueDate.Text = taskInfo.DueDate == DateTime.MinValue ? "": taskInfo.DueDate.ToString(ShortDateFormat);
					// Each SelectedValue must match an item in the bound list, or the dropdown
					// throws ArgumentOutOfRangeException.
					ddlPriority.SelectedValue = taskInfo.PriorityId.ToString();
					ddlPrivate.SelectedValue = taskInfo.IsPrivate ? "Y" : "N";
                   
					ddlStatus.SelectedValue = taskInfo.StatusId.ToString();
					ddlTaskType.SelectedValue = taskInfo.TaskTypeId.ToString();
                    
					txtNotes.Text = taskInfo.Description;
				                                	
				}
			}
		}
		
		/// <summary>
		/// To display drop down list
		/// </summary>
		private void buildDurationType()
		{
			
			ListItem liObj;
            ListItemCollection liCollect = new ListItemCollection();
			liObj = new ListItem();
			liObj.Value = ((int)TimeFactorType.Minutes).ToString();
			liObj.Text  = ocr["Minutes"];
			liCollect.Add(liObj);
			
			liObj = new ListItem();
			liObj.Value = ((int)TimeFactorType.Hours).ToString();
			liObj.Text  = ocr["Hours"];
			liCollect.Add(liObj);
			
			liObj = new ListItem();
			liObj.Value = ((int)TimeFactorType.Days).ToString();
			liObj.Text  = ocr["Days"];
			liCollect.Add(liObj);
			
			liObj = new ListItem();
			liObj.Value = ((int)TimeFactorType.Weeks).ToString();
			liObj.Text  = ocr["Weeks"];
			liCollect.Add(liObj);
			
			liObj = new ListItem();
			liObj.Value = ((int)TimeFactorType.Years).ToString();
			liObj.Text  = ocr["Years"];
			liCollect.Add(liObj);

		}
		#endregion

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent attaches Page_Load to PreLoad and wires the top and bottom save and
		/// cancel buttons to the same handlers, before base initialization.
		/// </summary>
		override protected void OnInit(System.EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.PreLoad += new System.EventHandler(this.Page_Load);
			this.btnCancel.ServerClick += new System.EventHandler(this.btnCancel_ServerClick);
			this.btnBottomCancel.ServerClick += new System.EventHandler(this.btnCancel_ServerClick);
			this.btnSave.ServerClick += new System.EventHandler(this.btnSave_ServerClick);
			this.btnBottomSave.ServerClick += new System.EventHandler(this.btnSave_ServerClick);
		}
		#endregion
	}
}
