/*
 * Shows one email inside a user control and lets the user act on it. Page_Init reads the query
 * string to pick the source: a stored email by "id", loaded through OcMailer, or a queued .eml
 * file named by the decoded "emailQueueId", which also hides the menu and the hide-email option.
 * Page_Load fills the header labels, body and attachment list on the first request, keeps the body
 * in ViewState for postbacks, and builds CloseUrl for the back button. The AI results control
 * reports saves through ItemsSaved, which stores the returned Summary on the email record and
 * re-runs ApplyAiSummaryUx. PreRender then marks the email read in the IMAP or POP store.
 */
using System;
using System.Text.RegularExpressions;
using System.Net.Mail;
using System.Net.Mime;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using LorriLia.Utils;
using LorriLia.Component.EMail;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.BusinessLayer.Desktop.Email;


using Telerik.Web.UI;
using LorriLia.General.AI;

namespace LorriLia.General.Email
{
    /// <summary>
    /// NewEmailUrl and CloseUrl are read in Page_Load, so a host page must assign them before this
    /// control loads; everything else comes from the query string.
    /// </summary>
    public class EmailDisplay : System.Web.UI.UserControl
    {
        /// <summary>
        /// Indicates whether the AI integration is configured and available
        /// </summary>
        public bool IsAiConfigured
        {
            get
            {
                // Defaults to false when nothing was stored; the value is written only on the
                // first request and survives postbacks through ViewState.
                if (this.ViewState["IsAiConfigured"] == null) return false;
                return (bool)this.ViewState["IsAiConfigured"];
            }
            set
            {
                this.ViewState["IsAiConfigured"] = value;
            }
        }

        #region Web control
        protected DisplayEmailMenu emailMenu;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected OcButton btnBack;
        protected AiResults aiResultsCtrl;
        protected System.Web.UI.UserControl aiAssistantCtrl;
        protected OCScriptBlock RadScriptBlock1;
        protected HtmlGenericControl divHideEmailBlock;
        protected CheckBox chkHideThisEmail;
        protected HtmlGenericControl emailDisplayTable;
        protected Label lblSubject;
        protected Button btnAiAssist;
        protected Label lblDate;
        protected Label lblFrom;
        protected Label lblTo;
        protected HtmlGenericControl trCc;
        protected Label lblCc;
        protected HtmlTableRow trAttachments;
        protected Repeater rptAttachmentList;
        protected HtmlTableRow trAiSection;
        protected Literal litEmailMessage;
        protected OCWindowManager ocwm1;
        protected RadWindow AIOnboardingWindow;
        protected RadWindow radWindow1;
        /// <summary>
        /// Rendered HTML body; on postbacks it is restored from ViewState rather than reloaded from
        /// the mail source.
        /// </summary>
        protected string emailMessageStr = string.Empty;
        #endregion

        #region Private Constants and Fields
        protected OCResources ocr;
        private EmailInfo emailInfo;
        /// <summary>
        /// Both ids stay at Constants.NotAvailable unless the matching query string value is
        /// present, and the rest of the control branches on that sentinel.
        /// </summary>
        private int emailId = Constants.NotAvailable;
        private int emailQueueId = Constants.NotAvailable;
        /// <summary>
        /// Created only in "id" mode, so OnAttachmentCommand uses its null state to tell stored
        /// emails from queued files.
        /// </summary>
        private OcMailer ocMailer = null;
        private EmailDB edb = new EmailDB();
        private EmailQueueDb eqdb = new EmailQueueDb();
        #endregion

        #region Public Constants and Fields
        public string NewEmailUrl = String.Empty;
        public string CloseUrl = String.Empty;
        protected bool isImapServer = false;
        protected int AccountId = -1;
        protected int pageNo = -1;
        #endregion

        #region Protected Constants and Fields
        protected int FolderId = -1;
        #endregion

        #region Web Form Designer generated code

