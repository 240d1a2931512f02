/*
 * Shows a tracker case in the customer portal and lets the user change its status and add notes
 * with attachments. LoadData takes the settings from Context.Items["_settings"]. It loads
 * attachments and notes, then fills the header, the status drop-down and a table of the remaining
 * fields. The chosen status travels through ViewState["statusValue"]: LoadStatusDropDown and
 * ddlStatus_SelectedIndexChanged write it, and UpdateStatusValue_Click reads it. Saving a note
 * first checks the body, then emails the assigned user, inserts the note, links any uploaded files
 * to the new note id and redirects to the same URL. Navigation casts Parent to TrackerUserWebForm.
 */
namespace LorriLia.CustomerPortal.Users.Control
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.HtmlControls;
	using System.Web.UI.WebControls;
	using LorriLia.BusinessLayer.Account;
	using LorriLia.BusinessLayer.Desktop;
	using LorriLia.BusinessLayer.Extranet.User;
	using LorriLia.BusinessLayer.Extranet.Utility;
	using LorriLia.BusinessLayer.Extranet.Xml;
	using LorriLia.BusinessLayer.OfficePortal;
	using LorriLia.BusinessLayer.Template;
	using LorriLia.BusinessLayer.Tracker;
	using LorriLia.Component.EMail;
	using LorriLia.Component.Web.UI;
	using LorriLia.DBLayer.Account;
	using LorriLia.DBLayer.Desktop;
	using LorriLia.DBLayer.Extranet;
	using LorriLia.DBLayer.OfficePortal;
	using LorriLia.DBLayer.Template;
	using LorriLia.DBLayer.Tracker;
	using LorriLia.General.Document;
	using LorriLia.UserControl;
	using LorriLia.Utils;
	using Telerik.Web.UI;
	using TrackerUserWebForm = LorriLia.Extranet.Users.Control.TrackerUserWebForm;
	using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;
	using Constants = LorriLia.Utils.Constants;

	/// <summary>
	///		Summary description for TrackerCaseDetails.
	/// </summary>
	public class TrackerCaseDetails : System.Web.UI.UserControl
	{
		/// <summary>
		/// Within this control it is used to build the tracking ticket passed to the notification
		/// email.
		/// </summary>
		public OCResources ocr = new OCResources();

		protected ExDocAttach docatch;
		/// <summary>
		/// Holds the files uploaded for a new note; after InsertNote returns the note id, they are
		/// inserted against it.
		/// </summary>
		protected DocumentAttach documentAttachment;
		protected LorriLia.CustomerPortal.Users.Control.Common.Notes NoteListing;

		protected Notify notifyMsg;
        
		/// <summary>
		/// Shows note validation errors inside the note window, separately from notifyMsg, which
		/// reports page-level errors.
		/// </summary>
		protected Notify notifyMsg1;

		protected RadToolBar extranetToolBar;

		protected HtmlGenericControl tblContent;
		protected Literal caseNum;
		protected Literal caseTitle;
		protected Literal caseStatus;
		protected HtmlGenericControl divChangeStatus;
		protected DropDownList ddlStatus;
		protected OcButton btnUpdateStatus;
		
		protected Literal caseDescription;
		protected PlaceHolder phDetails;
		protected OcButton btnNote;
		protected OCWindow ocNoteWindow;
		
		protected OCTextBox tbTitle;
		protected TextBox tbNote;
		protected OcButton UpdateNote;
		protected HyperLink hypCancel;

		//*********************************************************************
		// 
		// IssueListingVisible Method
		//
		// return Boolean value

		public bool IssueListingVisible
		{
			// Shows or hides the toolbar whose "Issue List" button returns the parent to list
			// mode.
			get { return extranetToolBar.Visible; }
			set { extranetToolBar.Visible = value; }
		}

		//*********************************************************************
		// 
		// NotesVisible Method
		//
		// return Boolean value

		public bool NotesVisible
		{
			// LoadData overwrites this from AllowNotes, so a value set before LoadData does not
			// last.
			get { return btnNote.Visible; }
			set { btnNote.Visible = value; }
		}

		/// <summary>
		/// Gets the attached documents.
		/// </summary>
		/// <value>The uploaded file collection.</value>
		private UploadedFileCollection UploadedFileCollection
		{
			get { return documentAttachment.UploadedFileCollection; }
		}

		/// <summary>
		/// The default -1 means "use the session's extranet user"; Page_Load applies that choice to
		/// documentAttachment.
		/// </summary>
		public int UserId = -1;


		//*********************************************************************
		//			Events
		//*********************************************************************
		#region Event Handlers
		//*********************************************************************
		//
		// Page_Load Event handler  
		//
		// <param name="sender" type="object">
		//   The Sender object
		// </param>
		//  <param name="e" type="EventArgs">
		//   The Event object
		// </param>
		// <returns>none</returns>

		private void Page_Load(object sender, EventArgs e)
		{
			// The attachment control is configured on every load, so its ids and owner are set
			// before UpdateNote_Click calls InsertAndRemoveAttachments.
			documentAttachment.ApplicationId = 21;
			documentAttachment.ApplicationSecondaryId = 1;
			documentAttachment.IsPrivate = "N";
			// An explicit UserId takes precedence; with the default -1,
			// SessionSettings.ExtranetUserId is used.
			documentAttachment.UserId = UserId == -1 ? SessionSettings.ExtranetUserId : UserId;
		}
		#endregion

		//*********************************************************************
		//			Methods
		//*********************************************************************
		#region Methods
		//*********************************************************************
		//
		// LoadData
		//

		public void LoadData()
		{
			IssueTrackerSettings issueSettings = (IssueTrackerSettings)Context.Items["_settings"];

			// Attachments load first because LoadAttachments may replace settings.UserID with a
			// group admin, which the notes call below then uses.
			LoadAttachments(issueSettings);

			// Whether the add-note button shows follows the AllowNotes setting.
			btnNote.Visible = issueSettings.AllowNotes;

			// Secure users get the status drop-down and lose the static status text; public users
			// see only the static status.
			if (issueSettings.IsSecure)
				caseStatus.Visible = false;
			else
				divChangeStatus.Visible = false;

			// Details are fetched before the null check so the case's external email can be passed
			// to the notes list.
			var details = new ExtranetDb().GetExtranetCaseDetails(issueSettings.FeatureItem, issueSettings.GroupID, issueSettings.CaseID);
			if (details != null)
				issueSettings.ExternalEmailAddress = details.ExternalEmail;

			// User secure can view case
			int userId = issueSettings.IsSecure ? issueSettings.UserID : Constants.NotAvailable;
			// Load Notes
			NoteListing.IsSecure = issueSettings.IsSecure;
			// Public viewers pass NotAvailable as the user id. The external email stays whatever
			// the settings held if no details were found.
			NoteListing.LoadData(userId, issueSettings.GroupID, issueSettings.CaseID, issueSettings.ExternalEmailAddress);
			// Visibility is reset on each load so an earlier error message does not remain once
			// the case is found.
			tblContent.Visible = true;
			notifyMsg.Visible = false;

			// For a missing case, the error is shown, the content is hidden and the header, status
			// and details are skipped.
			if (details == null)
			{
				notifyMsg.Visible = true;
				notifyMsg.Text = "Error: The issue could not be found. It may have been deleted";
				tblContent.Visible = false;
				return;
			}

			// Load Issue Header
			SetFields(details);
			// Load Status Drop Down
			LoadStatusDropDown(details);
			// Clear Details
			phDetails.Controls.Clear();

			// Load Issue details
			var table = new HtmlTable();

			// Load Other Fields
			foreach (CaseDetailItem item in details.CaseDisplayItems)
				SetOtherFields(table, item);

			// The placeholder is cleared and a new table is added on each load, so rows never
			// build up across calls.
			phDetails.Controls.Add(table);
		}

		//*********************************************************************
		// 
		// SetFields Method
		//
		// <param name="details" Type="CaseDetails">
		//   CaseDetails Object
		// </param>
		// <returns>None</returns>

		private void SetFields(LorriLia.BusinessLayer.Extranet.User.CaseDetails details)
		{
			caseNum.Text = details.CaseNumber;
			// The status line shows the list's SelectedValue text; a null value leaves "Status: "
			// with nothing after it.
			caseStatus.Text = "Status: " + details.CaseStatusList.SelectedValue;
			caseTitle.Text = details.Title;
			// The description is run through HtmlSanitizer before it is inserted as markup; with
			// no description field, an empty string is sanitized.
			caseDescription.Text = "Description: <label style='opacity:0.75'>" + new Ganss.Xss.HtmlSanitizer().Sanitize(GetFieldValue(details, TrackerFieldsNameId.Description)) + "</label>";
		}

		//*********************************************************************
		// 
		// SetOtherFields Method
		//
		// <param name="HtmlTable" Type="table">
		//   HtmlTable Tag
		// </param>
		// <param name="CaseDetailItem" Type="casedetail">
		//   CaseDetailItem Object
		// </param>
		// <returns>None</returns>

		private static void SetOtherFields(HtmlTable table, CaseDetailItem caseItemDetail)
		{
			// Title, description and status are left out of the details table because the header
			// and drop-down already show them.
			if (caseItemDetail.FieldID == (int)TrackerFieldsNameId.Title ||
				caseItemDetail.FieldID == (int) TrackerFieldsNameId.Description ||
				caseItemDetail.FieldID == (int)TrackerFieldsNameId.Status)
				return;

			var row = new HtmlTableRow();

			var cell = new HtmlTableCell();
			cell.Style.Add("white-space", "nowrap");
			// InnerText HTML-encodes its value, so labels and values appear as literal text.
			cell.InnerText = caseItemDetail.FieldDisplayLabel + ": ";
			row.Cells.Add(cell);

			cell = new HtmlTableCell();
			cell.Style.Add("padding-right", "10px");
			cell.InnerText = caseItemDetail.FieldValue;
			row.Cells.Add(cell);

			table.Rows.Add(row);
		}

		private string GetFieldValue(LorriLia.BusinessLayer.Extranet.User.CaseDetails details, TrackerFieldsNameId trackerFieldsNameId)
		{
			// The first item whose FieldID matches wins; with no match the method returns an empty
			// string.
			foreach (CaseDetailItem item in details.CaseDisplayItems)
				if (item.FieldID == (int)trackerFieldsNameId)
					return item.FieldValue;

			return string.Empty;
		}

		private void LoadStatusDropDown(LorriLia.BusinessLayer.Extranet.User.CaseDetails details)
		{
			ddlStatus.Items.Clear();
			for (int i = 0; i < details.CaseStatusList.Count; i++)
			{
				var item1 = new ListItem(details.CaseStatusList[i].Name, details.CaseStatusList[i].Value);
				ddlStatus.Items.Add(item1);
			}

			// Get current state
			var selectedValue = details.CaseStatusList.SelectedValue;

			if (selectedValue != null)
			{
				// The current status is matched by text, and the matching option's value is kept
				// in ViewState. This way the update button posts the current status even when the
				// user never changed the list.
				ListItem tempItem = ddlStatus.Items.FindByText(selectedValue);
				if (tempItem != null)
				{
					tempItem.Selected = true;
					ViewState["statusValue"] = tempItem.Value;
				}
			}
		}

		//*********************************************************************
		// 
		// LoadAttachments Method
		//
		// <param name="settings" Type="IssueTrackerSettings">
		//   IssueTrackerSettings Object
		// </param>
		// <returns>None</returns>

		private void LoadAttachments(IssueTrackerSettings settings)
		{
			// Load Attachment
			if (settings.Attachments)
			{
				docatch.IsDelete = false;
				docatch.IsCreate = false;
				docatch.FirstColumnWidth = 129;

				var documentIds = new DocumentDB().GetItemDocs(settings.CaseID, 5, 1);

				if (documentIds == "null") // GetItemDocs returns the text "null" when it finds no documents or the query fails
				{
					// This early return also skips the group-admin substitution for UserID below.
					docatch.Visible = false;
					return;
				}

				docatch.DataSource = new DocumentDB().GetAttachedDocs(documentIds, false, null).Tables[0];
				docatch.DataBindGrid();

				// The substituted admin id is written into the shared settings object, so the
				// notes list loaded afterwards in LoadData uses it.
				if (settings.UserID == Constants.NotAvailable)
				{
					ArrayList users = new GroupDB().GetGroupAdmins(settings.GroupID);

					// Getting Admin UserID
					settings.UserID = (int)users[0];
				}
			}
			else
			{
				docatch.Visible = false;
			}
		}

		//*********************************************************************
		//
		// UpdateStatusValue_Click Method  
		//
		// <param name="sender" type="Object">
		//   The Sender Object
		// </param>
		// <param name="e" type="EventArgs">
		//   The Event Object
		// </param>
		// <returns>none</returns>

		private void UpdateStatusValue_Click(object sender, EventArgs e)
		{
			IssueTrackerSettings issueSettings = (IssueTrackerSettings)Context.Items["_settings"];

			// ASP.NET raises the drop-down's change event before the button click, so a new choice
			// is already in ViewState here. With no stored value, NotAvailable is passed to the
			// update as is.
			int newStatus = ViewState["statusValue"] != null ? Convert.ToInt32(ViewState["statusValue"]) : Constants.NotAvailable;
			new ExtranetDb().UpdateExtranetCaseStatus(issueSettings.CaseID, newStatus);

			// Success - nav back to list.
			((TrackerUserWebForm)Parent).SetMode(IssueTrackerInputMode.List);
		}

		private string GetExternalEmailAddress(IssueTrackerSettings settings)
		{
			// Secure users are recorded as "Customer Portal user (" plus their session email and
			// ")"; everyone else is recorded as "Customer".
			return settings.IsSecure ? "Customer Portal user (" + SessionSettings.ExtranetEmailAddress + ")" : "Customer";
		}

		//*********************************************************************
		// 
		// UpdateNote_Click Method
		//
		// <param name="sender" type="Object">
		//   The Sender Object
		// </param>
		// <param name="e" type="EventArgs">
		//   The Event Object
		// </param>
		// <returns>none</returns>

		private void UpdateNote_Click(object sender, EventArgs e)
		{
			// if body is empty
			if (tbNote.Text.Trim().Length == 0)
			{
				// A body that is empty or only whitespace shows an error and reopens the note
				// window on page load, so the user can correct it. Nothing is saved or sent.
				notifyMsg1.Visible = true;
				notifyMsg1.Text = "Error: Description cannot be empty";

				ocNoteWindow.Visible = true;
				ocNoteWindow.VisibleOnPageLoad = true;

				return;
			}

			IssueTrackerSettings issueSettings = (IssueTrackerSettings)Context.Items["_settings"];

			// The note's group and user come from the session, not from settings.GroupID and
			// settings.UserID as in CaseDetails.
			int groupId = SessionSettings.ExtranetOrgId;
			int extranetUserId = SessionSettings.ExtranetUserId;

			int caseId = issueSettings.CaseID;
			string externalEmailAddress = GetExternalEmailAddress(issueSettings);
			string noteTitle = SetNoteTitle();

			
			// The email is sent before the note is inserted, so an exception while sending stops
			// the note from being saved.
			SendNoteNotificationToAssignedTo(issueSettings);

			// Save Note
			int noteId = new NotesDB().InsertNote(extranetUserId, groupId, 10, caseId, tbNote.Text.Trim(), noteTitle, string.Empty, Constants.NotAvailable, externalEmailAddress, groupId);

			// Files are stored only when some were uploaded, and they are linked to the note id
			// returned by InsertNote.
			if (documentAttachment.UploadedFileCollection.Count > 0)
			{
				documentAttachment.ObjectId = noteId;
				documentAttachment.InsertAndRemoveAttachments(false);
			}

			// Redirecting to the same raw URL ends this response and reloads the page with a GET,
			// which shows the new note.
			Response.Redirect(Request.RawUrl);
		}

		private string SetNoteTitle()
		{
			string noteTitle;

			// if title is empty
			if (tbTitle.Text.Trim().Length == 0)
			{
				// Get only first 100 characters to be in the title
				string tempName = tbNote.Text.Trim();
				// A trimmed body of 250 characters gives a title of its first 100 characters plus
				// "...", 103 characters in all. A body of 100 characters or fewer is used whole.
				noteTitle = tempName.Length > 100 ? tempName.Substring(0, 100) + "..." : tempName;
			}
			else
			{
				noteTitle = tbTitle.Text.Trim();
			}

			return noteTitle;
		}

		//*********************************************************************
		// 
		// SendNoteNotificationToAssignedTo Method
		//
		// <param name="IssueTrackerSettings" Type="settings">
		//   IssueTrackerSettings Object
		// </param>
		// <returns>None</returns>

		private void SendNoteNotificationToAssignedTo(IssueTrackerSettings settings)
		{
			// User has some Details
			Details details = settings.FeatureItem.Items.Get("step", "4");
			// With no "step" item "4" in the feature settings, no notification is sent.
			if (details == null) return;

			// The nested Get chain must find AssignedTo and AssignedToId; if either is missing,
			// the chained call throws.
			int assignedToUserId = Convert.ToInt32(details.Items.Get("AssignedTo").Items.Get("AssignedToId").Value);

			// Not notify if no user assigned to this case
			if (assignedToUserId == Constants.NotAvailable)
			{
				return;
			}

			// The project id comes from the "General"/"0" item's Project entry and selects which
			// list values to load.
			details = settings.FeatureItem.Items.Get("General", "0");
			var detailItem = details.Items.Get("Project");

			int projectId = Convert.ToInt32(detailItem.Items.Get("id").Value);

			DataSet listValues = new TrackerDB().GetFieldListValues(projectId);

			// Get the user from the User list
			DataRow[] dr = listValues.Tables[10].Select(string.Format("id={0}", assignedToUserId));

			string emailAddress = string.Empty;
			string assignedToUser = string.Empty;

			// If no row has the assigned user's id, the email stays empty and the method returns
			// before sending.
			if (dr.Length > 0)
			{
				// People Field
				emailAddress = dr[0]["emailAddress"].ToString();
				assignedToUser = dr[0]["name"].ToString();
			}

			// Customer Portal - Find sender and senderEmail
			int extranetUserId = SessionSettings.ExtranetUserId == -1 ? assignedToUserId : SessionSettings.ExtranetUserId;
			// The account and its template sender are looked up from the session user, or from the
			// assigned user when the session user is -1. This happens even when no mail goes out.
			int accountId = new AccountDB().GetAccountInfoFromUserId(extranetUserId).AccountId;
			EmailAddressInfo info = new AccountDB().GetTemplateEmailSender(accountId);			

			// Check email address
			if (emailAddress == string.Empty)
			{
				// Can not send notification because there is no email address
				return;
			}

			// Get Case Details
			var trackerCaseDetails = new ExtranetDb().GetExtranetCaseDetails(settings.FeatureItem, SessionSettings.ExtranetOrgId, settings.CaseID);

			// If the case no longer exists, the error is shown, the content is hidden and no email
			// is sent.
			if (trackerCaseDetails == null)
			{
				notifyMsg.Visible = true;
				notifyMsg.Text = "Error: The issue could not be found. It may have been deleted";
				tblContent.Visible = false;
				return;
			}

			notifyMsg.Visible = false;
			tblContent.Visible = true;

			// Send Email to Assigned to User
			new TemplateDB().SendIssueTrackerSystemEmail(TemplateNameId.IssueTackerEmailForUser,
																	SessionSettings.ExtranetUserId,
																	SessionSettings.ExtranetOrgId,
																	"Issue Tracker Email",
																	trackerCaseDetails.CaseNumber,
																	trackerCaseDetails.Title,
																	string.Empty,
																	string.Empty,
																	DateTime.Now,
																	string.Empty,
																	string.Empty,
																	assignedToUser,
																	emailAddress,
																	string.Empty,
																	info.Name,
																	info.Email,
																	null,
																	OCString.ConvertFromHtml(Request.Form[tbNote.UniqueID], false),
																	SessionSettings.ExtranetEmailAddress,
																	trackerCaseDetails.ProjectName,
																	ocr.CreateTrackingTicket(trackerCaseDetails.CaseID.ToString(), projectId.ToString(), SessionSettings.ExtranetOrgId),
                                                                    string.Empty,
																	"",
																	"",
																	"",
																	""
																	);
		}


		private void ddlStatus_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The newly chosen option value is stored for UpdateStatusValue_Click to read.
			string selectedValue = ddlStatus.SelectedItem.Value;
			ViewState["statusValue"] = selectedValue;
		}

        private void extranetToolBar_ButtonClick(object sender, RadToolBarEventArgs e)
		{
			// Only a button whose display text is exactly "Issue List" acts; other buttons are
			// ignored.
			if (e.Item.Text == "Issue List")
				((TrackerUserWebForm)Parent).SetMode(IssueTrackerInputMode.List);
		}
		#endregion

		#region Web Form Designer generated code
		//*********************************************************************
		//
		// OnInit Method 
		//
		// <param name="e" Type="EventArgs">
		//   The Event Object
		// </param>
		// <returns>none</returns>
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// Handlers are wired before base.OnInit so the Load and control events are attached
			// before they fire.
			base.OnInit(e);
		}

		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.UpdateNote.Click += new EventHandler(this.UpdateNote_Click);
			this.btnUpdateStatus.Click += new EventHandler(this.UpdateStatusValue_Click);
			this.Load += new EventHandler(Page_Load);
			this.ddlStatus.SelectedIndexChanged += new EventHandler(this.ddlStatus_SelectedIndexChanged);
            this.extranetToolBar.ButtonClick += new RadToolBarEventHandler(this.extranetToolBar_ButtonClick);
		
        }
		#endregion
	}
}
