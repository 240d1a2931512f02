/*
 * Shows one issue tracker case to an extranet user and lets them change its status and post a
 * note, optionally with attachments, and notifies the assigned contact by email. The hosting
 * TrackerUserWebForm puts an IssueTrackerSettings object in Context.Items["_settings"], which
 * every handler reads, and then calls LoadData. LoadData fills the attachments, the notes, the
 * status dropdown and the field table. The chosen status travels between postbacks in
 * ViewState["statusValue"]: LoadStatus and the dropdown's change handler write it, and the update
 * button reads it. Adding a note first sends the email, then inserts the note and its files, then
 * redirects to the same URL so the page is rebuilt from stored data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Account;
using LorriLia.Component.EMail;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Extranet.User;
using LorriLia.BusinessLayer.Extranet.Xml;
using LorriLia.BusinessLayer.Template;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Extranet;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.DBLayer.Template;
using LorriLia.DBLayer.Tracker;
using LorriLia.Utils;
using LorriLia.Utils.Extranet;
using Telerik.Web.UI;
using Constants = LorriLia.Utils.Constants;
using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;

namespace LorriLia.Extranet.Users.Control
{
    public class TrackerCaseDetails : System.Web.UI.UserControl
    {
        /// <summary>
        /// -1 means no explicit user; Page_Load then uses SessionSettings.ExtranetUserId as the
        /// attachment owner.
        /// </summary>
        public int UserId = -1;
        protected LorriLia.UserControl.ExDocAttach docatch;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected LorriLia.General.Document.DocumentAttach documentAttachment;
        protected Notes NoteListing;
        protected Telerik.Web.UI.RadToolBar extranetToolBar;
        protected HtmlGenericControl tblContent;
        protected Literal caseNum, caseTitle, caseStatus;
        protected HtmlGenericControl divChangeStatus;
        protected DropDownList ddlStatus;
        protected Component.Web.UI.OcButton btnUpdateStatus;
        protected Literal caseDescription, litDetails;
        protected Component.Web.UI.OcButton btnNote;
        protected Component.Web.UI.OCWindow ocNoteWindow;
        protected Component.Web.UI.OCTextBox tbTitle;
        protected TextBox tbNote;
        protected LorriLia.Component.Web.UI.OcButton UpdateNote;
        protected HyperLink hypCancel;
        public OCResources ocr = new OCResources();

        /// <summary>
        /// Sets up the attachment control for new notes
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {            
            documentAttachment.ApplicationId = 21;
            documentAttachment.ApplicationSecondaryId = 1;
            documentAttachment.IsPrivate = "N";
            documentAttachment.UserId = (UserId == -1)? SessionSettings.ExtranetUserId: UserId;
        }

        #region Public Properties

        public bool IssueListingVisible
        {
            get { return extranetToolBar.Visible; }
            set { extranetToolBar.Visible = value; }
        }

        public bool NotesVisible
        {
            get { return btnNote.Visible; }
            set { btnNote.Visible = value; }
        }

        #endregion

        public void LoadData()
        {
            // Settings must already be in Context.Items; LoadAttachments may replace a
            // NotAvailable UserID with a group admin before the notes are loaded with it.
            IssueTrackerSettings settings = (IssueTrackerSettings)Context.Items["_settings"];
            LoadAttachments(settings);
            btnNote.Visible = settings.AllowNotes;
            // Public settings show the status as read-only text, while secure settings show the
            // editable dropdown instead.
            if (!settings.IsSecure)
            {
                divChangeStatus.Visible = false;
            }
            else
            {
                caseStatus.Visible = false;
            }

            BusinessLayer.Extranet.User.CaseDetails caseDetails =
                new ExtranetDB().GetExtranetCaseDetails(settings.FeatureItem, settings.GroupID, settings.CaseID);

            // When the case is missing, the email falls back to empty, so NoteListing still loads
            // before the not-found message is shown.
            settings.ExternalEmailAddress = (caseDetails != null) ? caseDetails.ExternalEmail : string.Empty;
            // Public visitors list notes with NotAvailable as the user id, and the external email
            // identifies them instead.
            int userId = (settings.IsSecure) ? settings.UserID : Constants.NotAvailable;

            NoteListing.IsSecure = settings.IsSecure;
            NoteListing.LoadData(userId, settings.GroupID, settings.CaseID, settings.ExternalEmailAddress); 

            if (caseDetails == null)
            {
                notifyMsg.Visible = true;
                notifyMsg.Text = "Error: The issue could not be found. It may have been deleted";
                tblContent.Visible = false;
                return;
            }
            notifyMsg.Visible = false;
            tblContent.Visible = true;
            caseNum.Text = caseDetails.CaseNumber;
            caseStatus.Text = caseDetails.CaseStatusList.SelectedValue;
            caseTitle.Text = caseDetails.Title;
            // The description may hold markup, so it is run through HtmlSanitizer instead of being
            // encoded.
            caseDescription.Text = new Ganss.Xss.HtmlSanitizer().Sanitize(GetFieldValue(caseDetails, TrackerFieldsNameId.Description));
            LoadStatus(caseDetails);

            StringBuilder sb = new StringBuilder();
            foreach (CaseDetailItem detail in caseDetails.CaseDisplayItems)
            {
                // Title, description and status already appear in their own controls above, so
                // they are left out of the generic detail rows.
                if (detail.FieldID != (int) TrackerFieldsNameId.Title &&
                    detail.FieldID != (int) TrackerFieldsNameId.Description &&
                    detail.FieldID != (int) TrackerFieldsNameId.Status)
                {
                    // Each value is HTML-encoded, so a stored "<b>" shows up as the text
                    // &lt;b&gt;; the label is inserted as it is.
                    sb.AppendFormat(@"
                    <tr>
                        <td style='white-space: nowrap'>{0}:</td>
                        <td style='padding-right: 10px;'>{1}</td>
                    </tr>", detail.FieldDisplayLabel, HttpUtility.HtmlEncode(detail.FieldValue));
                }
            }
            litDetails.Text = sb.ToString();
        }

        private string GetFieldValue(BusinessLayer.Extranet.User.CaseDetails details, TrackerFieldsNameId trackerFieldsNameId)
        {
            // Returns the first item whose FieldID matches, or an empty string when none matches.
            foreach (CaseDetailItem detail in details.CaseDisplayItems)
            {
                if (detail.FieldID == (int) trackerFieldsNameId)
                {
                    return detail.FieldValue;
                }
            }
            return string.Empty;
        }

        private void LoadStatus(BusinessLayer.Extranet.User.CaseDetails details)
        {
            ddlStatus.Items.Clear();
            for (int i = 0; i < details.CaseStatusList.Count; i++)
            {
                ListItem status = new ListItem(details.CaseStatusList[i].Name, details.CaseStatusList[i].Value);
                ddlStatus.Items.Add(status);
            }
            string selected = details.CaseStatusList.SelectedValue;

            if (selected != null)
            {
                ListItem status = ddlStatus.Items.FindByText(selected);
                if (status != null)
                {
                    status.Selected = true;
                    // Stores the initial selection so the update button sends it even if the user
                    // never changes the dropdown; with no match, ViewState is left as it was.
                    ViewState["statusValue"] = status.Value;
                }
            }
        }

        private void LoadAttachments(IssueTrackerSettings settings)
        {
            if (settings.Attachments)
            {
                docatch.IsDelete = false;
                docatch.IsCreate = false;

                docatch.FirstColumnWidth = 129;
                string DocumentIds = new DocumentDB().GetItemDocs(settings.CaseID, 5, 1);
                // A literal "null" string from GetItemDocs means there are no documents, so the
                // grid is hidden instead of bound.
                if (DocumentIds == "null")
                {
                    docatch.Visible = false;
                }
                else
                {
                    docatch.DataSource = new DocumentDB().GetAttachedDocs(DocumentIds, false, null).Tables[0];

                    docatch.DataBindGrid();
                    // No Extranet User is defined therefore the user id that needs to be used is ...
                    // one of the Administrators of this group who is currently logged in...
                    if (settings.UserID == Constants.NotAvailable)
                    {
                        System.Collections.ArrayList al = new GroupDB().GetGroupAdmins(settings.GroupID);
                        settings.UserID = (int)al[0];
                    }
                }
            }
            else
            {
                docatch.Visible = false;
            }
        }

        private void UpdateStatusValue_Click(object sender, EventArgs e)
        {
            IssueTrackerSettings settings = (IssueTrackerSettings)Context.Items["_settings"];

            //update status

            int status = (ViewState["statusValue"] != null) ? Convert.ToInt32(ViewState["statusValue"]) : Constants.NotAvailable;

            // If ViewState holds no status, Constants.NotAvailable is sent as the new status.
            new ExtranetDB().UpdateExtranetCaseStatus(settings.CaseID, status);
            
            //refresh
            ((TrackerUserWebForm)this.Parent).SetMode(BusinessLayer.Extranet.Utility.IssueTrackerInputMode.List);
        }

        #region Add New Note

        private Telerik.Web.UI.UploadedFileCollection UploadedFileCollection
        {
            get
            {
                return documentAttachment.UploadedFileCollection;
            }
        }

        private string GetExternalEmailAddress(IssueTrackerSettings settings)
        {
            // Secure users are labelled with their email address, and everyone else is labelled
            // "Customer".
            return (settings.IsSecure)
                       ? "Extranet User (" + settings.EMailAddress + ")"
                       : "Customer";
        }

        private void UpdateNote_Click(object sender, EventArgs e)
        {
            // A note made only of whitespace is rejected before any email or database work.
            if (tbNote.Text.Trim().Length == 0)
            {
                notifyMsg.Visible = true;
                notifyMsg.Text = "Error: Description cannot be empty";
                return;
            }

            IssueTrackerSettings settings = (IssueTrackerSettings)Context.Items["_settings"];

            int groupId = settings.GroupID;
            // With no user in the settings, the note is stored under the group's first admin; an
            // empty admin list throws here.
            int userId = settings.UserID == Constants.NotAvailable ? (int)new GroupDB().GetGroupAdmins(groupId)[0] : settings.UserID;
            int trackerCaseId = settings.CaseID;
            string externalEmailAddress = GetExternalEmailAddress(settings);
            string noteTitle; 

            if (tbTitle.Text.Trim().Length == 0) 
            {
                // An empty title is made from the note text: a 250-character note gives its first
                // 100 characters plus "...", 103 in total, while a note of 100 characters or fewer
                // is used unchanged.
                noteTitle = tbNote.Text.Trim().Length > 100 
                    ? tbNote.Text.Trim().Substring(0, 100) + "..." : tbNote.Text.Trim();
            }
            else
            {
                noteTitle = tbTitle.Text.Trim();
            }

            // The notification goes out before the note is inserted, so it is sent even if the
            // insert later fails.
            SendNoteNotificationToAssignedTo(settings);

            // Returns the new note's id, which the attachments below are linked to.
            int objectId = new NotesDB().InsertNote
                (
                userId,
                groupId,
                10,
                trackerCaseId,
                tbNote.Text.Trim(),
                noteTitle,
                string.Empty,
                Constants.NotAvailable,
                externalEmailAddress,
                groupId
                );

            if (UploadedFileCollection.Count > 0)
            {
                // This resets the TimeZone to the UTC Server time zone. 
                ConfigureInfo cinfo = new ProfileDB().GetLoginSession(userId, settings.GroupID);
                // The attachment insert reads the session object, so a login session for the
                // note's user with the server time zone as the user time zone is swapped in for
                // it.
                cinfo.UserTzInfo = cinfo.ServerTzInfo;
                object previousSession = HttpContext.Current.Session[Constants.LorriLiaSessionName];
                HttpContext.Current.Session[Constants.LorriLiaSessionName] = cinfo;

                try
                {
                    documentAttachment.ObjectId = objectId;
                    documentAttachment.InsertAndRemoveAttachments(false);
                }
                finally
                {
                    // The finally block puts the caller's session back even if the attachment
                    // insert throws.
                    HttpContext.Current.Session[Constants.LorriLiaSessionName] = previousSession;
                }
            }

            // Redirecting to the same URL makes the browser issue a GET, which reloads the case
            // with the new note and keeps a refresh from posting the note again.
            Response.Redirect(Request.RawUrl);
        }

        private void SendNoteNotificationToAssignedTo(IssueTrackerSettings settings)
        {
            // Without a "step" 4 section, or with AssignedToId equal to NotAvailable, no email is
            // sent.
            Details issueDetails = settings.FeatureItem.Items.Get("step", "4");
            if (issueDetails == null) return;

            int statusId = Convert.ToInt32(issueDetails.Items.Get("AssignedTo").Items.Get("AssignedToId").Value);
            if (statusId == Constants.NotAvailable) return;

            issueDetails = settings.FeatureItem.Items.Get("General", "0");
            DetailItem projectDetail = issueDetails.Items.Get("Project");

            // The project id from General/Project selects the field lists that hold the assignee's
            // name and email.
            int binderId = Convert.ToInt32(projectDetail.Items.Get("id").Value);

            TrackerDB trackerDB = new TrackerDB();
            DataSet dataSet = trackerDB.GetFieldListValues(binderId);
            // Rows are matched on id equal to the AssignedToId held in statusId; with no match,
            // name and email stay empty and no email is sent.
            DataRow[] dataRows = dataSet.Tables[10].Select(string.Format("id={0}", statusId));
            string assignedToName = string.Empty;
            string contactEmailAddress = string.Empty;
            if (dataRows.Length > 0)
            {
                contactEmailAddress = dataRows[0]["emailAddress"].ToString();
                assignedToName = dataRows[0]["name"].ToString();
            }

            AccountDB accountDB = new AccountDB();

            int accountId = accountDB.GetAccountInfoFromUserId(SessionSettings.ExtranetUserId).AccountId;

            // The sender comes from the account of the current extranet user, not from the case's
            // group.
            EmailAddressInfo emailAddressInfo = accountDB.GetTemplateEmailSender(accountId);
            
            if (contactEmailAddress != string.Empty)
            {
                BusinessLayer.Extranet.User.CaseDetails caseDetails =
                    new ExtranetDB().GetExtranetCaseDetails(settings.FeatureItem, settings.GroupID, settings.CaseID);

                // The case is re-read for its number, title and project; a missing case shows the
                // same not-found message as LoadData and skips the email.
                if (caseDetails == null)
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = "Error: The issue could not be found. It may have been deleted";
                    tblContent.Visible = false;
                    return;
                }
                notifyMsg.Visible = false;
                tblContent.Visible = true;

                TemplateDB tdb = new TemplateDB();
                // The email body is the posted note text converted from HTML, and the tracking
                // link comes from ocr.CreateTrackingTicket.
                tdb.SendIssueTrackerSystemEmail(TemplateNameId.TrackerNoteNotification,
                                                SessionSettings.ExtranetUserId,
                                                SessionSettings.ExtranetOrgId,
                                                "Issue Tracker Email",
                                                caseDetails.CaseNumber,
                                                caseDetails.Title,
                                                string.Empty,
                                                string.Empty,
                                                DateTime.Now,
                                                string.Empty,
                                                string.Empty,
                                                assignedToName,
                                                contactEmailAddress,
                                                string.Empty,
                                                emailAddressInfo.Name,
                                                emailAddressInfo.Email,
                                                null,
                                                OCString.ConvertFromHtml(Request.Form[tbNote.UniqueID]),
                                                settings.EMailAddress,
                                                caseDetails.ProjectName,
                                                ocr.CreateTrackingTicket(caseDetails.CaseID.ToString(), binderId.ToString(),SessionSettings.ExtranetOrgId),
                                                string.Empty);
            }
        }

        protected string CreateTrackingTicket(string caseId, string binderId, int groupId)
        {
            // For caseId "12", binderId "3" and groupId 4 the inner path is
            // tracker/ViewCase.aspx?mode=edit&id=12&pNum=3&__O__=4; it is signed, Base32-encoded
            // and passed as the url parameter of default.aspx.
            string url = ocr.AppPath(String.Format("tracker/ViewCase.aspx?mode=edit&id={0}&pNum={1}&__O__={2}",
                            caseId, binderId, groupId.ToString()));
            url = OCResources.AddSignature(url, false);
            string ticket = BaseConversion.ToBase32String(url);
            return ocr.AppPath(string.Format("default.aspx?url={0}", ticket));
        }

        #endregion

        #region Telerik.Web.UI.RadToolBar - extranetToolBar

        protected void ddlStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps ViewState in step with the dropdown so the update button saves the user's
            // latest choice.
            string statusId = ddlStatus.SelectedItem.Value;
            ViewState["statusValue"] = statusId;
        }

        protected void extranetToolBar_ButtonClick(object sender, RadToolBarEventArgs e)
        {
            // Buttons are matched by their display text, so renaming the "Issue List" button would
            // stop it from returning to the list.
            if (e.Item.Text == "Issue List")
            {
                ((TrackerUserWebForm)this.Parent).SetMode(BusinessLayer.Extranet.Utility.IssueTrackerInputMode.List);
            }
        }

        #endregion

        #region Web Form Designer generated code

        /// <summary>
        /// InitializeComponent wires the button, dropdown, toolbar and Load handlers before
        /// base.OnInit raises Init.
        /// </summary>
        override protected void OnInit(EventArgs e)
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
            this.UpdateNote.Click += new System.EventHandler(this.UpdateNote_Click);
            this.btnUpdateStatus.Click += new System.EventHandler(this.UpdateStatusValue_Click);
            this.Load += new System.EventHandler(this.Page_Load);
            ddlStatus.SelectedIndexChanged += new System.EventHandler(ddlStatus_SelectedIndexChanged);
            extranetToolBar.ButtonClick += new Telerik.Web.UI.RadToolBarEventHandler(extranetToolBar_ButtonClick);
        }

        #endregion
    }
}
