/*
 * Shows one issue-tracker case, picked by the "pNum" binder id and "id" issue id in the query
 * string, and lets the user change its status, keep a CC email list, attach documents, share a
 * link by email and delete it. Page_Init loads the binder's field definitions and the case, then
 * builds the field list, attachments tab, notes, header and share toolbar, and sets securityObject
 * and capability last. Page_Load depends on that state to decide which buttons show, so Init must
 * run first. Status saves and attachment uploads both go through UpdateCase, which writes the case
 * and then runs a notification rule with the old and new copies.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;

using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Rules;
using LorriLia.DBLayer.Tracker;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Security;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General.Tracker
{
    public partial class ViewCaseCtrl2 : System.Web.UI.UserControl
    {
        /// <summary>
        /// Email address send to
        /// </summary>
        public string ToEmailAddress = string.Empty;

        /// <summary>
        /// Set in Page_Load to the spent-time page address for this issue, carrying the issue id
        /// and the tracker object type.
        /// </summary>
        protected string PopUpUrl = string.Empty;

        /// <summary>
        /// Url for cancel button
        /// </summary>
        public string CancelUrl;

        /// <summary>
        /// Target of btnEdit_Click; it has no default, so the hosting page must set it before Edit
        /// is clicked.
        /// </summary>
        public string EditUrl;

        /// <summary>
        /// Both ids hold the NotAvailable sentinel until Page_Init, which replaces each from the
        /// query string only while it still holds that sentinel.
        /// </summary>
        private int binderId = Constants.NotAvailable;
        private int issueId = Constants.NotAvailable;

        /// <summary>
        /// Filled in Page_Load from the activity stream and used to mark whether the issue is
        /// starred.
        /// </summary>
        protected StarInfo StarInfo;
        /// <summary>
        /// Binder field definitions with tables "fieldOptions", "status" and "fixedFieldsSort".
        /// Rows of "fieldOptions" are read by fixed position: 2 status, 3 criticality, 4 category,
        /// 5 kind, 11 description, 12 resolution, 13 comments, 14 assigned to, and 15 onward custom
        /// fields.
        /// </summary>
        private DataSet dataSetFieldList;
        private OCResources ocr;
        private string ProjectName;
        private Capability capability;
        /// <summary>
        /// Case as loaded in Page_Init. lnkSave_Click changes its status before it is saved.
        /// </summary>
        protected TrackerCaseInfo trackerCaseInfo;
        private TrackerDB trackerDb;
        protected UserDB userDb;
        private List<UserInfo> userInfosList;
        /// <summary>
        /// Set at the end of Page_Init and read by SetControlsToReadonly during Page_Load; it is
        /// null before then.
        /// </summary>
        private SecurityObject securityObject;

        /// <summary>
        /// Write-only and passed straight to the time-tracking child control, which keeps the
        /// value.
        /// </summary>
        public int ObjectId
        {
            set
            {
               trackTimectrl.ObjectId = value;
            }
        }

        public int ObjectTypeId
        {
            set
            {
                trackTimectrl.ObjectTypeId = value;
            }
        }

        /// <summary>
        /// Runs on every request, first-load or postback, so every member below is rebuilt each
        /// time from the database and query string.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            userDb = new UserDB();
            notify.Visible = false;
            trackerDb = new TrackerDB();
            // A missing query value converts to 0, because Convert.ToInt32 of a null string
            // returns 0; a non-numeric value throws FormatException.
            binderId = binderId == Constants.NotAvailable ? Convert.ToInt32(Request.QueryString["pNum"]) : binderId; // for mobile app binderId will be sent through request
            issueId = issueId == Constants.NotAvailable ? Convert.ToInt32(Request.QueryString["id"]) : issueId; // for mobile app issueId will be sent through request
            // Must come before GetFieldValues and the Load methods, which all index this dataset.
            dataSetFieldList = trackerDb.GetFieldListValues(binderId);
            btnDelete.SetConfirmAlert ("Delete this Issue?");
            // The case must be loaded before LoadAllIssueFields, LoadAttachments and PopulateCase,
            // which all read it.
            trackerCaseInfo = trackerDb.GetFieldValues(issueId, SessionSettings.IsSessionExists());
            GetEmailsToSend();
            LoadAllIssueFields();
            LoadAttachments();
            InitializeNotesControl();
            PopulateCase();
            // Filled only on the first request. On a postback the controls keep their posted
            // state, and rebuilding them would reset the status pick and add the saved CC entries
            // a second time.
            if (!IsPostBack)
            {
                LoadStatusList(trackerCaseInfo.Status);
                rts.SelectedIndex = 0;
                foreach (string email in trackerCaseInfo.CcEmailAddresses)
                {
                    // Blank items in the stored CC list are skipped so no empty entry appears.
                    if (email == string.Empty)
                        continue;
                    radAutoCompleteEmails.Entries.Add(new Telerik.Web.UI.AutoCompleteBoxEntry(email));
                }
            }

            lnkSave.Attributes["style"] = "vertical-align:top";

            // Public link to this issue, shared by the Check Url and Copy to Clipboard buttons and
            // by the default email message.
            var checkUrl = Urls.CreatePublicTrackerUrl(SessionSettings.GroupId, issueId, binderId);
            activityStream.ApplicationType = (int) BusinessConstants.ObjectType.Tracker;
            activityStream.ObjectId = issueId;
            var checkUrlItem = (Telerik.Web.UI.RadToolBarButton)shareToolBar.FindItemByValue("btnCheckUrl");
            // The link is passed Base32-encoded, and the button shows only when the BoxVersion
            // setting is true.
            checkUrlItem.NavigateUrl = "javascript:openRadWindow('" + AppSettings.LorriLiaWebSite + "/systemtest.aspx?url=" + BaseConversion.ToBase32String(checkUrl) + "','Check Url');";
            checkUrlItem.Visible = AppSettings.BoxVersion;

            var copyClip = (Telerik.Web.UI.RadToolBarButton)shareToolBar.FindItemByValue("btnCopyClipBoard");
            // Unlike the Check Url button, this passes the link unencoded in the query string.
            copyClip.NavigateUrl = "javascript:openRadWindow('" + ocr.AppPath("usercontrol/copytoclipboard.aspx") + "?url=" + checkUrl + "','Copy to Clipboard');";

            var emailItem = (Telerik.Web.UI.RadToolBarButton)shareToolBar.FindItemByValue("btnEmail");
            emailItem.NavigateUrl = "javascript:openRadEmailWindow('Email');";

            hypCancel.Attributes.Add("onclick", "hideRadwindow();");

            // The editor is reduced to its small toolset before its default content is set.
            CreateRadEditorTool(txtMessage);
            // In the template, {0} is the link and is used both as the href and as the link text;
            // {1} is the case number and {2} the title, written as "number : title".
            txtMessage.Content = string.Format(@"<html><head></head><body>The following issue has been shared with you.
                                                <br/>
                                                {1} : {2} <br/>To see the details of the issue please click on the link below:
                                                <br/><br/><a href='{0}' target='_blank'>{0}</a></body></html>", checkUrl, trackerCaseInfo.CaseNum, trackerCaseInfo.Title);

            toolTipCCMailTo.Title = @"Cc mail to :";
            toolTipCCMailTo.Text = @"sends email whenever the issue is modified or a public note is created";

            // Computed here, before Page_Load, because SetControlsToReadonly reads it there.
            securityObject = GetSecurityObject();

            // Checked in Page_Load; when the tracker capability isn't allowed, the main content
            // table is hidden.
            capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.Tracker);
        }

        /// <summary>
        /// Reads "pNum" from the query string again instead of using binderId. It calls
        /// CheckUrlSecurity for the binder and keeps nothing from that call, then fetches the
        /// current user's access rights on that binder.
        /// </summary>
        private SecurityObject GetSecurityObject()
        {
            SecurityObjectDB securityObjectDb = new SecurityObjectDB();
            securityObjectDb.CheckUrlSecurity(BusinessConstants.ObjectType.Binder, SessionSettings.GetConfigureInfo(), Convert.ToInt32(Request.QueryString["pNum"]), -1, false);
            SecurityObject securityObject = securityObjectDb.GetAccessInfo(SessionSettings.GroupId, SessionSettings.UserId, BusinessConstants.ObjectType.Binder, Convert.ToInt32(Request.QueryString["pNum"]));
            return securityObject;
        }

        /// <summary>
        /// Each loader adds label-to-value pairs, and the call order is the order in which they are
        /// added. Because labels are dictionary keys, two fields with the same label make Add throw
        /// ArgumentException.
        /// </summary>
        private void LoadAllIssueFields()
        {
            Dictionary<string, string> issueFieldsCollection = new Dictionary<string, string>();

            LoadIssueFieldDescription(issueFieldsCollection);
            LoadIssueFieldAssignedTo(issueFieldsCollection);
            LoadIssueFieldRegarding(issueFieldsCollection);
            LoadIssueFieldCategory(issueFieldsCollection);
            LoadIssueFieldCriticality(issueFieldsCollection);
            LoadIssueFieldKind(issueFieldsCollection);
            LoadIssueFieldUdfs(issueFieldsCollection);
            LoadIssueFieldResolution(issueFieldsCollection);
            LoadIssueFieldComments(issueFieldsCollection);
            LoadIssueFieldCreatedBy(issueFieldsCollection);
            LoadIssueFieldModifiedBy(issueFieldsCollection);

            rptFields.DataSource = issueFieldsCollection;
            rptFields.DataBind();
        }

        /// <summary>
        /// A displayOrder of 0 marks a hidden field. The cast needs an int column value; a database
        /// null would throw InvalidCastException.
        /// </summary>
        private bool IssueTrackerDisplayOrderCorrect(int rowId)
        {
            return (int)dataSetFieldList.Tables["fieldOptions"].Rows[rowId]["displayOrder"] != 0;
        }

        /// <summary>
        /// Added only when the comments are non-blank after trimming. Unlike category, kind and
        /// criticality, this skips the displayOrder check.
        /// </summary>
        private void LoadIssueFieldComments(Dictionary<string, string> fieldCollection)
        {
            if (trackerCaseInfo.Comments.Trim() != string.Empty)
            {
                string fieldLabel = (string)dataSetFieldList.Tables["fieldOptions"].Rows[13]["name"];
                string fieldValue = TidyHtml.JustTidy(trackerCaseInfo.Comments);
                fieldCollection.Add(fieldLabel, fieldValue);
            }
        }
        
        /// <summary>
        /// Added only when the resolution is non-blank after trimming, with its HTML tidied and no
        /// displayOrder check.
        /// </summary>
        private void LoadIssueFieldResolution(Dictionary<string, string> fieldCollection)
        {
            if (trackerCaseInfo.Resolution.Trim() != string.Empty)
            {
                string fieldLabel = (string)dataSetFieldList.Tables["fieldOptions"].Rows[12]["name"];
                string fieldValue = TidyHtml.JustTidy(trackerCaseInfo.Resolution);
                fieldCollection.Add(fieldLabel, fieldValue);
            }
        }

        /// <summary>
        /// The label is always the localized "Regarding". The value joins the application name for
        /// the linked object type and that record's name with " - ". It is skipped when the case
        /// links to no object.
        /// </summary>
        private void LoadIssueFieldRegarding(Dictionary<string, string> fieldCollection)
        {
            if (trackerCaseInfo.ObjectTypeId != Constants.NotAvailable)
            {
                
                var fieldLabel = GetApplicationNameFromObjectType((ObjectType)trackerCaseInfo.ObjectTypeId);
                var fieldValue = (new MetaDB()).GetMetaRegardingName((ObjectType)trackerCaseInfo.ObjectTypeId, trackerCaseInfo.ObjectId);
                fieldCollection.Add(ocr["Regarding"], fieldLabel + " - " + fieldValue);
            }
        }

        /// <summary>
        /// Shown only when the modified date differs from the created date, so a case never edited
        /// after creation has no Modified row. The value reads "&lt;name&gt; on &lt;date&gt;".
        /// </summary>
        private void LoadIssueFieldModifiedBy(Dictionary<string, string> fieldCollection)
        {
            if (trackerCaseInfo.CreatedDate != trackerCaseInfo.ModifiedDate)
            {
                string fieldLabel = trackerCaseInfo.ModifiedByName;
                string fieldValue = trackerCaseInfo.ModifiedDate.ToString(DateTimeConst.MediumDateTimeFormat);
                fieldCollection.Add(ocr["Modified"], fieldLabel + " on " + fieldValue);
            }
        }

        /// <summary>
        /// Always added, in the form "&lt;creator name&gt; on &lt;date&gt;" in the medium date-time
        /// format.
        /// </summary>
        private void LoadIssueFieldCreatedBy(Dictionary<string, string> fieldCollection)
        {
            string fieldLabel = trackerCaseInfo.CreatedByName;
            string fieldValue = trackerCaseInfo.CreatedDate.ToString(DateTimeConst.MediumDateTimeFormat);
            fieldCollection.Add(ocr["Created"], fieldLabel + " on " + fieldValue);
        }

        /// <summary>
        /// Walks every row from 15 to the end. The custom-field slot comes from the row's id, not
        /// its position: a row with id 17 reads custom field 2. A field is skipped when it is
        /// hidden (displayOrder 0), empty, or its value contains the Unspecified text.
        /// </summary>
        private void LoadIssueFieldUdfs(Dictionary<string, string> fieldCollection)
        {
            int fieldDefinitionIndex = 15; // first custom field is stored at 15
            while (fieldDefinitionIndex < dataSetFieldList.Tables["fieldOptions"].Rows.Count)
            {
                DataRow fieldDefinition = dataSetFieldList.Tables["fieldOptions"].Rows[fieldDefinitionIndex];

                int udfIndex = (int)fieldDefinition["id"] - 15;
                string fieldValue = trackerCaseInfo.GetUdf(udfIndex, (string)fieldDefinition["type"]);

                bool isEmptyDisplayedField = (int) fieldDefinition["displayOrder"] == 0 || (fieldValue == string.Empty || fieldValue.Contains(Constants.Unspecified));
                if (!isEmptyDisplayedField)
                    fieldCollection.Add((string)fieldDefinition["name"], fieldValue);
                fieldDefinitionIndex++;
            }
        }

        /// <summary>
        /// Shown only when a category is set and row 4 has a non-zero displayOrder.
        /// </summary>
        private void LoadIssueFieldCategory(Dictionary<string, string> fieldCollection)
        {
            const int rowId = 4;

            if (trackerCaseInfo.CategoryId != Constants.NotAvailable && IssueTrackerDisplayOrderCorrect(rowId))
            {
                string fieldLabel = (string)dataSetFieldList.Tables["fieldOptions"].Rows[rowId]["name"];
                string fieldValue = trackerCaseInfo.Category;
                fieldCollection.Add(fieldLabel, fieldValue);
            }
        }
        
        /// <summary>
        /// Shown only when a criticality is set and row 3 is not hidden.
        /// </summary>
        private void LoadIssueFieldCriticality(Dictionary<string, string> fieldCollection)
        {
            const int rowId = 3;

            if (trackerCaseInfo.CriticalityId != Constants.NotAvailable && IssueTrackerDisplayOrderCorrect(rowId))
            {
                string fieldLabel = (string)dataSetFieldList.Tables["fieldOptions"].Rows[rowId]["name"];
                string fieldValue = trackerCaseInfo.Criticality;
                fieldCollection.Add(fieldLabel, fieldValue);
            }
        }

        /// <summary>
        /// Shown only when a kind is set and row 5 is not hidden.
        /// </summary>
        private void LoadIssueFieldKind(Dictionary<string, string> fieldCollection)
        {
            const int rowId = 5;

            if (trackerCaseInfo.KindId != Constants.NotAvailable && IssueTrackerDisplayOrderCorrect(rowId))
            {
                string fieldLabel = (string)dataSetFieldList.Tables["fieldOptions"].Rows[rowId]["name"];
                string fieldValue = trackerCaseInfo.Kind;
                fieldCollection.Add(fieldLabel, fieldValue);
            }
        }
        
        /// <summary>
        /// Shown only when a name is assigned, with no displayOrder check. The name goes through
        /// ConvertFromHtml and then back through ConvertHtml before display.
        /// </summary>
        private void LoadIssueFieldAssignedTo(Dictionary<string, string> fieldCollection)
        {
            if (trackerCaseInfo.AssignedName != string.Empty)
            {
                string fieldLabel = (string)dataSetFieldList.Tables["fieldOptions"].Rows[14]["name"];
                string fieldValue = OCString.ConvertHtml(OCString.ConvertFromHtml(trackerCaseInfo.AssignedName, false));
                fieldCollection.Add(fieldLabel, fieldValue);
            }
        }

        /// <summary>
        /// Always added, even when the description is empty, so the list never starts without it.
        /// </summary>
        private void LoadIssueFieldDescription(Dictionary<string, string> fieldCollection)
        {
            string fieldLabel = (string)dataSetFieldList.Tables["fieldOptions"].Rows[11]["name"];
            string fieldValue = TidyHtml.JustTidy(trackerCaseInfo.Description);
            fieldCollection.Add(fieldLabel, fieldValue);
        }

        /// <summary>
        /// Binds the notes list to this issue as a tracker object, editable, with the current raw
        /// URL as its return URL and no notebook.
        /// </summary>
        protected void InitializeNotesControl()
        {
            ctrlNotes.ObjectTypeId = (int)BusinessConstants.ObjectType.Tracker;
            ctrlNotes.ObjectId = issueId;
            ctrlNotes.ReadOnly = false;
            ctrlNotes.ReturnUrl = Request.RawUrl;
            ctrlNotes.EditUrl = ocr.AppPath("tracker/editNote.aspx");
            ctrlNotes.NoteBookId = Constants.NotAvailable;
        }

        /// <summary>
        /// Clears any existing tools and modules, then adds one group of six tools: spell check
        /// (F7), bold (Ctrl+B), italic (Ctrl+I), the two list types and full-screen toggle.
        /// </summary>
        protected void CreateRadEditorTool(OCEditor editor)
        {
            editor.Tools.Clear();
            editor.Modules.Clear();
            // Editor Tools
            OCEditorToolGroup toolGroup = new OCEditorToolGroup();
            editor.Tools.Add(toolGroup);
            toolGroup.Tools.Add(new Telerik.Web.UI.EditorTool("AjaxSpellCheck", "F7"));
            toolGroup.Tools.Add(new Telerik.Web.UI.EditorTool("Bold", "CTRL+B"));
            toolGroup.Tools.Add(new Telerik.Web.UI.EditorTool("Italic", "CTRL+I"));
            toolGroup.Tools.Add(new Telerik.Web.UI.EditorTool("InsertOrderedList"));
            toolGroup.Tools.Add(new Telerik.Web.UI.EditorTool("InsertUnorderedList"));
            toolGroup.Tools.Add(new Telerik.Web.UI.EditorTool("ToggleScreenMode"));
        }

        /// <summary>
        /// Relies on trackerCaseInfo, securityObject and capability, which Page_Init set.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Subscribed on every request because event handlers are not kept across postbacks.
            docatch.DocumentSelectButtonClicked += btnAsyncUpload_Click;
            docatch.IsAutoSave = true;
            docatch.ShowFileNotes = false;
            // Runs on every request, so button visibility is always recomputed from the current
            // user's rights.
            SetControlsToReadonly();

            // Only the guard warning and the hidden content table depend on this; star setup and
            // PopUpUrl still run.
            if (!capability.IsAllowed)
            {
                free.Capability = capability;
                free.Visible = true;
                free.ShowOneLineAlert = true;
                tblContent.Visible = false;
            }
            #region Star
            ActivityStreamDB activityStreamDB = new ActivityStreamDB();
            StarInfo = activityStreamDB.GetStarredDetails(true, SessionSettings.UserId, SessionSettings.GroupId, issueId,
                (int)BusinessConstants.ObjectType.Tracker, binderId);
            starForDetails.IsObjectStarred = StarInfo.IsObjectStarred(issueId);
            starForDetails.ObjectId = issueId;
            starForDetails.ObjectTypeId = (int)MetaConstants.GetObjectTypeFromEntity(MetaConstants.MetaEntity.Tracker);
            #endregion

            PopUpUrl = ocr.AppPath(string.Format("desktop/task/SpentTime.aspx?objectId={0}&objectTypeId={1}&&from={2}", issueId, (int)ObjectType.Tracker, "clockEdit"));                      
        }

        /// <summary>
        /// Hides Delete, Edit and Save and disables Status, then grants them back. Because
        /// &amp;&amp; binds tighter than ||, Edit, Save and Status return for an admin or the
        /// creator, or for anyone with both write access and the modify-issues permission. For
        /// example, a non-creator with write access and modify permission but no delete right sees
        /// Edit and Save but not Delete.
        /// </summary>
        private void SetControlsToReadonly()
        {
            btnDelete.Visible = false;
            btnEdit.Visible = false;
            lnkSave.Visible = false;
            ddlStatus.Enabled = false;

            if (SessionSettings.IsAdminOrCreator(trackerCaseInfo.CreatedById) || securityObject.AccessWrite && SessionSettings.IsAllowed(AccessFunction.IssueTracker_ModifyIssues))
            {
                btnEdit.Visible = true;
                lnkSave.Visible = true;
                ddlStatus.Enabled = true;
                btnDelete.Visible = SessionSettings.IsAdminOrCreator(trackerCaseInfo.CreatedById);
            }
            
            // Delete can be granted here even when the first check failed: admins, or users with
            // delete access plus the delete-issues permission.
            if(SessionSettings.IsAdmin || (securityObject.AccessDelete && SessionSettings.IsAllowed(AccessFunction.IssueTracker_DeleteIssues)))
            {
                btnDelete.Visible = true;
            }
            
        }

        /// <summary>
        /// The label comes from row 2 plus ":". An Unspecified item whose value is NotAvailable
        /// always comes first, followed by the statuses.
        /// </summary>
        private void LoadStatusList(string statusValue)
        {
            lblStatus.Text = dataSetFieldList.Tables["fieldOptions"].Rows[2]["name"].ToString();
            lblStatus.Text += ":";
            ddlStatus.Items.Clear();
            ddlStatus.Items.Insert(0, new OCComboBoxItem(Constants.Unspecified, Constants.NotAvailable.ToString()));
            DataView sortStatus = new DataView(dataSetFieldList.Tables["status"]);
            // The flag in row 0 of "fixedFieldsSort" sets the order. "N" keeps the stored order,
            // "D" becomes "value DESC", and any other value sorts ascending. A database null
            // arrives as DBNull, whose string is empty, so it too sorts ascending.
            object isStatusSorted = (dataSetFieldList.Tables["fixedFieldsSort"].Rows[0]["isStatusSorted"]);
            if (isStatusSorted != null)
            {
                if (isStatusSorted.ToString() != "N")
                {
                    sortStatus.Sort = "value";
                }
                if (isStatusSorted.ToString() == "D")
                {
                    sortStatus.Sort = sortStatus.Sort + " DESC";
                }
            }
            for (int indx = 0; indx < sortStatus.Count; indx++)
            {
                OCComboBoxItem item = new OCComboBoxItem(sortStatus[indx]["value"].ToString(), sortStatus[indx]["id"].ToString());
                ddlStatus.Items.Add(item);
                // The status is matched by display text, not id. If nothing matches, no item is
                // selected here.
                if (sortStatus[indx]["value"].ToString() == statusValue)
                {
                    item.Selected = true;
                }
            }
        }

        /// <summary>
        /// Binds every user of the group, sorted by first then last name, to both the CC box and
        /// the share recipient box, with the email address as text and the user id as value.
        /// </summary>
        protected void GetEmailsToSend()
        {
            userInfosList = userDb.GetUsersByGroup(SortByName.FirstName_LastName, SessionSettings.GroupId, UserType.All);

            radAutoCompleteEmails.DataSource = userInfosList;
            radAutoCompleteEmails.DataTextField = "EmailAddress";
            radAutoCompleteEmails.DataValueField = "userId";
            radAutoCompleteEmails.DataBind();
            // share dropdown
            radSendEmailFromShare.DataSource = userInfosList;
            radSendEmailFromShare.DataTextField = "EmailAddress";
            radSendEmailFromShare.DataValueField = "userId";
            radSendEmailFromShare.DataBind();
        }

        protected void PopulateCase()
        {
            // The field is empty at this point on each request, so the "projName" query value is
            // always used and HTML-encoded for display.
            string projName = Request.QueryString["projName"];
            if (string.IsNullOrEmpty(ProjectName))
            {
                ProjectName = projName;
            }
            lblProjName.Text = ocr["Binder:"] + " " + Server.HtmlEncode(ProjectName);
            lblCaseNum.Text = trackerCaseInfo.CaseNum + ": ";
            lblCaseTitle.Text = Server.HtmlEncode(OCString.OcDecode(trackerCaseInfo.Title));
            ctrlNotes.DisplayId = trackerCaseInfo.CaseNum;
            // Case number is kept in ViewState under "NotesDisplayId".
            ViewState["NotesDisplayId"] = trackerCaseInfo.CaseNum;
            litArchived.Visible = !trackerCaseInfo.IsActive;
        }

        protected void btnEdit_Click(object sender, EventArgs e)
        {
            Response.Redirect(EditUrl);
        }

        /// <summary>
        /// Configures the attachment control for this issue as a tracker application. A null path
        /// list sets a "no attachments" tooltip on tab 1; otherwise the count is appended to the
        /// tab text, for example "(3)".
        /// </summary>
        private void LoadAttachments()
        {
            List<string> attachements = trackerDb.GetAttachmentPaths(issueId, SessionSettings.GroupId);
            docatch.ObjectId = issueId;
            docatch.ApplicationId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tracker;
            docatch.ApplicationSecondaryId = 1;
            docatch.UserId = SessionSettings.UserId;
            docatch.IsEditable = true;

            if (attachements == null)
                rts.Tabs[1].ToolTip = ocr["There is currently no attachments associated with this issue"];
            else
                rts.Tabs[1].Text += string.Format("&nbsp;<span style=\"font-size:smaller\">({0})</span>", attachements.Count);
        }

        /// <summary>
        /// The box's Text holds every current entry separated by commas. The trailing comma is
        /// trimmed and the whole list is saved only when something remains.
        /// </summary>
        protected void radAutoCompleteEmails_EntryAdded(object sender, Telerik.Web.UI.AutoCompleteEntryEventArgs e)
        {
            Telerik.Web.UI.RadAutoCompleteBox ccEmailIDs = (Telerik.Web.UI.RadAutoCompleteBox)sender;
            string emailAddresses = ccEmailIDs.Text.Trim().TrimEnd(',');
            if (emailAddresses.Any())
            {
                trackerDb.UpdateCcEmailAddress(issueId, emailAddresses);
            }
        }

        /// <summary>
        /// Saves even when the result is empty, so removing the last entry clears the stored CC
        /// list.
        /// </summary>
        protected void radAutoCompleteEmails_EntryRemoved(object sender, Telerik.Web.UI.AutoCompleteEntryEventArgs e)
        {
            Telerik.Web.UI.RadAutoCompleteBox ccEmailIDs = (Telerik.Web.UI.RadAutoCompleteBox)sender;
            string emailAddresses = ccEmailIDs.Text.Trim().TrimEnd(',');
            trackerDb.UpdateCcEmailAddress(issueId, emailAddresses);
        }

        /// <summary>
        /// Checks run in order: empty message, then empty recipients. Each error shows on
        /// emailError and stops the send.
        /// </summary>
        protected void BtnSendClick(object sender, EventArgs e)
        {
            if (!IsPostBack)
                return;

            if (txtMessage.Content == string.Empty)
            {
                emailError.Visible = true;
                emailError.Text = ocr["Error: At least one of the Subject or Message must be filled"];
                return;
            }

            if (radSendEmailFromShare.Text.Trim() == string.Empty)
            {
                emailError.Visible = true;
                emailError.Text = ocr["Error: Email Address cannot be empty"];
            }
            else
            {
                // Recipients are split on ";" with empty pieces dropped. Each gets a separate
                // mail, and the first failure stops the loop, so recipients before it have already
                // been sent to.
                string[] sendEmailToUsers = radSendEmailFromShare.Text.Trim().Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    if (sendEmailToUsers.Any())
                        foreach (string emailTo in sendEmailToUsers)
                        {
                            string errorMessage;
                            string linkMessage;
                            var isMailSuccessful = OCEmail.SendMail(SessionSettings.Name, SessionSettings.EmailAddress, String.Empty, emailTo, txtSubject.Text, txtMessage.Content, "Normal", null, out errorMessage, out linkMessage);
                            if (!isMailSuccessful)
                            {
                                emailError.Visible = true;
                                emailError.Text = "Error: Could not send Email: " + errorMessage;
                                return;
                            }
                        }
                    // Reached only after every mail succeeds. It clears the recipients, writes a
                    // script that closes the window, and also closes the RadWindow when the
                    // "isWindow" query value is true.
                    radSendEmailFromShare.Entries.Clear();
                    litCloseWindow.Text = "<script language=\"javascript\">self.close();</script>";
                    if (!string.IsNullOrEmpty(Request.QueryString["isWindow"]) && Convert.ToBoolean(Request.QueryString["isWindow"]))
                    {
                        OCString.CloseRadWindow();
                    }
                }
                catch (Exception)
                {
                    // Exceptions report on notify, not emailError, and without the underlying
                    // message.
                    notify.Visible = true;
                    notify.Text = "Error: Could not send Email";
                }
            }
        }

        /// <summary>
        /// Re-reads the stored case as the old copy before changing the status on the current one,
        /// so UpdateCase can compare them. Choosing Unspecified stores NotAvailable as the status
        /// id.
        /// </summary>
        private void lnkSave_Click(object sender, EventArgs e)
        {
            var olIssue = trackerDb.GetFieldValues(issueId, SessionSettings.IsSessionExists());
            trackerCaseInfo.StatusId = Convert.ToInt32(ddlStatus.SelectedValue);
            trackerCaseInfo.Status = ddlStatus.SelectedItem.Text;
            UpdateCase(olIssue);
            notify.Visible = true;
            notify.Text = ocr["The status is saved"];
            notify.IsError = false;
        }

        /// <summary>
        /// Updates the tracker case and sends spaces notification
        /// </summary>
        /// <param name="oldCaseInfo">old Tracker Case Info</param>
        protected void UpdateCase(TrackerCaseInfo oldCaseInfo)
        {
            // UpdateCase fills dataTable, which is passed by ref and then handed to the rule. The
            // rule runs only after the save, with both the new and the old case.
            DataTable dataTable = null;
            trackerDb.UpdateCase(trackerCaseInfo.ProjectId, ProjectName, trackerCaseInfo.CaseId, trackerCaseInfo, ref oldCaseInfo, "", "", true, SessionSettings.GetConfigureInfo(), ref dataTable, true);

            object[] outObjects;
            List<string> outLinkIds = new List<string>();
            RuleBaseDB.RunRule(5, "SAVEORUPDATE", trackerCaseInfo,
                oldCaseInfo, out outObjects, outLinkIds, "IssueTrackerNotifications", "POST", trackerCaseInfo.ProjectId, dataTable, SessionSettings.GetConfigureInfo());
        }

        /// <summary>
        /// Attachments are inserted and removed first, then the case is saved and the rule runs.
        /// The redirect to the same URL reloads the page so it shows the new attachment count.
        /// </summary>
        protected void btnAsyncUpload_Click(object sender, EventArgs e)
        {
            TrackerCaseInfo oldTrackerCaseInfo = trackerCaseInfo;
            docatch.InsertAndRemoveAttachments(false);
            UpdateCase(oldTrackerCaseInfo);
            Response.Redirect(Request.RawUrl);
        }

        /// <summary>
        /// Deletes using the session user, group and admin flag, then leaves for CancelUrl, which
        /// the host must set.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            trackerDb.DeleteCase(issueId, SessionSettings.UserId, SessionSettings.GroupId, SessionSettings.IsAdmin);
            Response.Redirect(CancelUrl);
        }

        private void BtnBackTop_Click(object sender, EventArgs e)
        {
            Response.Redirect(CancelUrl);
        }

        /// <summary>
        /// Handlers are attached before base.OnInit raises Init, so Page_Init runs during this same
        /// Init.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Wires handlers by hand, including the private save, delete and back handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.lnkSave.Click += new System.EventHandler(this.lnkSave_Click);
            this.radAutoCompleteEmails.EntryAdded += new Telerik.Web.UI.AutoCompleteEntryEventHandler(this.radAutoCompleteEmails_EntryAdded);
            this.radAutoCompleteEmails.EntryRemoved += new Telerik.Web.UI.AutoCompleteEntryEventHandler(this.radAutoCompleteEmails_EntryRemoved);
            this.btnSend.Click += new System.EventHandler(this.BtnSendClick);
            this.btnBack.Click += new System.EventHandler(this.BtnBackTop_Click);
        }
    }
}
