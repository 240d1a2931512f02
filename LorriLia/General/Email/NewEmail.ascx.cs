/*
 * Runs a compose-email form that handles new messages, replies, reply-all, forwards and edits of
 * an existing message. On first load, Page_Load puts the user's signature in the body and binds
 * the user's sending accounts, redirecting away if there are none. When EmailId is set, Page_Load
 * also pre-fills recipients, subject, body and attachments from that earlier message, with Command
 * choosing how. The Send and Save Draft buttons both go through BtnCommand into SendMessage.
 * SendMessage validates the addresses, builds the message with its attachments, sends it through
 * the account's SMTP settings, may store a copy and updates the earlier message's status. Flags
 * that must outlast a postback are kept in ViewState.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Collections;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using LorriLia.Component.EMail;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Desktop.Email;
using EmailDB = LorriLia.DBLayer.Desktop.Email.EmailDB;
using LorriLia.BusinessLayer.Desktop.Email;
using LorriLia.Utils;
using LorriLia.UserControl;
using Notify = LorriLia.UserControl.Notify;
using LorriLia.CustomControl;
using LorriLia.BusinessLayer.Integration;
using LorriLia.DBLayer.Integration;
using LorriLia.DBLayer.Ai;

#endregion

// ReSharper disable once CheckNamespace

namespace LorriLia.General.Email
{
    public class NewEmail : System.Web.UI.UserControl
    {
        #region Private

        /// <summary>
        /// Created in Page_Init on every request and reused by the loading, account and
        /// status-update steps below.
        /// </summary>
        private EmailDB _emailDb;
        /// <summary>
        /// The current user's email preferences, read once in Page_Init. They decide rich text or
        /// plain text, the signature, quoting of the original text, the default sending account and
        /// whether a sent copy is saved.
        /// </summary>
        private EmailPreferenceInfo _emailPreferenceInfo;

        private string _metaEmail;
        private OcMailer _ocMailer;
        /// <summary>
        /// The page that hosts this control sets the three URLs. CloseUrl is the Cancel link and
        /// the target after a draft is deleted, SendUrl is the target after sending and SaveUrl is
        /// the target after Save Draft.
        /// </summary>
        public string CloseUrl = string.Empty;
        public string SendUrl = string.Empty;
        public string SaveUrl = string.Empty;
        /// <summary>
        /// Mode letter matched by the Is...Mode properties and the switch statements: "d", "e",
        /// "f", "r" and "ra".
        /// </summary>
        public string Command = string.Empty;
        /// <summary>
        /// Left at Constants.NotAvailable for a brand-new message. Any other value is the id of the
        /// message to reply to, forward or edit, loaded through _ocMailer.LoadMessage.
        /// </summary>
        public int EmailId = Constants.NotAvailable;
        /// <summary>
        /// Filled in Page_Init from the "emailId" query-string value and inserted as the first To
        /// entry on first load when it is not empty.
        /// </summary>
        public string ToEmailAddress = string.Empty;
        private string UserName = string.Empty;

        private LorriLia.Tools.Utility.Log log;
        protected OCResources Ocr;

        protected LorriLia.UserControl.ToolTip BcctoolTipTag;
        protected LorriLia.UserControl.ToolTip CCtoolTipTag;
        protected LorriLia.General.Document.DocumentAttach documentAttachment;
        protected Notify notifyMsg;
        protected LorriLia.UserControl.ToolTip TotoolTipTag;
        protected ZenreNoResource ZenreNoResource1;
        protected System.Web.UI.WebControls.Localize loc2;
        protected OCCombobox ddlAccountList;
        protected System.Web.UI.WebControls.HyperLink hypNewAccount;
        protected System.Web.UI.WebControls.Label Label1;
        protected System.Web.UI.WebControls.TextBox txtfrmEmail;
        protected System.Web.UI.WebControls.Label lblTo;
        protected RadAutoCompleteBox ddlToEmails;
        protected System.Web.UI.WebControls.HyperLink lnkCc;
        protected System.Web.UI.WebControls.HyperLink lnkBcc;
        protected System.Web.UI.WebControls.Label lblEmailErrorMsg;
        protected HtmlTableRow trCc;
        protected System.Web.UI.WebControls.Label lblCc;
        protected RadAutoCompleteBox ddlCcEmails;
        protected HtmlTableRow trBcc;
        protected System.Web.UI.WebControls.Label lblBcc;
        protected RadAutoCompleteBox ddlBccEmails;
        protected RadTextBox txtSubject;
        protected System.Web.UI.WebControls.CheckBox chkRichTextEdit;
        protected System.Web.UI.WebControls.Button btnAiAssist;
        protected OCEditor txtRichTextMessage;
        protected System.Web.UI.WebControls.TextBox plainTextContent;
        protected System.Web.UI.WebControls.Localize loc5;
        protected OcButton btnSend;
        protected OcButton btnSaveDraft;
        protected LorriLia.Component.Web.UI.OcSmallButton hypCancel;
        protected OCWindowManager ocwm1;
        protected RadWindow AIOnboardingWindow;

        public bool IsAiConfigured
        {
            get
            {
                // An unset ViewState entry reads as false, so the flag is false until
                // LoadAiConfiguration has run on the first load. After that, ViewState carries it
                // across postbacks.
                if (ViewState["IsAiConfigured"] == null) return false;
                return (bool)ViewState["IsAiConfigured"];
            }
            set
            {
                ViewState["IsAiConfigured"] = value;
            }
        }
        #endregion

        #region Events

        private void Page_Init(object sender, EventArgs e)
        {
            // Page_Init runs on every request, including postbacks, so these helpers and the
            // preference lookup are rebuilt each time. Everything else in the control uses them.
            log = AppSettings.SetNewLog("Emails");

            Ocr = new OCResources();
            _emailDb = new EmailDB();
            _ocMailer = new OcMailer();

            // Page_Load and SendMessage read this preference object without a null check, so
            // GetEmailPreference has to return an object for this user.
            _emailPreferenceInfo = _emailDb.GetEmailPreference(SessionSettings.UserId);

            // These settings tie uploaded attachments to the Email application type for the
            // current user. SetupAttachments and AttachDocuments depend on the same application
            // type.
            documentAttachment.ApplicationId = (int) LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Email;
            documentAttachment.ApplicationSecondaryId = 1;
            documentAttachment.UserId = SessionSettings.UserId;
            documentAttachment.ShowFileNotes = false;


                lblEmailErrorMsg.Text = "To Email Address is required";
                lblEmailErrorMsg.Visible = false;

                // The suffix includes the account id, so each account gets its own custom
                // spell-check dictionary.
                txtRichTextMessage.SpellCheckSettings.CustomDictionarySuffix = string.Format("-{0}", SessionSettings.AccountId);

                // The tools file is cleared here and set again in Page_Load on every request.
                txtRichTextMessage.ToolsFile = null;
           
            // A null query value leaves ToEmailAddress null. Page_Load checks it with
            // IsNullOrEmpty before using it.
            ToEmailAddress = _metaEmail = Request.QueryString["emailId"];
            
            hypNewAccount.NavigateUrl = Ocr.AppPath("desktop/email/accountList.aspx");
        }

        private void Page_Load(object sender, EventArgs e)
        {
            // The AI lookup runs only on the first load. On postbacks IsAiConfigured comes back
            // from ViewState, and the button's visibility is expected to come from its own view
            // state.
            if (!IsPostBack)
            { 
                LoadAiConfiguration();
            }
            // Set on every request, because CloseUrl is supplied by the host page and is not
            // persisted here.
            hypCancel.NavigateUrl = CloseUrl;

            notifyMsg.Text = string.Empty;

            txtRichTextMessage.ToolsFile = Ocr.ResourceAppPath("ExtendedTools.xml");

            // Everything in this block pre-fills the form once. On a postback the controls keep
            // what the user typed.
            if (!IsPostBack)
            {
                ddlToEmails.Entries.Clear();
                ddlCcEmails.Entries.Clear();
                ddlBccEmails.Entries.Clear();

                ViewState["isDraft"] = false;

                // Sets the editor mode and the signature first. InitMsgUsingPreviousEmailValues
                // then reads chkRichTextEdit to decide which editor gets the quoted text.
                InitHtmlEditCtrl();

                if (EmailId != Constants.NotAvailable)
                {
                    // Only messages opened from an existing email get pre-filled recipients,
                    // subject and body. New messages start with the Cc and Bcc rows hidden.
                    InitMsgUsingPreviousEmailValues();
                }
                else
                {
                    trCc.Style.Add("display", "none");
                    trBcc.Style.Add("display", "none");
                }

                // Inserted at index 0, so the query-string address comes before any entries
                // already added from the earlier message.
                if (!string.IsNullOrEmpty(ToEmailAddress))
                    ddlToEmails.Entries.Insert(0, new AutoCompleteBoxEntry(ToEmailAddress));

                // The account list must be bound before the From address can be read from it. The
                // first ExtractFromEmailAddressInfo call fills From from the default selection,
                // and the redirect check then sends users with no accounts to the account list
                // page.
                BindToAccountList();
                ExtractFromEmailAddressInfo();
                RedirectIfNoEmailAccounts();

                // Selecting the preferred sending account changes the selection, so
                // ExtractFromEmailAddressInfo runs again to make the From box match it.
                SetuserPreferenceEmailAccount();
                ExtractFromEmailAddressInfo();
            }

            // Image and template manager paths, and the tooltips, are set on every request,
            // including postbacks.
            LoadImageManager();
            SetToolTips();
        }
        private void LoadAiConfiguration()
        {
            var integrationApp = IntegrationApps.AI;
            // Without an AI integration for the group, the AI button is hidden. IsAiConfigured is
            // set on its own from whether the group has an AI model configured, so the two can
            // differ.
            var aiIntegration = new IntegrationDB().GetIntegration(SessionSettings.GroupId, null, integrationApp.ToString());
            if (aiIntegration == null)
            {

                this.btnAiAssist.Visible = false;
            }
            var aiSettings = new AiDb().GetAiModelForGroupId(SessionSettings.GroupId);
            bool isAiSettingsAvailable = aiSettings != null;
            IsAiConfigured = isAiSettingsAvailable;
        }

        private void SetuserPreferenceEmailAccount()
        {
            // The item is selected only when an account with the preferred id exists in the bound
            // list and the preference is not NotAvailable. Otherwise the list keeps its default
            // selection.
            var item = ddlAccountList.Items.FindItemByValue(_emailPreferenceInfo.SendAccountId.ToString());

            if (item != null && _emailPreferenceInfo.SendAccountId != Constants.NotAvailable)
                item.Selected = true;
        }

        private void RedirectIfNoEmailAccounts()
        {
            // Runs the same account query as BindToAccountList. A null or empty result sends the
            // browser to the account list page with error=-1.
            var table = _emailDb.GetEmailAccounts(SessionSettings.UserId, true, -1, null, false);

            if (table == null || table.Rows.Count == 0)
                Response.Redirect(string.Format("{0}?error=-1", Ocr.AppPath("desktop/email/accountList.aspx")));
        }

        private void BindToAccountList()
        {
            // Binds each account row with its name as the text and its id as the value.
            // ExtractFromEmailAddressInfo, SendMessage and the selection-change handler read that
            // id back.
            var dataTable = _emailDb.GetEmailAccounts(SessionSettings.UserId, true, -1, null, false);
            ddlAccountList.DataSource = dataTable;
            ddlAccountList.DataTextField = "emailAccountName";
            ddlAccountList.DataValueField = "emailAccountId";

            ddlAccountList.DataBind();
        }

        private void ExtractFromEmailAddressInfo()
        {
            // Returns early when nothing is selected, for example when the user has no accounts,
            // leaving the From box as it was.
            if (String.IsNullOrEmpty(ddlAccountList.SelectedValue)) return;

            var selectedItemEmailInfo = _emailDb.GetEmailAccount(Convert.ToInt32(ddlAccountList.SelectedValue));

            var userEmailAddr = selectedItemEmailInfo.UserName;

            // If the account's user name is not a valid email address, the session user's own
            // address is shown as the sender instead.
            txtfrmEmail.Text = !Constants.IsValidEmailAddress(userEmailAddr)
                                   ? SessionSettings.EmailAddress
                                   : userEmailAddr;

            UserName = selectedItemEmailInfo.UserName;
        }

        protected string TruncateValue(object ostr)
        {
            // The length is measured after "<" is replaced, so each "<" counts as four characters
            // toward the 30-character limit. For example, "a<b" becomes "a&lt;b", which is 6
            // characters and is kept whole.
            var str = ostr.ToString().Replace("<", "&lt;");
            return str.Length <= 30 ? str : str.Substring(0, 30);
        }

        private void SetToolTips()
        {
            // One HTML tooltip text is shared by the To, Cc and Bcc fields, each wrapped in the
            // same margin div.
            string toolTip = 
               "<ul>\r\n                                        <li>Start typing to search for email addresses.</li>\r\n                                        <li>If the email address is not present, a new entry will be created.</li>\r\n                                   </ul>";

            TotoolTipTag.SetInformation("", " <div style='margin: 5px;'>" + toolTip + " </div>");
            CCtoolTipTag.SetInformation("", " <div style='margin: 5px;'>" + toolTip + " </div>");
            BcctoolTipTag.SetInformation("", " <div style='margin: 5px;'>" + toolTip + " </div>");
        }

        private void LoadImageManager()
        {
            // The image manager uses one group upload path for viewing, uploading and deleting,
            // limited to common image extensions and served through the custom content provider.
            var serverPath = Constants.GetUploadApplicationPath(SessionSettings.GroupId, 17, -2);

            txtRichTextMessage.ImageManager.ViewPaths = new[] {OCConvert.ToUploadGroupPath(serverPath)};
            txtRichTextMessage.ImageManager.UploadPaths = new[] {OCConvert.ToUploadGroupPath(serverPath)};
            txtRichTextMessage.ImageManager.DeletePaths = new[] {OCConvert.ToUploadGroupPath(serverPath)};
            txtRichTextMessage.ImageManager.SearchPatterns =
                    new[] {"*.jpg", "*.bmp", "*.jpeg", "*.png", "*.gif"};
            txtRichTextMessage.ImageManager.ContentProviderTypeName =
                typeof(OCCustomFilebrowserContentProvider).AssemblyQualifiedName;
            txtRichTextMessage.ImageManager.ImageEditorFileSuffix = "";

                txtRichTextMessage.ImageManager.MaxUploadFileSize = 2097152; //2 MB


           
            // The same variable is reused for the group's template folder. Templates can be viewed
            // from both the shared system template folder and the group folder, but can only be
            // uploaded to or deleted from the group folder.
            serverPath = Constants.GetGroupTemplatePath(SessionSettings.GroupId);

                txtRichTextMessage.TemplateManager.ViewPaths = new[] { Ocr.DiskPath("\\General\\Template\\System Templates\\"), serverPath };
        
   

            txtRichTextMessage.TemplateManager.UploadPaths = new[] {serverPath};
            txtRichTextMessage.TemplateManager.DeletePaths = new[] {serverPath};
            txtRichTextMessage.TemplateManager.SearchPatterns = new[] {"*.htm", "*.html"};
            txtRichTextMessage.TemplateManager.ContentProviderTypeName =
                    typeof(OcCustomTemplateContentProvider).AssemblyQualifiedName;
            txtRichTextMessage.TemplateManager.MaxUploadFileSize = 8388608; //8 MB
        }

        private void EmailEditModeIsHtml(bool isHtml)
        {
            // Exactly one editor is visible at a time, and the check box always matches the
            // visible editor. OnRichTextEditChanged and SendMessage rely on that check box to know
            // which editor holds the body.
            if (isHtml)
            {
                chkRichTextEdit.Checked = true;
                txtRichTextMessage.Visible = true;
                plainTextContent.Visible = false;
            }
            else
            {
                chkRichTextEdit.Checked = false;
                txtRichTextMessage.Visible = false;
                plainTextContent.Visible = true;
            }
        }

        private void InitHtmlEditCtrl()
        {
            // A new message starts as the signature below an empty first line: "<br />" in rich
            // text, or a leading newline in plain text, where the signature's HTML is converted to
            // text.
            if (_emailPreferenceInfo.UseRichTextFormat)
            {
                EmailEditModeIsHtml(true);

                txtRichTextMessage.Content = "<br />" + _emailPreferenceInfo.Signature;
            }
            else
            {
                EmailEditModeIsHtml(false);

                plainTextContent.Text = "\r\n" + OCString.ConvertFromHtml(_emailPreferenceInfo.Signature, false);
            }
        }

        private void InitForEditMode()
        {
            // Used for "d" and "e". The loaded message's recipients, subject, body and attachments
            // are copied into the form as they are, without any reply or forward prefix.
            var message = _ocMailer.LoadMessage(EmailId, SessionSettings.UserId);

            if (message != null)
            {
                if (message.ToList.Count > 0)
                {
                    // Each address is inserted at index 0, so the entries end up in reverse order.
                    // For example, a To list of a then b shows as b, a.
                    for (var i = 0; i < message.ToList.Count; i++)
                        ddlToEmails.Entries.Insert(0, new AutoCompleteBoxEntry(message.ToList[i].Email));
                }

                if (message.CcList.Count > 0)
                {
                    for (var i = 0; i < message.CcList.Count; i++)
                        ddlCcEmails.Entries.Insert(0, new AutoCompleteBoxEntry(message.CcList[i].Email));
                }

                if (message.BccList.Count > 0)
                {
                    for (var i = 0; i < message.BccList.Count; i++)
                        ddlBccEmails.Entries.Insert(0, new AutoCompleteBoxEntry(message.BccList[i].Email));
                }

                txtSubject.Text = message.Subject;

                // The editor mode follows the stored message rather than the user's preference.
                // HTML bodies go through ProcessHtml.AddReply, and plain messages use their text
                // alternate body.
                if (message.HasHtmlBody)
                {
                    EmailEditModeIsHtml(true);

                    txtRichTextMessage.Content = ProcessHtml.AddReply(message.HtmlBody);
                }
                else
                {
                    EmailEditModeIsHtml(false);

                    plainTextContent.Text = message.PlainTextTextAlternateBody;
                }

                SetupAttachments(message);
            }

            // A Cc or Bcc row is shown only when it received at least one entry.
            trCc.Style.Add("display", ddlCcEmails.Entries.Count == 0 ? "none" : "table-row");
            trBcc.Style.Add("display", ddlBccEmails.Entries.Count == 0 ? "none" : "table-row");

            // DeleteDraftMessageAndTransfer checks this flag on the send postback to know that the
            // message being sent replaces an existing one.
            ViewState["isDraftEdit"] = true;
        }

        protected void SetupAttachments(OCMailMessage message)
        {
            // Returns at once when there are no attachments, so documentAttachment.ObjectId is set
            // only when there is something to copy.
            var numAttachments = message.NumAttachments;

            if (numAttachments == 0) return;

            var random = new Random();
            // Random.Next(9999999) returns 0 to 9999998, so objectId falls between -9999998 and 0.
            // Every copied attachment is stored under this one id, and the id is then given to
            // documentAttachment.
            var objectId = -1 * random.Next(9999999);
            foreach (var mm in message.AttachmentList)
            {
                Stream ms;
                // Attachments without a stream are skipped. The others are stored as new documents
                // for the group under the Email application type.
                if ((ms = mm.AttachmentStream) == null)
                    continue;

                var documentDB = new DocumentDB();

                documentDB.InsertFileAndDocument(SessionSettings.GroupId, mm.FileName, ms, 0, "", "",
                                                 "N", (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Email, 1, objectId, "", 
                                                 SessionSettings.UserId, string.Empty, SessionSettings.GroupName, 
                                                 SessionSettings.Name, true);
            }

            documentAttachment.ObjectId = objectId;
        }

        private bool IsDraftMode
        {
            // These three properties compare Command without regard to case, while the switch
            // statements in this control match the lower-case letters exactly.
            get { return Command.Equals("d", StringComparison.CurrentCultureIgnoreCase); }
        }

        private bool IsEditMode
        {
            get { return Command.Equals("e", StringComparison.CurrentCultureIgnoreCase); }
        }

        private bool IsForwardMode
        {
            get { return Command.Equals("f", StringComparison.CurrentCultureIgnoreCase); }
        }

        private void InitMsgUsingPreviousEmailValues()
        {
            // Drafts and edits are copied as they are. Every other mode loads the message and
            // builds a reply or forward body below.
            if (IsDraftMode || IsEditMode)
            {
                InitForEditMode();
            }
            else
            {
                var message = _ocMailer.LoadMessage(EmailId, SessionSettings.UserId);

                if (IsEditMode || IsForwardMode)
                    SetupAttachments(message);

                var bodyContent = string.Empty;

                // The original text is quoted only when the preference asks for it. The header and
                // body are put in HTML or plain text to match the preferred format.
                if (_emailPreferenceInfo.ReplyIncludeOriginalText)
                {
                    if (_emailPreferenceInfo.UseRichTextFormat)
                    { 
                        // A plain-text original gets both its header and body HTML-encoded. An
                        // HTML original keeps its body and gets an encoded header in a padded div.
                        bodyContent = !message.HasHtmlBody
                                          ? ConvertMessageFromTextToHtmlSimple(message)
                                          : ConvertMessageFromTextToHtmlWithIndent(message);
                    }
                    else
                    {
                        bodyContent = !message.HasHtmlBody
                                          ? "\r\n" + message.BasicHeader + "\r\n" + message.Body
                                          : $"\r\n{message.BasicHeader}\r\n{OCString.ConvertFromHtml(tempStr: message.HtmlBody)}";

                        // Replaced after the HTML-to-text conversion, which can leave &nbsp;
                        // entities in plain text.
                        bodyContent = bodyContent.Replace("&nbsp;"," ");
                    }

                    // Runs only when a non-empty indicator is set. The indicator and the rich-text
                    // flag are passed to _ocMailer.ProcessOriginalTextIndicator to rework the
                    // quoted body.
                    if (!_emailPreferenceInfo.ReplyOriginalTextIndicator.Equals(string.Empty))
                        bodyContent = _ocMailer.ProcessOriginalTextIndicator(bodyContent,
                                                                             _emailPreferenceInfo.
                                                                                 ReplyOriginalTextIndicator,
                                                                             (_emailPreferenceInfo.
                                                                                 UseRichTextFormat));
                }

                // The check box was set from UseRichTextFormat by InitHtmlEditCtrl. The signature
                // goes first and the quoted body follows. Where the editor and the preferred
                // format differ, the body is converted to the editor's format.
                if (chkRichTextEdit.Checked)
                    txtRichTextMessage.Content =
                        (_emailPreferenceInfo.Signature + (_emailPreferenceInfo.UseRichTextFormat
                               ?  bodyContent
                               :OCString.ConvertHtml(bodyContent)));
                else
                    plainTextContent.Text = "\r\n" + OCString.ConvertFromHtml(_emailPreferenceInfo.Signature, false) +
                                            "\r\n" + (_emailPreferenceInfo.UseRichTextFormat
                                                          ? OCString.ConvertFromHtml(bodyContent, false)
                                                          : bodyContent);

                string toAddresses, ccAddresses, bccAddresses;
                switch (Command)
                {
                    // Reply-all collects the sender or Reply-To, the To list, Cc and Bcc into one
                    // comma-joined string. The empty-entry check is needed because joining can
                    // leave empty parts, such as "f@x,a@x,,c@x".
                    case "ra":
                        SetAddressesFromMessage(message, out toAddresses, out ccAddresses, out bccAddresses);
                        var commaSeparatedToString = GetCommaSeparatedToString(message, toAddresses, ccAddresses,
                                                                               bccAddresses);
                        string[] toParts = commaSeparatedToString.Split(',');
                        for (int k = 0; k < toParts.Length; k++)
                        {
                            string toAddress = toParts[k];
                            if (toAddress!= string.Empty)
                                ddlToEmails.Entries.Add(new AutoCompleteBoxEntry(toAddress));
                        }

                        txtSubject.Text = "RE: " + message.Subject;
                        break;
                    // Reply goes to Reply-To when it is set, otherwise to the sender. The Cc and
                    // Bcc rows are hidden only when one of those addresses was found.
                    case "r":
                        if (message.ReplyTo != string.Empty)
                        {
                            ddlToEmails.Entries.Insert(0, new AutoCompleteBoxEntry(message.ReplyTo));
                            HideCcBcc();
                        }
                        else if (message.From.Email != string.Empty)
                        {
                            ddlToEmails.Entries.Insert(0, new AutoCompleteBoxEntry(message.From.Email));
                            HideCcBcc();
                        }

                        txtSubject.Text = "RE: " + message.Subject;
                        break;
                    // A forward starts with no recipients and only a "FWD: " subject prefix.
                    // Attachments are handled by the SetupAttachments call above.
                    case "f":
                        HideCcBcc();

                        txtSubject.Text = "FWD: " + message.Subject;
                        break;
                    case "d":
                        if (message.ToList != null)
                        {
                            foreach (var mail in message.ToList)
                                ddlToEmails.Entries.Add(new AutoCompleteBoxEntry(mail.Email));

                            txtSubject.Text = message.Subject;

                            txtRichTextMessage.Content = message.HtmlBody;
                        }
                        break;
                }
            }
        }

        private void HideCcBcc()
        {
            trCc.Style.Add("display", "none");
            trBcc.Style.Add("display", "none");
        }

        private static string GetCommaSeparatedToString(OCMailMessage message, string toAddresses, string ccAddresses, string bccAddresses)
        {
            string emailAddresses = string.Empty;
            // With Reply-To set, only Reply-To is used and the original To list is skipped.
            // Otherwise the sender comes first and the To list follows it.
            if (message.ReplyTo != string.Empty)
            {
                emailAddresses = message.ReplyTo;
            }
            else if (message.From.Email != string.Empty)
            {
                emailAddresses = message.From.Email;
                // Each ternary joins with a comma only when both sides are non-empty. For example,
                // from "f@x" and to "a@x," gives "f@x,a@x,". Adding cc "c@x," then gives
                // "f@x,a@x,,c@x,", and TrimEnd below removes only the trailing commas.
                emailAddresses = emailAddresses == string.Empty ? toAddresses : toAddresses != string.Empty ? (emailAddresses + "," + toAddresses) : emailAddresses;
            }

            if(message.CcList.Count>0)
                emailAddresses = emailAddresses == string.Empty ? ccAddresses : ccAddresses != string.Empty ? (emailAddresses + "," + ccAddresses) : emailAddresses;

            if (message.BccList.Count > 0)
                emailAddresses = emailAddresses == string.Empty ? bccAddresses : bccAddresses != string.Empty ? (emailAddresses + "," + bccAddresses) : emailAddresses;

            emailAddresses = emailAddresses.TrimEnd(',');
            return emailAddresses;
        }

        private void SetAddressesFromMessage(OCMailMessage message, out string toAddresses, out string ccAddresses, out string bccAddresses)
        {
            toAddresses = string.Empty;
            ccAddresses = string.Empty;
            bccAddresses = string.Empty;
            // Each address is followed by a comma, so the strings end in "," when they are not
            // empty. A non-empty To list also hides the Cc and Bcc rows.
            if (message.ToList.Count > 0)
            {
                foreach (EmailAddressInfo emailaddress in message.ToList)
                {
                    toAddresses = toAddresses + emailaddress.Email + ",";
                }
                trCc.Style.Add("display", "none");
                trBcc.Style.Add("display", "none");
            }
            if (message.CcList.Count > 0)
            {
                foreach (EmailAddressInfo emailaddress in message.CcList)
                    ccAddresses = ccAddresses + emailaddress.Email + ",";
            }
            if (message.BccList.Count > 0)
            {
                foreach (EmailAddressInfo emailaddress in message.BccList)
                    bccAddresses = bccAddresses + emailaddress.Email + ",";
            }
        }

        private static string ConvertMessageFromTextToHtmlWithIndent(OCMailMessage message)
        {
            // The header is HTML-encoded inside a left-aligned, padded div, and the original HTML
            // body is appended unchanged after a line break.
            return "<div style=\"text-align: left; padding:2px\">" + OCString.ConvertHtml(message.BasicHeader) + "</div>"
                   + "<br/>"
                   + message.HtmlBody;
        }

        private static string ConvertMessageFromTextToHtmlSimple(OCMailMessage message)
        {
            return OCString.ConvertHtml(message.BasicHeader) + "<br/>" + OCString.ConvertHtml(message.Body);
        }

        private void BuildHtmlMessage(MailMessageInfo mailMessageInfo, string prevHtmlMailPart)
        {
            // The editor content is wrapped in html and body tags, and the plain-text alternate
            // body is then made from that wrapped HTML.
            mailMessageInfo.HtmlBody = "<html><body>" + txtRichTextMessage.Content + "</body></html>";

            mailMessageInfo.PlainTextTextAlternateBody =
                OCString.ConvertFromHtml(mailMessageInfo.HtmlBody, false);
        }

        private void BuildPlainTextMessage(MailMessageInfo mailMessageInfo)
        {
            mailMessageInfo.PlainTextTextAlternateBody = plainTextContent.Text;
        }

        private void AttachDocuments(MailMessageInfo mailMessageInfo)
        {
            var documentDB = new DocumentDB();

            // InsertAndRemoveAttachments(false) returns the attached document ids joined by "~".
            // For example, "12~15" leads to two GetDocumentInfo lookups, and both file paths are
            // added. When there are no ids, Attachments is left unset.
            var attachmentIds = documentAttachment.InsertAndRemoveAttachments(false);
            if (!string.IsNullOrEmpty(attachmentIds))
            {
                var docIds = attachmentIds.Split('~');
                mailMessageInfo.Attachments = new List<string>();
                foreach (var id in docIds)
                {
                    var docInfo = documentDB.GetDocumentInfo(Convert.ToInt32(id));
                    mailMessageInfo.Attachments.Add(docInfo.DocumentPath);
                }
            }

            // The finally block in SendMessage reads this value and calls
            // InsertAndRemoveAttachments(true) when it is not empty.
            documentAttachment.IdsToBeRemoved = attachmentIds;
        }

        private void DeleteDraftMessageAndTransfer(EmailAccountInfo emailAccountInfo)
        {
            // Acts only when InitForEditMode set the flag on first load. Otherwise this method
            // does nothing and the caller goes on.
            if (ViewState["isDraftEdit"] != null && (bool)ViewState["isDraftEdit"])
            {
                var imapMailerDb = new ImapMailerDB(emailAccountInfo.EmailAccountId);

                // IMAP accounts delete by using EmailId as the message uid, in the folder recorded
                // for that email. Other accounts delete the local email record for the user.
                if (emailAccountInfo.IsImapServer)
                {
                    var emailInfo = new EmailDB().GetEmailInfo(EmailId);
                    int imapFolderId = emailInfo.ImapFolderId;
                    imapMailerDb.DeleteMessages(new List<uint> { (uint)EmailId }, imapFolderId);
                }
                else
                {
                    new EmailDB().DeleteEmail(new ArrayList {EmailId}, SessionSettings.UserId);
                }

                Response.Redirect(CloseUrl);
            }
        }

        private void SendMessage(bool isDraft)
        {
            List<EmailAddressInfo> toAddressInfos;
            List<EmailAddressInfo> ccAddressInfos;
            List<EmailAddressInfo> bccAddressInfos;
            if (ValidateAllEmailAddresses(out toAddressInfos, out ccAddressInfos, out bccAddressInfos))
            {
                string prevHtmlMailPart = null;
                int emailId = 0;

                // The sending account is the selected item's value, which BindToAccountList bound
                // from the account id.
                var emailAccountId = Convert.ToInt32(ddlAccountList.Items[ddlAccountList.SelectedIndex].Value);
                var emailAccountInfo = new EmailDB().GetEmailAccount(emailAccountId);
                var imapMailerDB = new ImapMailerDB(emailAccountId);

                // Only when the form came from an existing message is it loaded again, to keep its
                // HTML body as prevHtmlMailPart when quoting is on and the original has HTML.
                if (EmailId != Constants.NotAvailable)
                {
                    var emailToBeReplied = _ocMailer.LoadMessage(EmailId, SessionSettings.UserId);
                    if (_emailPreferenceInfo.ReplyIncludeOriginalText &&
                        emailToBeReplied.HasHtmlBody)
                        prevHtmlMailPart = emailToBeReplied.HtmlBody;
                }

                var mailMessageInfo = new MailMessageInfo
                {
                    ToList = toAddressInfos,
                    CcList = ccAddressInfos,
                    BccList = bccAddressInfos,
                    Subject = txtSubject.Text,
                    Priority = "Normal"
                };

                // The check box decides the body format. HTML bodies also get a plain-text
                // alternate, while plain bodies set only the alternate body.
                if (chkRichTextEdit.Checked)
                    BuildHtmlMessage(mailMessageInfo, prevHtmlMailPart);
                else
                    BuildPlainTextMessage(mailMessageInfo);

                AttachDocuments(mailMessageInfo);

                // The sender's display name comes from the session user, and the address comes
                // from the From box.
                mailMessageInfo.From = new EmailAddressInfo(SessionSettings.Name, txtfrmEmail.Text);

                var message = new OCMailMessage(mailMessageInfo, SessionSettings.GroupId, false);
                try
                {
                    // A draft skips sending and saving here and goes straight to the redirect.
                    if (!isDraft)
                    {
                        // A non-empty error string means the send failed. The error is
                        // HTML-encoded into the notification and the method returns, skipping the
                        // status update. The finally block still disposes the stream and cleans up
                        // attachments.
                        var errorMessage = SendEmailViaQueue(emailAccountId,message);
                        if (!string.IsNullOrEmpty(errorMessage))
                        {
                            notifyMsg.Visible = true;
                            notifyMsg.Text = "Error: " + OCString.ConvertHtml(errorMessage);
                            return;
                        }

                            // A first copy is saved only when the preference asks for it. An
                            // emailId of 0, whether from the preference being off or from
                            // SaveCopyOfMessage, leads to the draft-delete path. Any other id
                            // leads to a second SaveCopyOfMessage call with true.
                            if (_emailPreferenceInfo.IsSaveMessage)
                            {
                                emailId = imapMailerDB.SaveCopyOfMessage(message, false);
                            }

                            if (emailId == 0)
                            {
                                DeleteDraftMessageAndTransfer(emailAccountInfo);
                            }
                            else
                            {
                                emailId = imapMailerDB.SaveCopyOfMessage(message, true);
                            }

                        
                        
                    }

                    // Passing false lets execution go on after the redirect. CompleteRequest ends
                    // the pipeline, so the finally block and the status update below still run.
                    Response.Redirect(isDraft ? SaveUrl : SendUrl, false);
                    Context.ApplicationInstance.CompleteRequest();
                }
                catch (Exception ex)
                {
                    notifyMsg.Visible = true;
                    var errorMessage = "Error: " + OCString.ConvertHtml(ex.Message);
                    notifyMsg.Text = errorMessage;
                    log.WriteError("SendMail", errorMessage, null);
                    return;
                }
                finally
                {
                    // Runs on success, send error and exception alike. The message stream is
                    // released, and the attachment changes recorded by AttachDocuments are
                    // applied.
                    message.DisposeStream();

                    if (!string.IsNullOrEmpty(documentAttachment.IdsToBeRemoved))
                        documentAttachment.InsertAndRemoveAttachments(true);
                }

                // Only a real send of a message opened from an existing email updates that email.
                // For Command "e" or "d" no case matches, and the record is written back
                // unchanged.
                if (!isDraft && Command != string.Empty && EmailId != Constants.NotAvailable)
                {
                    var emailInfo = _emailDb.GetEmailInfo(EmailId);

                    switch (Command)
                    {
                        case "r":
                            emailInfo.RepliedTimestamp = DateTime.Now;
                            emailInfo.EmailStatus = EmailStatus.Replied;
                            break;
                        case "ra":
                            emailInfo.RepliedTimestamp = DateTime.Now;
                            emailInfo.EmailStatus = EmailStatus.RepliedAll;
                            break;
                        case "f":
                            emailInfo.ForwardedTimestamp = DateTime.Now;
                            emailInfo.EmailStatus = EmailStatus.Forwarded;
                            break;
                    }
                    _emailDb.UpdateEmailInfo(emailInfo);
                }
            }
        }

        private string SendEmailViaQueue(int emailAccountId, OCMailMessage message)
        {
            string errorMessage;

            var emailQueueDb = new EmailQueueDb();
            // The SMTP settings come from the chosen account in both branches. Only the send call
            // differs.
            var ocSmtp = emailQueueDb.GetSmtp(emailAccountId);

            var mediumTrust = Ocr.IsMediumOrLowTrust();
            //Medium trust we will use SMTP info from the default business email
            //else we have to use EmailAccountsInfo
            if (mediumTrust)
            {
                emailQueueDb.SendMailUsingDefaultSmtp(ocSmtp, message, out errorMessage);
                return errorMessage;
            }

            // On failure the error is logged. The SMTP session log is logged either way, and a
            // null or empty return value tells SendMessage the send worked.
            var sent = ocSmtp.SendMessage(message, true, out errorMessage);

            if (!sent)
            {
                log.WriteError("Sending Email Error:", errorMessage, null);

             }

            log.WriteInfo("Sending email SessionLog Html:", ocSmtp.SessionLogHtml());
            return errorMessage;
        }

        private bool IsValidMailboxAddresses(List<string> mailboxAddresses,
                                             out List<EmailAddressInfo> emailAddressInfos)
        {
            emailAddressInfos = new List<EmailAddressInfo>();
            foreach (var addr in mailboxAddresses)
            {
                var newAddr = addr.Replace(",", "").Trim();

                EmailAddressInfo emailAddressInfo;
                // Stops at the first address that fails to parse and shows the notification. The
                // list returned in that case holds only the addresses before the failing one.
                if (!EmailAddressInfo.TryParse(newAddr, out emailAddressInfo))
                {
                    notifyMsg.Text = Ocr["Some of the email addresse(s) entered are invalid."];
                    notifyMsg.Visible = true;
                    return false;
                }
                emailAddressInfos.Add(emailAddressInfo);
            }
            return true;
        }

        private bool ValidateAllEmailAddresses(out List<EmailAddressInfo> toAddressInfos,
                                               out List<EmailAddressInfo> ccAddressInfos,
                                               out List<EmailAddressInfo> bccAddressInfos)
        {
            // The out parameters must be assigned before any early return, so Cc and Bcc start as
            // null.
            ccAddressInfos = null;
            bccAddressInfos = null;

            // Validation runs To, then Cc, then Bcc, and stops at the first group with a bad
            // address. An empty group gives an empty list and passes.
            var toAddresses = ExtractedEmailAddresses(ddlToEmails);
            if (!IsValidMailboxAddresses(toAddresses, out toAddressInfos)) return false;

            var ccAddresses = ExtractedEmailAddresses(ddlCcEmails);
            if (!IsValidMailboxAddresses(ccAddresses, out ccAddressInfos)) return false;

            var bccAddresses = ExtractedEmailAddresses(ddlBccEmails);
            if (!IsValidMailboxAddresses(bccAddresses, out bccAddressInfos)) return false;

            return true;
        }

        private void OnRichTextEditChanged(object sender, EventArgs e)
        {
            // Switching to rich text HTML-encodes the plain text. Switching back takes the
            // editor's Text value.
            if (chkRichTextEdit.Checked)
            {
                EmailEditModeIsHtml(true);

                txtRichTextMessage.Content = OCString.ConvertHtml(plainTextContent.Text);
            }
            else
            {
                EmailEditModeIsHtml(false);

                plainTextContent.Text = txtRichTextMessage.Text;
            }
        }

        public void BtnCommand(object sender, CommandEventArgs e)
        {
            // The send is refused while the To box text is blank, and both the inline label and
            // the notification are shown.
            if (ddlToEmails.Text.Trim() == string.Empty)
            {
                lblEmailErrorMsg.Visible = true;
                notifyMsg.Visible = true;
                notifyMsg.Text = Ocr["Please fill in the Send To field"];
            }
            else
                SendMessage(!e.CommandArgument.Equals("0"));
        }

        private static List<string> ExtractedEmailAddresses(RadAutoCompleteBox autoCompleteBox)
        {
            var tmpAddressCollection = new List<string>();

            // Collects each entry's text in the box's order. IsValidMailboxAddresses then cleans
            // and parses these values.
            foreach (AutoCompleteBoxEntry item in autoCompleteBox.Entries)
                tmpAddressCollection.Add(item.Text);

            return tmpAddressCollection;
        }
        protected void ddlAccountList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike ExtractFromEmailAddressInfo, this handler copies the account's user name into
            // the From box even when it is not a valid address.
            var userEmailAddr =
                _emailDb.GetEmailAccount(Convert.ToInt32(ddlAccountList.SelectedValue)).
                    UserName;

            txtfrmEmail.Text = userEmailAddr;
        }
        #endregion

        #region Web Form Designer generated code

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs first so that the Init handler, Page_Init, is attached
            // before base.OnInit raises the Init event.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            chkRichTextEdit.CheckedChanged += OnRichTextEditChanged;
            Load += Page_Load;
            Init += Page_Init;
            btnSend.Command += BtnCommand;
            btnSaveDraft.Command += BtnCommand;
        }

        #endregion
    }
}
