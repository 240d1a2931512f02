/*
 * Shows one case and lets the user change its status or add a note. LoadData reads the
 * IssueTrackerSettings object from Context.Items["_settings"]. It binds the read-only attachment
 * grid and the notes list, fills the status drop-down and adds one label/value row per display
 * item to DetailsTable. UpdateStatus_Click writes the chosen status, saves a note when text was
 * typed, and sends the parent back to List mode. The parent control must be
 * SecureIssueTrackerUserCtrl when IsSecure is set, and PublicIssueTrackerUserCtrl otherwise. The
 * "_settings" item must be in Context.Items before LoadData or any handler runs.
 */
namespace LorriLia.CustomerPortal.Users.Control
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using LorriLia.BusinessLayer.Account;
	using LorriLia.BusinessLayer.Desktop;
	using LorriLia.BusinessLayer.Extranet.User;
	using LorriLia.BusinessLayer.Extranet.Utility;
	using LorriLia.Component.Web.UI;
	using LorriLia.DBLayer.Account;
	using LorriLia.DBLayer.Desktop;
	using LorriLia.DBLayer.Extranet;
	using LorriLia.DBLayer.OfficePortal;
	using LorriLia.UserControl;
	using LorriLia.Utils;
	using Constants = LorriLia.Utils.Constants;

	/// <summary>
	///		Summary description for CaseDetails.
	/// </summary>
	public class CaseDetails : System.Web.UI.UserControl
	{
		public OCResources ocr = new OCResources();

		protected ExDocAttach docatch;
		protected Notify notifyMsg;
		protected Localize loc21;
		protected Localize loc22;
		protected Literal caseNum;
		protected Table DetailsTable;
		protected DropDownList ddlStatus;
		protected TextBox tbTitle;
		protected TextBox tbNote;
		protected OcButton UpdateStatus;
		protected HyperLink hypCancel;
		protected LorriLia.CustomerPortal.Users.Control.Common.Notes NoteListing;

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
			// Cancel steps back one entry in the browser history on the client, so it never posts
			// back to this control.
			hypCancel.NavigateUrl = "javascript: history.go(-1)";
		}

		//*********************************************************************
		//
		// OnDownloadFile Method  
		//
		// <param name="Sender" Type="Object">
		//   The Sender Object
		// </param>
		// <param name="e" Type="CommandEventArgs">
		//   The EVent Object
		// </param>
		// <returns>none</returns>

		protected void OnDownloadFile(object sender, CommandEventArgs e)
		{
			try
			{
				// The command argument carries the document id; a non-numeric argument throws a
				// FormatException, which the catch below turns into a visible message.
				int documentId = Convert.ToInt32(e.CommandArgument.ToString());
				DocumentInfo document = new DocumentDB().GetDocumentInfo(documentId);
				// Only a ReturnStatus.Unsuccessful result shows the generic message; any other
				// status leaves notifyMsg unchanged.
				ReturnStatus rc = UpDownLoad.DownloadFile(document.DocumentName, document.DocumentPath);
				if (rc == ReturnStatus.Unsuccessful)
				{
					notifyMsg.Text = @"Unable to download file. Please notify your LorriLia Administrator of this problem.";
					notifyMsg.Visible = true;
				}
			}
			catch (Exception ex)
			{
				// Any exception from parsing, the document lookup or the download is shown to the
				// user as its raw message text.
				notifyMsg.Text = ex.Message;
				notifyMsg.Visible = true;
			}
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
			// If Context.Items holds no "_settings" entry, issueSettings is null and the first
			// property read throws a NullReferenceException.
			IssueTrackerSettings issueSettings = (IssueTrackerSettings)Context.Items["_settings"];

			// Load Attachment
			if (issueSettings.Attachments)
			{
				// The attachment grid is read-only here: it offers no delete and no create.
				docatch.IsDelete = false;
				docatch.IsCreate = false;
				// Download commands raised by the grid are routed back to OnDownloadFile in this
				// control.
				docatch.DownloadCommandHandler = OnDownloadFile;
				docatch.FirstColumnWidth = 129;

				// GetItemDocs returns the case's document ids as a string, which GetAttachedDocs
				// takes. Only the first table of its result is bound.
				string documentIds = new DocumentDB().GetItemDocs(issueSettings.CaseID, 5, 1);
				docatch.DataSource = new DocumentDB().GetAttachedDocs(documentIds, false, null).Tables[0];
				docatch.DataBindGrid();

				// When no user id is set, the first admin of the group is written into the shared
				// settings object, so the notes list and SaveNote use that id. This substitution
				// runs only when attachments are enabled, and an empty admin list makes users[0]
				// throw.
				if (issueSettings.UserID == Constants.NotAvailable)
				{
					ArrayList users = new GroupDB().GetGroupAdmins(issueSettings.GroupID);

					// Get Admin User ID
					issueSettings.UserID = (int)users[0];
				}
			}
			else
			{
				docatch.Visible = false;
			}

			// Load Notes
			if (issueSettings.IsSecure)
			{
				// The cast returns the same object from Context.Items, so any UserID replaced
				// above is kept.
				issueSettings = (IssueTrackerSettings)Context.Items["_settings"];
				NoteListing.LoadData(issueSettings.UserID, issueSettings.GroupID, issueSettings.CaseID, "");
			}
			else
			{
				NoteListing.Visible = false;
			}

			// Load Issue
			LorriLia.BusinessLayer.Extranet.User.CaseDetails details = new ExtranetDb().GetExtranetCaseDetails(issueSettings.FeatureItem, issueSettings.GroupID, issueSettings.CaseID);

			caseNum.Text = details.CaseNumber;
			// Clearing first keeps repeated LoadData calls from duplicating the status options.
			ddlStatus.Items.Clear();
			for (int j = 0; j < details.CaseStatusList.Count; j++)
			{
				ListItem item1 = new ListItem(details.CaseStatusList[j].Name, details.CaseStatusList[j].Value);
				ddlStatus.Items.Add(item1);
			}

			// Get current state
			var selectedValue = details.CaseStatusList.SelectedValue;
			if (selectedValue != null)
			{
				// The current status is matched against the option text, not its value. With no
				// match, the list keeps its default selection.
				ListItem TempItem = ddlStatus.Items.FindByText(selectedValue);
				if (TempItem != null)
					TempItem.Selected = true;
			}

            // A table with more than two rows is treated as already filled, and returning here
            // stops the detail rows from being appended a second time.
            if (DetailsTable.Rows.Count > 2)
                return;

			// Initialize Tracker
			foreach (CaseDetailItem item in details.CaseDisplayItems)
			{
				TableRow rowItem1 = new TableRow();
				TableCell cell = new TableCell();

				cell.Font.Bold = true;
				// Each label cell is bold and 130 pixels wide, and a colon is appended; a label
				// "Priority" shows as "Priority:".
				cell.Width = Unit.Pixel(130);
				cell.Text = item.FieldDisplayLabel + ":";
				rowItem1.Cells.Add(cell);

				cell = new TableCell();
				// The field value goes through OCString.ConvertHtml before it is placed in the
				// cell's Text.
				cell.Text = OCString.ConvertHtml(item.FieldValue);
				rowItem1.Cells.Add(cell);

				DetailsTable.Rows.Add(rowItem1);
			}
		}


		//*********************************************************************
		//
		// UpdateStatus_Click Method  
		//
		// <param name="sender" type="Object">
		//   The Sender Object
		// </param>
		// <param name="e" type="EventArgs">
		//   The Event Object
		// </param>
		// <returns>none</returns>

		private void UpdateStatus_Click(object sender, EventArgs e)
		{
			IssueTrackerSettings issueSettings = (IssueTrackerSettings)Context.Items["_settings"];
			// Status option values must be integers, or Convert.ToInt32 throws before any update
			// is made.
			int newStatus = Convert.ToInt32(ddlStatus.SelectedValue);
			new ExtranetDb().UpdateExtranetCaseStatus(issueSettings.CaseID, newStatus);

			// A note is saved only when the box has text. SaveNote reads the body from the raw
			// posted form field, not from tbNote.Text.
			if (tbNote.Text.Length != 0)
				SaveNote();

			// Success - nav back to list.
			tbNote.Text = string.Empty;
			
			// The parent is cast according to IsSecure; a parent of any other type throws an
			// InvalidCastException.
			if (issueSettings.IsSecure)
			{
				((SecureIssueTrackerUserCtrl)Parent).SetMode(IssueTrackerInputMode.List);
				tbNote.Text = string.Empty;
			}
			else
			{
				((PublicIssueTrackerUserCtrl)Parent).SetMode(IssueTrackerInputMode.List);
			}
		}

		//*********************************************************************
		//
		// SaveNote Method
		//  Save the Note to the Database

		protected void SaveNote()
		{
			IssueTrackerSettings issueSettings = (IssueTrackerSettings)Context.Items["_settings"];

			// to save Note
			int userId = issueSettings.UserID;
			int groupId = issueSettings.GroupID;
			int objectId = issueSettings.CaseID;

			// Notes are stored against the case with object type 10, the same type
			// TrackerCaseDetails uses when it inserts case notes.
			int objectTypeId = 10;

			// The body is the posted form value passed through ConvertFromHtml. The group is
			// passed twice: once from the settings and once from SessionSettings.GroupId.
			new NotesDB().InsertNote(userId, groupId, objectTypeId, objectId, OCString.ConvertFromHtml(Request.Form[tbNote.UniqueID], false), tbTitle.Text, string.Empty, Constants.NotAvailable, string.Empty, SessionSettings.GroupId);

			// SaveNote switches the parent to List mode itself, so UpdateStatus_Click's later
			// SetMode call repeats the same switch.
			if (issueSettings.IsSecure)
			{
				((SecureIssueTrackerUserCtrl)Parent).SetMode(IssueTrackerInputMode.List);
			}
			else
			{
				((PublicIssueTrackerUserCtrl)Parent).SetMode(IssueTrackerInputMode.List);
			}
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
			// InitializeComponent runs before base.OnInit so that the Click and Load handlers are
			// attached before those events fire.
			base.OnInit(e);
		}

		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.UpdateStatus.Click += new EventHandler(this.UpdateStatus_Click);
			this.Load += new EventHandler(Page_Load);
		}
		#endregion
	}
}