        /// <summary>
        /// InitializeComponent must run before base.OnInit, because base.OnInit raises the Init
        /// event that Page_Init is attached to.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: 该调用是 ASP.NET Web 窗体设计器所必需的。
            //
            InitializeComponent();

            base.OnInit(e);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.rptAttachmentList.ItemCreated += new RepeaterItemEventHandler(this.OnAttachmetListItemCreated);
            this.rptAttachmentList.ItemDataBound += new RepeaterItemEventHandler(this.OnAttachmetListItemDataBound);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init +=new EventHandler(Page_Init);
            this.PreRender += new EventHandler(Page_PreRender);
            this.chkHideThisEmail.CheckedChanged += new EventHandler(this.ChkHideThisEmailCheckedChanged);
        }
        #endregion


        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            if (this.Page.Request.QueryString["id"] != null)
            {
                // Convert.ToInt32 throws on a non-numeric id, and nothing here catches it.
                emailId = Convert.ToInt32(this.Page.Request.QueryString["id"]);
                ocMailer = new OcMailer();
                emailMenu.EmailId = emailId;
            }
   
            // PgNo and emailQueueId are exclusive here: when PgNo is present the queue id is never
            // read, even if supplied.
            if (this.Page.Request.QueryString["PgNo"] != null)
            {
                pageNo = Convert.ToInt32(this.Page.Request.QueryString["PgNo"]);
            }
            else if (this.Page.Request.QueryString["emailQueueId"] != null)
            {
                // The queue id travels Base64-encoded and is decoded before conversion; queued
                // messages have no folder or sharing state, so the menu and hide checkbox are
                // hidden.
                emailQueueId = Convert.ToInt32(BaseConversion.FromBase64String(this.Page.Request.QueryString["emailQueueId"]));
                emailMenu.Visible = false;
                divHideEmailBlock.Visible = false;
            }

