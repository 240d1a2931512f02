/*
 * Renders a tracker's case entry form from the settings object in Context.Items["_settings"],
 * saves the posted values as a new case, and stores any uploaded files against that case. LoadData
 * must run before the form is shown, because it builds the form HTML and sets up the attachment
 * control. Page_Load hides the menu for non-secure trackers and keeps the first requested URL for
 * Cancel. After a successful save, a secure tracker switches its parent control to List mode. A
 * public tracker either shows its success mode or redirects to the group's extranet home page.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using System.Collections;
using System.Data.Common;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.DBLayer.Account;
using LorriLia.UserControl;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Extranet.User;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.DBLayer.Desktop;


using LorriLia.General.Extranet.Publish;

namespace LorriLia.Extranet.Users.Control
{
	public partial class EnterCase : System.Web.UI.UserControl
	{
		#region UI display controls

		protected Notify ecNotifyMsg;
		protected ExDocAttach docatch1;
		protected OcButton btnSubmit;
		protected OcSmallButton btnCancel;
		protected Panel pnlMenu;
		protected LinkButton lnkCaseList;
		protected Literal inputForm;
		protected HtmlTable tblButton;
		protected HtmlTableCell tdSave;
		#endregion UI display controls

		#region Page callback methods

		private void Page_Load(object sender, EventArgs e)
		{
			// Runs the page script IsValid before posting back, and cancels the submit when it
			// returns false.
			btnSubmit.Attributes.Add("onclick", "javascript:{val=IsValid(); if(!val)return false;}");
			// Settings may be absent here, and then the menu keeps its default visibility; the
			// other handlers cast Context.Items["_settings"] without this check.
			if (Context.Items["_settings"] != null)
			{
				IssueTrackerSettings _settings = (IssueTrackerSettings)Context.Items["_settings"];
				if (!_settings.IsSecure)
					pnlMenu.Visible = false;
			}

			if (!IsPostBack)
			{
				// Kept only on the first request, so postbacks do not overwrite the URL the user
				// arrived on; Cancel redirects back to it for public trackers.
				ViewState["cancelUrl"] = Request.RawUrl;
			}
		}
		#endregion Page callback methods

		public void LoadData()
		{
			IssueTrackerSettings _settings = (IssueTrackerSettings)Context.Items["_settings"];
			TrackerInputFormGenerator gen = new TrackerInputFormGenerator(_settings.ItemXml);
			// The generated markup goes into a Literal, so it is written to the page as HTML.
			inputForm.Text = gen.GetHtml(_settings);
			if (_settings.Attachments)
			{
				// Hides the list of existing attachments and puts the control into create mode
				// with fixed layout sizes.
				docatch1.IsAttachmentsVisible = false;
				docatch1.IsCreate = true;
				docatch1.FirstColumnWidth = 163;
				docatch1.ControlWidth = 800;
				docatch1.ControlTopMargin = -2;
			}
			else
				docatch1.Visible = false;
		}

		#region Event Callback Methods

		private void btnSubmit_Click(object sender, EventArgs e)
		{
			int _caseId;
			bool _error = false;
			OCResources ocres = new OCResources();
			string msg = "No error"; //catch-all
			IssueTrackerSettings _settings = (IssueTrackerSettings)Context.Items["_settings"];
			IssueTrackerDetailsInfo _details = new IssueTrackerDetailsInfo(_settings.ItemXml);
			// Fills _details by reference from the raw posted form fields, using the field layout
			// taken from the tracker's ItemXml.
			ProcessPublishForm form = new ProcessPublishForm(Request.Form, ref _details);
			if (!_settings.IsSecure)
			{
				// get hold of the group admin account and use that to insert the case as this
				// might be an anonomous user posting to a tracker
				ArrayList _admins = new GroupDB().GetGroupAdmins(_settings.GroupID);
				// Replaces the user ID with the group's first admin, so both the case and any
				// attachments below are saved under that account.
				_settings.UserID = (int)_admins[0];
			}

			// On success, the new case's ID comes back through _caseId; on failure, form.Error is
			// shown and nothing else runs.
			if (form.SaveFormValues(ref _settings, ref _details, out _caseId, docatch1.UploadedFiles))
			{
				// check for attachments...
				if (_settings.Attachments)
				{
					foreach (FileUpload fl in docatch1.UploadedFiles)
					{
						// Empty file inputs and zero-length uploads are skipped.
						if (fl.HasFile && fl.FileContent.Length > 0)
						{
							try
							{
								Int32 docID = Constants.NotAvailable;
								docID = (new DocumentDB()).InsertFileAndDocument(_settings.GroupID, fl.FileName, fl.FileContent, 0, String.Empty, String.Empty, "N", 5, 1, _caseId, String.Empty, _settings.UserID, String.Empty, "***", "***", true);
								// A positive ID means the file was saved. Any other result sets a
								// message, keeping the storage-specific text for NoSpaceAvailable,
								// and stops the loop. An exception also sets the message, but the
								// loop goes on, so a later failure can replace it.
								if (docID > 0)
								{
									// all okay...
									continue;
								}
								else if (docID == DocumentStatus.NoSpaceAvailable)
									msg = String.Format("{0} {1}. {2}", ocres["Your case was entered but we were unable to save attachment"], fl.FileName, ocres["due to insufficient storage space. Please contact your LorriLia Administrator about this problem!"]);
								else
									msg = string.Format("{0} {1}. {2}", ocres["Your case was entered but we were unable to save attachment "], fl.FileName, ocres["Please contact your LorriLia Administrator about this problem!"]);
								_error = true;
								break;
							}
							catch (Exception ex)
							{
								msg = ex.Message;
								_error = true;
							}
						}
					}

					// show error msg and update UI
					if (_error)
					{
						// The case is already saved, so the form and Save cell are hidden and
						// Cancel becomes Return; the user leaves through btnCancel_Click.
						ecNotifyMsg.Visible = true;
						ecNotifyMsg.Text = msg;
						inputForm.Visible = false;
						tdSave.Visible = false;
						btnCancel.Text = ocres["Return"];
						return;
					}
				}

				if ( _settings.IsSecure)
				{
					((SecureIssueTrackerUserCtrl)Parent).SetMode(IssueTrackerInputMode.List);
				}
				else
				{
					// A non-empty StatusMsg selects the parent's Success mode; otherwise Redirect
					// with endResponse true stops this request.
					if ( ! _settings.StatusMsg.Equals(string.Empty) ) 
						((PublicIssueTrackerUserCtrl)Parent).SetMode(IssueTrackerInputMode.Success);
				    else
					{
						string url = Urls.GetExtranetHomePageUrl(_settings.GroupID);
						Response.Redirect(url, true);
					}
				}
			}
			else
			{
				ecNotifyMsg.Visible = true;
				ecNotifyMsg.Text = form.Error;
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			IssueTrackerSettings _settings = (IssueTrackerSettings)Context.Items["_settings"];
			// go back to list of cases...
			if (_settings.IsSecure) ((SecureIssueTrackerUserCtrl)this.Parent).SetMode(IssueTrackerInputMode.List);
			else
			{
				Response.Redirect((string)ViewState["cancelUrl"]);
			}
		}

		private void lnkCaseListClick(object sender, EventArgs e)
		{
			IssueTrackerSettings _settings = (IssueTrackerSettings)Context.Items["_settings"];
			// Acts only for secure trackers; for public ones Page_Load has already hidden the
			// menu.
			if (_settings.IsSecure) ((SecureIssueTrackerUserCtrl)this.Parent).SetMode(IssueTrackerInputMode.List);
		}

		#endregion Event Callback Methods




		#region Web Form Designer generated code

		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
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
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.Load += new System.EventHandler(this.Page_Load);
			this.lnkCaseList.Click += new EventHandler(lnkCaseListClick);
		}
		#endregion

	}
}
