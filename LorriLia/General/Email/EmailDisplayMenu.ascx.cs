/*
 * Supplies the action bar for a displayed email: reply, reply-all and forward links, previous and
 * next navigation, delete, block sender and move to folder. Page_Init resolves the account and
 * whether it is IMAP from the "id" query value into emailId, while the host control assigns the
 * public EmailId, which Load, PreRender and most commands read. Every action branches on isImap,
 * using EmailDB for local POP folders and ImapMailerDB for IMAP folders. Delete, block and local
 * moves redirect to the email list; an IMAP move stays on the page and disables the controls.
 */
using System;
using System.Collections.Generic;

using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using LorriLia.Component.EMail;
using LorriLia.BusinessLayer.Desktop.Email;
using LorriLia.DBLayer.Desktop.Email;
using System.Collections;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace LorriLia.General.Email
{
    public abstract class DisplayEmailMenu : System.Web.UI.UserControl
    {
        #region Private Fields
        protected OCResources ocr;
        private EmailDB edb = null;
        private OcMailer ocMailer = null;
        /// <summary>
        /// Filled by GetNextPreviousIds in Page_Load; -1 means there is no neighbouring email.
        /// </summary>
        private int next = -1;
        private int previous = -1;
        #endregion

        #region public fields
        public int EmailId = Constants.NotAvailable;
        public OCCombobox ddlPutInFolder;
        public string NewEmailUrl = string.Empty;
        public string CloseUrl = string.Empty;
        protected HyperLink hypReply;
        protected HyperLink hypReplyAll;
        protected HyperLink hypForward;
        protected LinkButton btnDelete;
        protected LinkButton btnBlockSender;
        protected OcButton btnPrevious;
        protected OcButton btnNext;
        /// <summary>
        /// Taken from the query string, separately from the public EmailId; the IMAP branches use
        /// this one.
        /// </summary>
        protected int emailId = -1;
        protected int AccountId = -1;
        protected bool isImap = false;
        #endregion

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            edb = new EmailDB();
            ImapDB idb = new ImapDB();
            ocMailer = new OcMailer();

            if (this.Page.Request.QueryString["id"] != null)
            {
                emailId = Convert.ToInt32(this.Page.Request.QueryString["id"]);
                // The id must belong to a stored email whose account exists, since both lookups
                // are dereferenced directly.
                AccountId = new EmailDB().GetEmailInfo(emailId).EmailAccountId;
                isImap = edb.GetAccountType(AccountId).IsImapServer;
            }

        }

        private void Page_Load(object sender, EventArgs e)
        {
            edb.GetNextPreviousIds(EmailId, SessionSettings.UserId, ref next, ref previous);

            // btnNext follows the id returned in previous and btnPrevious the one in next,
            // matching the click handlers below.
            btnNext.Enabled = previous != -1;
            btnPrevious.Enabled = next != -1;
        }

        private void Page_PreRender(object sender, EventArgs e)
        {
            // E.g. NewEmailUrl "compose.aspx" and EmailId 15 give "compose.aspx?id=15&cmd=r" for
            // Reply; an existing "?" switches the separator to "&".
            string symbol = NewEmailUrl.IndexOf("?") == -1 ? "?" : "&";
            hypReplyAll.NavigateUrl = NewEmailUrl + symbol + "id=" + EmailId.ToString() + "&cmd=ra";
            hypReply.NavigateUrl = NewEmailUrl + symbol + "id=" + EmailId.ToString() + "&cmd=r";
            hypForward.NavigateUrl = NewEmailUrl + symbol + "id=" + EmailId.ToString() + "&cmd=f";

            // Bound once; the combobox keeps its items across postbacks.
            if (!IsPostBack)
            {
                if (!isImap)
                {
                    ddlPutInFolder.DataSource = edb.GetEmailFolderNames(SessionSettings.UserId);
                    ddlPutInFolder.DataTextField = "emailFolderName";
                    ddlPutInFolder.DataValueField = "emailFolderId";
                }
                else
                {
                    List<OCFolder> folders = new ImapDB().GetImapFoldersByAccountId(AccountId);
                    // The IMAP list gets a "Move To" placeholder with FolderId -1 at index 0, and
                    // ddlPutInFolder_SelectedIndexChanged ignores index 0.
                    OCFolder folder = new OCFolder { Name = "Move To", FullName = "Move To", AccountId = -1, FolderId = -1 };
                    folders.Insert(0, folder);
                    ddlPutInFolder.DataSource = folders;
                    ddlPutInFolder.DataTextField = "Name";
                    ddlPutInFolder.DataValueField = "FolderId";
                }


                ddlPutInFolder.DataBind();
                ddlPutInFolder.SelectedIndex = 0;
                // The email's current folder is removed so it cannot be picked as a target.
                if (EmailId != Constants.NotAvailable)
                {
                    if (!isImap)
                    {
                        EmailInfo ei = edb.GetEmailInfo(EmailId);
                        if (ei != null)
                        {
                            RadComboBoxItem rci = ddlPutInFolder.Items.FindItemByValue(ei.EmailFolderId.ToString());
                            if (rci != null)
                            {
                                ddlPutInFolder.Items.Remove(rci);
                            }
                        }
                    }
                    else
                    {
                        int imapFolderId = new EmailDB().GetEmailInfo(emailId).ImapFolderId;
                        RadComboBoxItem rci = ddlPutInFolder.Items.FindItemByValue(imapFolderId.ToString());
                        if (rci != null)
                        {
                            ddlPutInFolder.Items.Remove(rci);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Returns only the folders whose FolderType is 10, in their input order.
        /// </summary>
        private static List<OCFolder> Sort(List<OCFolder> oCFolders)
        {
            List<OCFolder> folderList = new List<OCFolder>();
            foreach (OCFolder oCFolder in oCFolders)
            {
                if (oCFolder.FolderType == 10)
                {
                    folderList.Add(oCFolder);
                }
            }
            return folderList;
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            MovePointer(next);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            MovePointer(previous);
        }

        /// <summary>
        /// Ids of 0 or below do nothing; otherwise redirects to displayEmail.aspx keeping PgNo,
        /// e.g. id 42 without PgNo gives "?id=42&amp;PgNo=0".
        /// </summary>
        private void MovePointer(int value)
        {
            if (value > 0)
            {
                int pgNo = Request.QueryString["PgNo"] == null ? 0 : Convert.ToInt32(Request.QueryString["PgNo"]);
                
                Response.Redirect(string.Format("{0}?id={1}&PgNo={2}", ocr.AppPath("desktop/email/displayEmail.aspx"), value, pgNo));
            }
        }

        private void OnDeleteCommand(object sender, CommandEventArgs e)
        {
            if (EmailId != Constants.NotAvailable)
            {
                processEmailDeletion();

                Response.Redirect(ocr.AppPath("desktop/email/emailList.aspx?getEmailFromServer=false"));
            }
        }

        private void OnBlockSenderCommand(object sender, CommandEventArgs e)
        {
            if (EmailId != Constants.NotAvailable)
            {
                // The message is loaded before deletion so the sender address is still available
                // for blocking; From must be set.
                OCMailMessage message = ocMailer.LoadMessage(EmailId, SessionSettings.UserId);

                processEmailDeletion();

                edb.UpdateBlockedEmailAddress(message.From.Email, SessionSettings.UserId);

                Response.Redirect(ocr.AppPath("desktop/email/emailList.aspx?getEmailFromServer=false"));
            }
        }

        private void processEmailDeletion()
        {
            if (!isImap)
            {
                EmailInfo ei = edb.GetEmailInfo(EmailId);
                ArrayList emailIds = new ArrayList();
                emailIds.Add(EmailId);

                // Emails in a folder of type 4 go through DeleteEmailsFromDeletedFolder; any other
                // local email is only marked deleted.
                if (ei.EmailFolderTypeId == 4)
                {
                    ocMailer.DeleteEmailsFromDeletedFolder(emailIds, SessionSettings.UserId, SessionSettings.IsAdmin);
                }
                else
                {
                    edb.UpdateEmailMarkDeleted(emailIds, SessionSettings.UserId);
                }
            }
            else
            {
                
                // IMAP deletion works on the server folder recorded in the email's ImapFolderId.
                ImapMailerDB db = new ImapMailerDB(AccountId);
                List<uint> emailIds = new List<uint>();
                emailIds.Add((uint)emailId);
                int folderId = new EmailDB().GetEmailInfo(emailId).ImapFolderId;
                db.DeleteMessages(emailIds, folderId);
            }
        }

        public void ddlPutInFolder_SelectedIndexChanged(object sender, EventArgs e)
        {
            ImapDB idb = new ImapDB();

            if (EmailId != Constants.NotAvailable)
            {
                EmailInfo ei = new EmailInfo();

                // Index 0 is treated as no choice.
                if (ddlPutInFolder.SelectedIndex != 0)
                {
                    if (!isImap)
                    {
                        ei = edb.GetEmailInfo(EmailId);
                        ei.EmailFolderId = Convert.ToInt32(ddlPutInFolder.Items[ddlPutInFolder.SelectedIndex].Value);
                        edb.UpdateEmailInfo(ei);
                        // Local moves only change EmailFolderId and then return to the email list.
                        Response.Redirect(ocr.AppPath("desktop/email/emailList.aspx?getEmailFromServer=false"));
                    }
                    else
                    {
                        List<uint> emailIds = new List<uint>();
                        emailIds.Add((uint)emailId);
                        int activeFolderId = new EmailDB().GetEmailInfo(emailId).ImapFolderId;
                        int targetFolderId = Convert.ToInt32(ddlPutInFolder.Items[ddlPutInFolder.SelectedIndex].Value);

                        

                        ImapMailerDB db = new ImapMailerDB(AccountId);
                        // IMAP moves go from the email's current ImapFolderId to the chosen
                        // FolderId without a redirect.
                        db.MoveMessagesToFolders(emailIds, (uint)activeFolderId, (uint)targetFolderId);
                    }

                }
            }
            // Reached whenever no redirect happened, leaving the folder list and navigation
            // buttons disabled.
            ddlPutInFolder.Enabled = false;
            btnPrevious.Enabled = btnNext.Enabled = false;
        }

        #region Web Form Designer generated code

        /// <summary>
        /// InitializeComponent attaches Page_Init before base.OnInit raises Init.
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
            this.btnBlockSender.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnBlockSenderCommand);
            this.btnDelete.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnDeleteCommand);
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.btnPrevious.Click += new EventHandler(this.btnPrevious_Click);
            this.ddlPutInFolder.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(this.ddlPutInFolder_SelectedIndexChanged);

            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);

        }
        #endregion
    }
}