            if (this.Page.Request.QueryString["isImap"] != null)
            {
                isImapServer = Convert.ToBoolean(this.Page.Request.QueryString["isImap"]);
            }
        }

        private void LoadAiConfiguration()
        {
            var app = LorriLia.BusinessLayer.Integration.IntegrationApps.AI;
            // Looks up the group's AI integration record; a missing record hides the AI Assist
            // button.
            var integration = new LorriLia.DBLayer.Integration.IntegrationDB().GetIntegration(SessionSettings.GroupId, default(int?), app.ToString());

            if (integration == null)
            {
                btnAiAssist.Visible = false;
            }

            // Check for per group settings, Model is the only required setting for now
            var settings = new LorriLia.DBLayer.Ai.AiDb().GetAiModelForGroupId(SessionSettings.GroupId);
            // IsAiConfigured depends only on a model setting existing for the group and is decided
            // separately from the integration lookup above.
            var isConfigured = settings != null;
            
            this.IsAiConfigured = isConfigured;
        }

        private void Page_Load(object sender, EventArgs e)
        {
            // Loaded once; later requests read IsAiConfigured from ViewState.
            if (!IsPostBack)
            {
                LoadAiConfiguration();
            }

            emailMenu.NewEmailUrl = NewEmailUrl;

            // Wire AI events early so we catch ItemsSaved during non-postback flows like in the Email List page
            WireAiResultsEvents();

            if (!this.Page.IsPostBack)
            {
                OCMailMessage message = null;
                #region get the message from the email queue folder or mail server

                try
                {
                    // A stored email id takes precedence over a queue id when both are present.
                    if (emailId != Constants.NotAvailable)
                    {
                        message = ocMailer.LoadMessage(emailId, SessionSettings.UserId);
                    }
                    else if (emailQueueId != Constants.NotAvailable)
                    {
                        message = new OCMailMessage();
                        // Queued messages are read from the queue folder by id, e.g. queue id 12
                        // reads "<EmailQueueFolderpath>\12.eml".
                        message.ReadFromFile(string.Format(@"{0}\{1}.eml", AppSettings.EmailQueueFolderpath, emailQueueId));

                        ReplaceActualImageInMessage(ref message);
                    }
                }
                catch (Exception)
                {
                    // Any load failure leaves message null, so the not-found branch below runs
                    // next and its text replaces this one.
                    notifyMsg.Visible = true;
                    notifyMsg.Text = "Failed to retrieve message from the server";
                }
                #endregion

                #region  message
                if (message == null)
                {
                    emailDisplayTable.Visible = false;
                    notifyMsg.Visible = true;
                    notifyMsg.Text = "The message detail could not found in the upload folder.";
                }
                else
                {
                    // Header values pass through OCString.ConvertHtml before going into the
                    // labels.
                    if (message.From != null)
                        lblFrom.Text = OCString.ConvertHtml(message.From.ToString());
                    string to = string.Empty;
                    string cc = String.Empty;

                    for (int i = 0; i < message.ToList.Count; i++)
                        to += OCString.ConvertHtml(message.ToList[i].ToString());
                    lblTo.Text = to;

                    lblSubject.Text = OCString.ConvertHtml(message.Subject);

                    ConfigureInfo configInfo = SessionSettings.GetConfigureInfo();

                    // The date is converted from UTC to the user's time zone and is left blank
                    // when the session holds no configuration.
                    if (configInfo != null)
                        lblDate.Text = OCDateTime.ConvertFromUtc(message.EmailDate, configInfo.UserTzInfo).ToString();

                    // Each Cc address is followed by "; ", e.g. two addresses give "a@x; b@y; ";
                    // with no Cc entries the row is hidden.
                    if (message.CcList.Count > 0)
                    {
                        for (int i = 0; i < message.CcList.Count; i++)
                            cc += OCString.ConvertHtml(message.CcList[i].Email) + "; ";
                        lblCc.Text = cc;
                    }
                    else
                        trCc.Visible = false;

                    // OCMailUtils.ReplaceRelatedInfo produces the body HTML, which the Literal
                    // writes to the page unchanged.
                    emailMessageStr = GetEmailMessageBody(message);
                    litEmailMessage.Text = emailMessageStr;
     
                    if (message.AttachmentList.Count > 0)
                    {
                        rptAttachmentList.DataSource = message.AttachmentList;
                        rptAttachmentList.DataBind();
                    }
                    else
                        trAttachments.Visible = false;

                    // Stored so postbacks can redisplay the body without contacting the mail
                    // server again.
                    ViewState["emailMessageStr"] = emailMessageStr;
                }
                #endregion
            }

            else
            {
                emailMessageStr = Convert.ToString(ViewState["emailMessageStr"]);
                litEmailMessage.Text = emailMessageStr;
            }

            // Runs on every request, postbacks included, because AccountId and FolderId feed both
            // the back link here and the read-flag update in Page_PreRender.
            if (emailId != Constants.NotAvailable)
            {
                emailInfo = new EmailDB().GetEmailInfo(emailId);
                if (emailInfo != null)
                    AccountId = emailInfo.EmailAccountId;

                EmailAccountInfo accountInfo = new EmailDB().GetAccountType(AccountId);
                if (emailInfo != null && accountInfo != null)
                    FolderId = accountInfo.IsImapServer ?  emailInfo.ImapFolderId : emailInfo.EmailFolderId;

                // Appends a separator and then the list parameters, e.g. CloseUrl "list.aspx" with
                // account 3, folder 7 and page 2 becomes
                // "list.aspx?accountId=3&folderId=7&pageNo=2"; an existing "?" makes the separator
                // "&". pageNo is -1 when PgNo was absent.
                CloseUrl += CloseUrl.Contains("?") ? "&" : "?";
                CloseUrl = string.Format("{0}accountId={1}&folderId={2}&pageNo={3}", CloseUrl, AccountId, FolderId, pageNo);
            }
            else if (this.Page.Request.QueryString["emailQueueId"] != null)
            {
                // Queue mode discards any host-supplied CloseUrl and returns to the email queue
                // setup page.
                CloseUrl = ocr.AppPath("setup/site/emailqueue.aspx?id=29");
            }

            btnBack.NavigateUrl = CloseUrl;

            // Ensure Save All button behavior reflects existing summary
            ApplyAiSummaryUx();
        }

        /// <summary>
        /// Called on every request because handlers attached in one request do not carry over to
        /// the next.
        /// </summary>
        private void WireAiResultsEvents()
        {
            if (aiResultsCtrl != null)
            {
                // Ensure we don't double-subscribe across postbacks
                aiResultsCtrl.ItemsSaved -= AiResults_ItemsSaved;
                aiResultsCtrl.ItemsSaved += AiResults_ItemsSaved;
            }
        }

        private void AiResults_ItemsSaved(object sender, int count)
        {
            // Persist the fetched AI results (so none are lost once saved)
            var results = sender as AiResults;
            // Saves from a sender that is not an AiResults control, or with blank JSON, are
            // ignored.
            if (results == null) return;

            // Capture the current JSON from UI and store against this email
            var json = results.JsonData;
            if (string.IsNullOrWhiteSpace(json)) return;

            SaveAiResultsForEmail(json);

            // Refresh local emailInfo so AiSummary reflects new state for this request
            emailInfo = new EmailDB().GetEmailInfo(emailId);
            // Re-applying the UX after the reload switches the control to summary mode within the
            // same request.
            ApplyAiSummaryUx();
        }

        private void SaveAiResultsForEmail(string json)
        {
            // Only stored emails can hold a summary; queue mode returns without saving.
            if (emailId == Constants.NotAvailable) return;
            if (emailInfo == null) emailInfo = new EmailDB().GetEmailInfo(emailId);
            if (emailInfo == null) return;

            // JObject.Parse throws on text that is not a JSON object; a missing "Summary" key
            // stores an empty string. For {"Summary":"Call back"} the record's AiSummary becomes
            // "Call back".
            var jo = Newtonsoft.Json.Linq.JObject.Parse(json);
            var summary = jo["Summary"]?.ToString() ?? string.Empty;

            // Store AI Summary on the email record.
            emailInfo.AiSummary = summary;
            edb.UpdateEmailInfo(emailInfo);
        }

        /// <summary>
        /// Sets the AI results control, the AI section row and the AI Assist button from two facts:
        /// whether the email already has a stored summary, and whether this postback carries
        /// unsaved results.
        /// </summary>
        private void ApplyAiSummaryUx()
        {
            if (emailId == Constants.NotAvailable) return;
            if (emailInfo == null) return;

            bool hasSummary = !string.IsNullOrWhiteSpace(emailInfo.AiSummary);
            // Unsaved results count only on postbacks where the AI results control holds non-blank
            // JSON.
            bool hasUnsavedInPostback = IsPostBack && aiResultsCtrl != null && !string.IsNullOrWhiteSpace(aiResultsCtrl.JsonData);

            // Configure AI Results control
            if (aiResultsCtrl != null)
            {
                aiResultsCtrl.ShowSaveButton = true; // Always allow saving
                if (hasSummary)
                {
                    // Do not display action items if a summary exists
                    aiResultsCtrl.ShowActionItems = false;
                    // Prefill with existing summary; allow editing
                    aiResultsCtrl.InitialSummary = emailInfo.AiSummary;
                    aiResultsCtrl.SaveButtonText = "Save Summary";
                }
                else
                {
                    // Show action items or a blank summary if none exists yet
                    aiResultsCtrl.ShowActionItems = true;
                    aiResultsCtrl.InitialSummary = string.Empty;
                    aiResultsCtrl.SaveButtonText = "Save All";
                }
            }

            // Toggle AI section visibility (keep visible if we have stored values or unsaved results in this postback)
            if (trAiSection != null)
            {
                // The row is hidden with an inline style rather than Visible, so it stays in the
                // rendered markup either way.
                if (hasSummary || hasUnsavedInPostback)
                    trAiSection.Style["display"] = "table-row";
                else
                    trAiSection.Style["display"] = "none";
            }

            if (btnAiAssist != null)
            {
                if (hasSummary)
                {
                    btnAiAssist.ToolTip = "AI Assist is only available when there are no summaries. You can edit the summary below.";
                }
                // Only the aria-disabled attribute ("true" or "false") marks the button as
                // unavailable; Enabled is not changed, and the tooltip is set only when a summary
                // exists.
                btnAiAssist.Attributes.Add("aria-disabled", hasSummary.ToString().ToLower());
            }
        }

        private string GetEmailMessageBody(OCMailMessage message)
        {
            // Body HTML for both stored and queued messages comes from this one call.
            return OCMailUtils.ReplaceRelatedInfo(message);
        }

        private void Page_PreRender(object sender, EventArgs e)
        {
            // Runs only on the first request, after Page_Load has set AccountId and FolderId;
            // returns early when no account type or email record is found for them.
            if (!this.Page.IsPostBack)
            {
                EmailAccountInfo accountInfo = new EmailDB().GetAccountType(AccountId);
                if (accountInfo == null)
                {
                    return;
                }
                bool isImap = accountInfo.IsImapServer;

                EmailInfo ei = edb.GetEmailInfo(emailId);
                if (ei == null)
                {
                    return;
                }
                // The hide option applies only to shared accounts; the box is checked when the
                // email is not shared, the inverse of IsEmailShare.
                if (!ei.IsEmailAccountShare)
                    divHideEmailBlock.Visible = false;
                else
                    chkHideThisEmail.Checked = !ei.IsEmailShare;

                List<uint> emailIds = new List<uint>() { (uint)emailId };

                // Viewing marks the email read, in the IMAP store by FolderId or in the POP store
                // for the account and current user.
                if (isImap)
                {  
                    ImapMailerDB db = new ImapMailerDB(AccountId);
                    db.UpdateHeadersByReadFlags((uint)FolderId, emailIds, true);
                 }
                else
                {
                    PopMailerDb db = new PopMailerDb(AccountId, SessionSettings.UserId);
                    db.UpdateHeadersByReadFlags(emailIds, true);
                }
            }
        }

        private void OnAttachmetListItemCreated(object sender, RepeaterItemEventArgs e)
        {
            // ItemCreated also fires when the repeater is rebuilt from ViewState on postback, so
            // attaching the Command handler here is what lets attachment clicks reach
            // OnAttachmentCommand.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                LinkButton btnAttachmentName = (LinkButton)e.Item.FindControl("btnAttachmentName");
                btnAttachmentName.Command += new CommandEventHandler(this.OnAttachmentCommand);
            }
        }

        private void OnAttachmetListItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                LinkButton btnAttachmentName = (LinkButton)e.Item.FindControl("btnAttachmentName");
                Label lblFileName = (Label)e.Item.FindControl("lblFileName");
                HyperLink hypView = (HyperLink)e.Item.FindControl("hypView");
                Label lblSize = (Label)e.Item.FindControl("lblAttachmentSize");

                // The email id and file name are Base32-encoded into the viewer query string.
                string emailIdStr = BaseConversion.ToBase32String(emailId.ToString());
                string fileName = DataBinder.Eval(e.Item.DataItem, "FileName").ToString();
                
                btnAttachmentName.CommandArgument = fileName;
                lblFileName.Text = OCString.ConvertHtml(fileName);
                // The name is escaped for a JavaScript string and each % becomes %25, because the
                // browser percent-decodes javascript: URLs before running them.
                string fileNameJs = HttpUtility.JavaScriptStringEncode(fileName).Replace("%", "%25");
                
                // PDF files open in the PDF viewer and jpg, jpeg, png, gif or bmp files in the
                // image page, both through openRadWindow; any other type gets a disabled View
                // link. Both extension checks ignore case.
                if (fileName.ToLower().EndsWith(".pdf"))
                {
                    string fileNameStr = BaseConversion.ToBase32String(fileName);
                    hypView.NavigateUrl = "javascript:{openRadWindow('" + ocr.AppPath("General/Document/Viewer/ViewPdf.aspx?emailId=") + emailIdStr + "&fileName=" + fileNameStr + "', 'View " + fileNameJs + "')}";
                }
                else if (Regex.IsMatch(fileName, @"\.(jpg|jpeg|png|gif|bmp)$", RegexOptions.IgnoreCase))
                {
                    string fileNameStr = BaseConversion.ToBase32String(fileName);
                    hypView.NavigateUrl = "javascript:{openRadWindow('" + ocr.AppPath("General/binaryImage.aspx?type=email&emailId=") + emailIdStr + "&fileName=" + fileNameStr + "', 'View " + fileNameJs + "')}";              
                }                
                else
                {
                    hypView.CssClass = "oc-disabledLink";
                    hypView.ToolTip = ocr["View is not available"];
                }

                // Size in bytes is shown in KB with two decimals, e.g. 2048 gives "2.00KB"; digit
                // grouping follows the current culture.
                lblSize.Text = (Convert.ToDouble(DataBinder.Eval(e.Item.DataItem, "Size")) / 1024).ToString("n2") + "KB&nbsp;&nbsp;";
            }
        }

        private void OnAttachmentCommand(object sender, CommandEventArgs e)
        {
            // Attachment streams are not kept between requests, so the message is reloaded from
            // the same source used on first display.
            string fileName = e.CommandArgument.ToString();

            OCMailMessage message = null;
            if (ocMailer != null)
                message = ocMailer.LoadMessage(emailId, SessionSettings.UserId);
            else if (emailQueueId != Constants.NotAvailable)
            {
                message = new OCMailMessage();
                message.ReadFromFile(string.Format(@"{0}\{1}.eml", AppSettings.EmailQueueFolderpath, emailQueueId));
            }
            if (message == null)
                return;
            foreach (AttachmentInfo attachment in message.AttachmentList)
            {
                // The first attachment whose FileName matches the command argument exactly, case
                // included, is downloaded; no match sends nothing.
                if (attachment.FileName == fileName)
                {
                    UpDownLoad.Download(attachment.FileName, attachment.AttachmentStream);
                    break;
                }
            }
        }

        protected void ChkHideThisEmailCheckedChanged(object sender, EventArgs e)
        {
            // Checked means hidden, so the share flag is stored as the inverse.
            edb.UpdateEmailShareStatus(emailId, !chkHideThisEmail.Checked);
        }

        public void ReplaceActualImageInMessage(ref OCMailMessage message)
        {
            OCResources ocr = new OCResources();

            Regex r = new Regex("src=(?:\"|\')?(?<imgSrc>[^>]*[^/].(?:jpg|bmp|gif|png))(?:\"|\')?");
            MatchCollection matches = r.Matches(message.HtmlBody);

            for (int i = 0; i < matches.Count; i++)
            {
                string fileName = matches[i].ToString();
                if (!fileName.Contains("Photo%20Album"))
                {
                    string src = fileName.Replace(AppSettings.ExternalSiteRoot, string.Empty);

                    src = src.Replace("src=", string.Empty);
                    if (src.Contains("LargeIcon"))
                    {
                        src = src.Substring(src.LastIndexOf('/') + 1);
                        src = ocr.ImagePath("icons/large/" + src);

                        if (AppSettings.VDirPath != "/")
                        {
                            src = src.Replace(AppSettings.VDirPath, "");
                        }
                        src = src.Trim('"');
                    }

                    message.UpdateHtmlBody(message.HtmlBody.Replace(fileName, src));

                }
            }
        }
    }
}
