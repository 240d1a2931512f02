/*
 * Lets a user review and send the email for a tracker case. On first load the page reads the case
 * id from the "idx" query string. It loads the email record, filtered by the user's valid groups
 * and admin flag, binds its stored field values to the repeater, and fills the from, to and
 * subject labels and the localized form texts. On postback, Page_Load rebinds the repeater from
 * the database. btnSend_Click then reloads the record and builds a message from those labels, the
 * field values, the comments and any attachments not yet moved. It sends the message over SMTP
 * with an optional copy, then marks the attachments moved and deletes the record.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component;
using LorriLia.Component.Web.UI;
using System.Web.UI.Adapters;
using System.Net.Mail;
using System.Security.Principal;
using System.Web.UI.WebControls.WebParts;
 
using System.Net;

using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace LorriLia.Tracker
{
	public partial class TrackerEmail : TrackerBase
	{

		/// <summary>
		/// Backing value for the case id parsed from the query string; reads go through idCase,
		/// which also caches the id in ViewState across postbacks.
		/// </summary>
		int _idCase;

		#region Web Form Designer generated code
		/// <summary>
		/// Handlers are attached before base.OnInit raises the Init event, which is what lets
		/// Page_Init run.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);

		}
		#endregion

		private void Page_Init(Object sender, EventArgs e)
		{
			// Do not store the viewstate of these controls, but refresh them from the database
			tblCreate.EnableViewState = false;

		}

		private void Page_Load(object sender, System.EventArgs e)
		{

			// On postback the repeater is rebuilt from the database instead of restored from
			// posted state, so the field values always match the stored record.
			if (IsPostBack)
			{
				// Remove viewstate from the repeater control		
				rptCaseValues.EnableViewState = false;
				
				// Refresh the data in the fields
				OcTrackerEmailFieldValueColl casevalueColl = new OcTrackerEmailFieldValueColl();
				casevalueColl.IdTrackerEmail	= idCase.ToString();		
				casevalueColl.LoadByViewTrackerEmailField(Profile.Language.IdLanguage,GetValidGroups().ToString(),IsTrackerAdmin);	
				rptCaseValues.DataSource = casevalueColl;
				rptCaseValues.DataBind();		
			}
			else
			{
				// Without an idx value no record can be loaded, so the form is hidden and only the
				// close button and a message remain.
				if (((Request.QueryString["idx"] == null)||(Request.QueryString["idx"] == string.Empty)))
				{
					hypClose.Visible = true;
					tblCreate.Visible = false;
					lblConfirmMessage.Text = "No email address found!";
					return;
				}
 
				// A non-numeric idx makes Convert.ToInt32 throw here.
				_idCase = Convert.ToInt32(Request.QueryString["idx"]);

				OcTrackerEmailColl trackerEmailColl = new OcTrackerEmailColl();
				
				// The same three filters are used again in btnSend_Click, so a record hidden here
				// also cannot be sent.
				trackerEmailColl.IdTrackerEmail		= idCase.ToString();
				trackerEmailColl.IdGroupCollaborate = GetValidGroups().ToString();
				trackerEmailColl.IsTrackerAdmin		= IsTrackerAdmin;

				if (trackerEmailColl.Load())
				{
					hypCancel.OnClientClicking = "transferWindow";
				}
				else
				{
					// The user might not be granted access to see this email tracker or the tracker itself

					hypClose.Visible = true;
					tblCreate.Visible = false;
					lblConfirmMessage.Text = "No email address found!";
					hypClose.OnClientClicking = "transferWindow";

					return;
				}

				// Get stored email fields for current case

				OcTrackerEmailFieldValueColl casevalueColl = new OcTrackerEmailFieldValueColl();
				casevalueColl.IdTrackerEmail = idCase.ToString();		
				casevalueColl.LoadByViewTrackerEmailField(Profile.Language.IdLanguage,GetValidGroups().ToString(),IsTrackerAdmin);	
			
				rptCaseValues.DataSource	= casevalueColl;
				rptCaseValues.DataBind();
				
				// Only the first loaded record is used.
				OcTrackerEmail trackerEmail = trackerEmailColl[0];

				// Picks the heading, note and button text by email class; a class not listed here
				// leaves the texts from the markup.
				switch (trackerEmail.TrackerEmailClass)
				{
					case TrackerEmailClass.Create:
						loc1.Text = Resources.Language.TRACKERCREATEEMAILFORM;
						loc2.Text = Resources.Language.TRACKERCREATEEMAILNOTE;
						btnSend.Text = Resources.Language.SEND;
						break;

					case TrackerEmailClass.Collaborate:
						loc1.Text = Resources.Language.TRACKERCOLLABORATEEMAILFORM;
						loc2.Text = Resources.Language.TRACKERCOLLABORATEEMAILNOTE;
						btnSend.Text = Resources.Language.SEND;
						break;

					case TrackerEmailClass.ServiceDeskCreate:
						loc1.Text = Resources.Language.SERVICEDESKCREATEEMAILFORM;
						loc2.Text = Resources.Language.SERVICEDESKNOTE;
						btnSend.Text = Resources.Language.SEND;
						break;

					case TrackerEmailClass.ServiceDeskCollaborate:
						loc1.Text = Resources.Language.SERVICEDESKCOLLABORATEEMAILFORM;
						loc2.Text = Resources.Language.SERVICEDESKNOTE;
						btnSend.Text = Resources.Language.SEND;
						break;

				}

				// Retrieve mailbox posting profile

				OcTrackerMailboxProfile mailboxProfile = OcManager.Instance.OcTrackerMailboxProfiles[trackerEmail.IdTrackerMailboxProfile];

				// Do not allow sending of email if there is no mailbox profile

				if (mailboxProfile == null)
				{
					// Usually means that the group no longer exists
					OcManager.ShowMessage(this.Page, Locale.GetText("e_MailSend"));
				}

				// Retrieve tracker

				OcTrackerTracker tracker = OcManager.GetTrackerTracker(this,trackerEmail.IdTracker);

				if (tracker == null)
				{
					hypClose.Visible = true;
					tblCreate.Visible = false;
					lblConfirmMessage.Text = "No email address found!";
					return;
				}

				// Create mail for from address

				MailAddress from = new MailAddress(trackerEmail.SmtpEmailAddress,trackerEmail.DisplayName);
				MailMessage mail = new MailMessage();
				mail.From = from;
				mail.Headers.Add("OCTrackerEmail", trackerEmail.IdTrackerEmail);

				// Create reply to address (optionally)

				if (mailboxProfile != null)
				{
					if ((mailboxProfile.ReplyToDisplayName != string.Empty)||(mailboxProfile.ReplyToSmtpEmailAddress != string.Empty))
					{
						MailAddress replyTo = new MailAddress(mailboxProfile.ReplyToSmtpEmailAddress,mailboxProfile.ReplyToDisplayName);
						mail.ReplyToList.Clear();
						mail.ReplyToList.Add(replyTo);
					}
				}
				
				if (tracker != null)
				{
					// Add subject
					mail.Subject = tracker.TrackerText;
				}

				string contactTo;
				// When the tracker's own address equals the sender address, the recipient name is
				// the authenticated user's name, or the localized "contactTo" text if there is
				// none; otherwise the sender's display name is reused.
				if (trackerEmail.SmtpEmailAddress == tracker.EMail)
					contactTo = (tracker.AuthenticatedUser == null) ? Locale.GetText("contactTo") : tracker.AuthenticatedUser.DisplayLastFirstName;
				else
					contactTo = trackerEmail.DisplayName;
				// Both labels hold an HTML-encoded "Name <address>" string; btnSend_Click decodes
				// them and hands the to-label straight to MailAddress, so this format must stay
				// parseable.
				lblFromEmailAddress.Text = Server.HtmlEncode(trackerEmail.DisplayName + " <" + trackerEmail.SmtpEmailAddress + ">"); ;
				lblToEmailAddress.Text = Server.HtmlEncode(contactTo + " <" + tracker.EMail + ">");

				lblSubject.Text = Server.HtmlEncode(tracker.TrackerText);
				tblConfirm.Visible = false;
			}

		}

		/// <summary>
		/// Rebinds the field values, reloads the record with the same access filter as Page_Load,
		/// and returns without a message when the record cannot be loaded.
		/// </summary>
		private void btnSend_Click(object sender, System.EventArgs e)
		{

			// Make sure no tampering is done with the posted values
			rptCaseValues.EnableViewState = true;

			// Refresh the data in the fields
			OcTrackerEmailFieldValueColl casevalueColl = new OcTrackerEmailFieldValueColl();
			casevalueColl.IdTrackerEmail	= idCase.ToString();		
			casevalueColl.LoadByViewTrackerEmailField(Profile.Language.IdLanguage,GetValidGroups().ToString(),IsTrackerAdmin);	
			rptCaseValues.DataSource = casevalueColl;
			rptCaseValues.DataBind();
			

			// Get tracker email settings
			
			OcTrackerEmailColl trackerEmailColl = new OcTrackerEmailColl();
				
			trackerEmailColl.IdTrackerEmail		= idCase.ToString();
			trackerEmailColl.IdGroupCollaborate = GetValidGroups().ToString();
			trackerEmailColl.IsTrackerAdmin		= IsTrackerAdmin;

			if (trackerEmailColl.Load())
			{
			}
			else
			{
				// The user might not be granted access to see this email tracker or the tracker itself
				return;
			}

			OcTrackerEmail trackerEmail = trackerEmailColl[0];
			OcTrackerMailboxProfile mailboxProfile = OcManager.Instance.OcTrackerMailboxProfiles[trackerEmail.IdTrackerMailboxProfile];

			if (mailboxProfile == null)
			{
				OcManager.ShowMessage(this.Page, Locale.GetText("e_MailSend"));
				return;
			}

			// Write a message to the confirmation-label
			ArrayList argList = new ArrayList();
			// The decoded subject goes through Locale.GetText, is re-encoded, and is formatted
			// into TRACKERMSGMAIL as argument {0}.
			argList.Add(Server.HtmlEncode(Locale.GetText(Server.HtmlDecode(lblSubject.Text))));
			lblConfirmMessage.Text = System.String.Format(Resources.Language.TRACKERMSGMAIL, argList.ToArray());	
			btnSend.Visible = false;

			//========= Create message. =============

			MailMessage mail = new MailMessage();
			mail.BodyEncoding = Encoding.Default;

			// Use the users email address

			OcUserContactCollection contacts = OcManager.LoadUsersContactMean(loggedUser.IdUser);

			MailAddress from;
			string fromDisplayName = Locale.GetText(Server.HtmlDecode(lblFromEmailAddress.Text));
			// The sender address is the first contact entry of the logged-in user when it has a
			// value, else the record's own SMTP address. In every case the display name is the
			// whole decoded from-label text, angle-bracketed address included.
			if(contacts.Count!=0)
			{
				if(contacts[0].Value == null)
				{
					from = new MailAddress(trackerEmail.SmtpEmailAddress,fromDisplayName);
				}
				else
				{
					from = new MailAddress(contacts[0].Value,fromDisplayName);
				}
			}
			else
			{
				from = new MailAddress(trackerEmail.SmtpEmailAddress,fromDisplayName);
			}
			mail.From = from;

			mail.Headers.Add("OCTrackerEmail", trackerEmail.IdTrackerEmail);

			// Create reply to address (optionally)
			if (mailboxProfile != null)
			{
				// The profile's reply-to replaces the list only when its name or its address is
				// non-empty.
				if ((mailboxProfile.ReplyToDisplayName != string.Empty)||(mailboxProfile.ReplyToSmtpEmailAddress != string.Empty))
				{
					MailAddress replyTo = new MailAddress(mailboxProfile.ReplyToSmtpEmailAddress,mailboxProfile.ReplyToDisplayName);
					mail.ReplyToList.Clear();
					mail.ReplyToList.Add(replyTo);
				}
			}

			// Create recepient. 

			mail.To.Add(new MailAddress(Server.HtmlDecode(lblToEmailAddress.Text)));
			
			// Create the message body.	

			StringBuilder body = new StringBuilder();
			body.Append("\r\n");
			// Each repeater row adds a "Name: Value" line only when both labels are non-empty,
			// e.g. a Priority row with value High adds "Priority: High\r\n". The comments follow
			// after a blank line.
			foreach (RepeaterItem item in rptCaseValues.Items)
			{
				Label lblFieldValue = (Label)item.FindControl("lblFieldValue"); 
				Label lblFieldName = (Label)item.FindControl("lblFieldName"); 
		
				if ((lblFieldName.Text != string.Empty)&&(lblFieldValue.Text != string.Empty))
					body.Append(Server.HtmlDecode(lblFieldName.Text) + ": " + Server.HtmlDecode(lblFieldValue.Text) + "\r\n");
			}
			body.Append("\r\n");
			body.Append(txtComments.Text + "\r\n");

			mail.Body = body.ToString();

			// Create the message subject (with reference for masking out of reply)

			string subject = Server.HtmlDecode(lblSubject.Text);
			// With the Subject reference option, the id is wrapped in the profile's start and end
			// symbols and appended, e.g. start "[", id 42, end "]" turns "Printer" into "Printer
			// [42]".
			if (mailboxProfile.MailReferenceOption == TrackerMailReferenceOption.Subject)
			{
				subject += " " + mailboxProfile.MailReferenceSymbolStart + trackerEmail.IdTrackerEmail + mailboxProfile.MailReferenceSymbolEnd;
			}
			mail.Subject = subject;	

			// Send message.

			
			foreach (AttachedFile file in OcManager.GetAttachedFile(Page, trackerEmail.AttachedFiles))
			{
				// Files already flagged as moved are skipped; the others are read from their
				// stored path combined with the application root.
				if (file.IsMoved == true)
					continue;

				string path = System.IO.Path.Combine(Server.MapPath("~"), file.Filename);
				mail.Attachments.Add(new Attachment(path,file.MimeType));			
			}
	
			string sendError = "";

			// create SmtpClient to talk to mail server
			System.Net.Mail.SmtpClient smtpClient = new System.Net.Mail.SmtpClient();
			try
			{

				// Uses the smtpServer.port setting when present, else port 25; non-numeric text
				// makes Int32.Parse throw, which the catch below reports.
				if(HelpFunctions.ReadAppSetting("smtpServer.port")!=null)
				{
					smtpClient.Port = Int32.Parse(HelpFunctions.ReadAppSetting("smtpServer.port").ToString());
				}
				else
				{
					smtpClient.Port = 25;
				}
			
				smtpClient.Host = HelpFunctions.ReadAppSetting("smtpServer.address");
				
				// Credentials and a 30-second timeout are set only when the profile has a user
				// name or a password.
				if ((mailboxProfile.UserName != string.Empty)||(mailboxProfile.Password != string.Empty))
				{
					smtpClient.Timeout = 30000;
					string username,password;
					username = mailboxProfile.UserName;
					password = mailboxProfile.Password;
					smtpClient.Credentials = new System.Net.NetworkCredential(username, password);
				}
				
				// check for SSL on server
				if(HelpFunctions.ReadAppSetting("smtpServer.SSL")!=null)
				{
					// The smtpServer.SSL setting only has to exist, whatever its value; the same
					// branch also marks the message as high priority.
					mail.Headers.Add("X-Priority","1");
					mail.Headers.Add("Importance","High");
					smtpClient.EnableSsl = true;
				}
				
				smtpClient.Send(mail);			
	
				// After the main send, a copy goes to the trimmed target mailbox. The recipient is
				// appended to its body and the tracker id is prefixed to its subject, e.g. tracker
				// 7 gives "[7] Printer [42]".
				if ((mailboxProfile != null)&&(mailboxProfile.TargetMailboxBracket.TrimStart().TrimEnd() != string.Empty))
				{
					// Create copy message

					MailMessage copyMail = new MailMessage();
					copyMail.BodyEncoding = Encoding.Default;			
					copyMail.From = from;
					copyMail.To.Add(new MailAddress(mailboxProfile.TargetMailboxBracket.TrimStart().TrimEnd()));
					copyMail.Body = mail.Body + "\r\n" + Locale.GetText("emailRecepientLabel") + ": " + Server.HtmlDecode(lblToEmailAddress.Text);
					copyMail.Subject = "[" + trackerEmail.IdTracker.ToString() + "] " + mail.Subject;
				
					// The copy gets its own Attachment objects opened from the same files.
					foreach (AttachedFile file in OcManager.GetAttachedFile(Page, trackerEmail.AttachedFiles))
					{
						if (file.IsMoved == true)
							continue;

						string path = System.IO.Path.Combine(Server.MapPath("~"), file.Filename);
						copyMail.Attachments.Add(new Attachment(path,file.MimeType));			
					}
			
					smtpClient.Send(copyMail);			
				}

			}
			catch (Exception ex)
			{
				// Clean up any pending files
				OcManager.SetAttachedFileToMoved(this.Page, trackerEmail.AttachedFiles);
				
				// Any failure, from parsing the port to either send, marks the attachments moved,
				// shows the encoded exception text and returns before the record is deleted. If
				// only the copy failed, the main mail has already gone out.
				lblConfirmMessage.Text = Server.HtmlEncode(ex.Message); 
				return;
			}
			finally 
			{
				// Releases the main message's attachment files on both the success and the failure
				// path.
				mail.Attachments.Dispose();
			}

			// Save the attachments (moved = true)

			OcManager.SetAttachedFileToMoved(this.Page, trackerEmail.AttachedFiles);

			// Delete case.

			trackerEmail.Delete();

			// Show confirm page

			tblCreate.Visible = false;
			// Reached only after both sends succeed: the attachments are marked moved, the record
			// is deleted, and the confirm table replaces the form.
			tblConfirm.Visible = true;

		}


		#region --properties--

		/// <summary>
		/// Returns the id cached in ViewState. When it is missing or below 1, idx is parsed again
		/// and stored. A missing idx converts to 0, so it is parsed again on every read.
		/// </summary>
		int idCase
		{
			get
			{
				int id = (ViewState["idCase"] == null) ? 0 : (int) ViewState["idCase"];

				if (id < 1)
				{	
					_idCase = Convert.ToInt32(Request.QueryString["idx"]);
					ViewState["idCase"] = _idCase;
					id = _idCase;
				}

				return id;
			}
		}

		
		#endregion

	}
	
}
