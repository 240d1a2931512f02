/*
 * Lists, in a Telerik grid, the emails linked to one metabase record named by Mqs, and offers
 * links to write an email or set up email accounts. NeedDataSource collects emails by the record's
 * address. For a contact it adds the personal address, and for an account its contacts' addresses.
 * It then keeps one email per message id, and ItemDataBound bolds unread rows and shows an
 * attachment icon. ShowError sets IsErrorPresent, after which row binding and loading stop. The
 * host must set Mqs before Load; ReadOnly hides the new-email link. Another handler fetches mail
 * for shared incoming accounts and lists each account's failure.
 */
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Desktop.Email;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Component;
using LorriLia.Component.EMail;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.DBLayer.Metabase;
using LorriLia.Tools.Utility;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General.Metabase
{
    public partial class Email : System.Web.UI.UserControl
    {
        protected string entityName = string.Empty;
        protected string message = string.Empty;
        public MetaQueryString Mqs = null;
        public bool ReadOnly = false;
        public bool IsPrint = false;
        DataView dv = null;
        protected OCResources ocr;
        /// <summary>
        /// Holds only for the current request; set by ShowError and checked before binding or
        /// loading.
        /// </summary>
        private bool IsErrorPresent { get; set; }
        private EmailDB emailDB;
        Log log;
        ImapDB imapDB = new ImapDB();

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            emailDB = new EmailDB();
            log = AppSettings.SetNewLog("Emails");
            // Set at Init so paging applies before the grid first asks for data.
            RadGrid1.PageSize = 20;
            imgEmail.InnerHtml = "<i class='icon-oc-add buttonBarIcon highlight'></i>";
            imgNewAccount.InnerHtml = "<i class=\"icon-oc-add-1 ImgIcon\"></i>";
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            entityName = MetaConstants.GetMetaEntityName(Mqs.Me);
            // The return value is dropped; the call matters for setting the protected message
            // field.
            GetNoEmailMessage(entityName);

            hypEmail.NavigateUrl = Mqs.ToString(ocr.AppPath("CRM/NewEmail.aspx"));

            //email account create
            hypCreateEmailAccount.NavigateUrl = Mqs.ToString(ocr.AppPath("Desktop/email/accountList.aspx"));

            // Read-only hosts lose both the link and its icon.
            hypEmail.Visible = imgEmail.Visible = !ReadOnly;
        }

        protected string GetFolderName(object oUserName, object oEmailAccountName, object oFolderName)
        {
            // Each non-empty part gets a colon suffix, so user Sales, account Work and folder
            // Inbox give "Sales: Work: Inbox", and an empty account gives "Sales: Inbox".
            string userName = (string)oUserName != string.Empty ? (string)oUserName + ": " : string.Empty;
            string accountName = (string)oEmailAccountName != String.Empty ? (string)oEmailAccountName + ": " : string.Empty;
            string folderName = (string)oFolderName;
            return userName + accountName + folderName;
        }

        protected string GetNoEmailMessage(string entName)
        {
            // Chooses by the entityName field set in Page_Load; for any other entity name, message
            // keeps its earlier value, empty at first.
            if (entityName == "Contact")
            {
                message = ocr["There are no emails to display or the email address of the contact is not specified"];
            }
            else if (entityName == "Account")
            {
                message = ocr["There are no emails to display or the email address of the account is not specified"];
            }
            else if (entityName == "Opportunity")
            {
                message = ocr["There are no emails to display or the email address of the opportunity is not specified"];
            }
            return message;
        }

        protected string GetdisplayLink(object emailId)
        {
            OCResources ocr = new OCResources();
            string path = Mqs.ToString(ocr.AppPath("CRM/DisplayEmail.aspx"));
            // Appends id with ? or & depending on whether the path already has a query, so
            // "DisplayEmail.aspx?me=1" with id 42 becomes "DisplayEmail.aspx?me=1&id=42".
            string joinSymbol = path.IndexOf("?") == -1 ? "?" : "&";
            return path + joinSymbol + "id=" + emailId.ToString();
        }

        protected string GetVisualName(object oto, object ofrom, object ofolderType)
        {
            int folderType = Convert.ToInt32(ofolderType);
            // Sent items show the recipient prefixed with "To: "; every other folder type shows
            // the sender.
            return folderType == Convert.ToInt32(EmailFolderType.SentItems) ? "To: " + EmailAddressInfo.Parse(oto.ToString()).VisualName : EmailAddressInfo.Parse(ofrom.ToString()).VisualName;
        }

        private string GetAttachmentUrl()
        {
            return "<i class=\"icon-oc-attach ImgIcon\"></i>";
        }

        private void ShowAttachmentIcon(Telerik.Web.UI.GridItemEventArgs e)
        {
            Label lblAttachment = (Label)e.Item.FindControl("lblAttachment");
            // The cast holds because NeedDataSource binds a sequence of EmailInfo objects.
            EmailInfo emailInfo = (EmailInfo)((GridDataItem)e.Item).DataItem;
            bool IsAttachmentPresent = emailInfo.IsAttachmentPresent;
            if (IsAttachmentPresent)
            {
                lblAttachment.Text = GetAttachmentUrl();
            }
            else
            {
                // Hiding the label keeps rows without attachments blank in that column.
                lblAttachment.Visible = false;
            }
        }

        protected void RadGrid1_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // Once an error was shown, no row is styled.
            if (IsErrorPresent)
                return;

            // Only data rows carry an EmailInfo; header, footer and pager items are skipped.
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                EmailInfo emailInfo = (EmailInfo)((GridDataItem)e.Item).DataItem;
                if (!emailInfo.IsRead)
                {
                    e.Item.Style.Add("font-weight", "bold");
                }

                ShowAttachmentIcon(e);
            }
        }

        private void RadGrid1_PageIndexChanged(object sender, GridPageChangedEventArgs e)
        {
            LoadValues(0, false);
        }

        private void RadGrid1_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            try
            {
                MetaDB metaDB = new MetaDB();
                List<EmailInfo> dataSource = new List<EmailInfo>();
                // The last argument is false here and true in the contact case below, whose result
                // is treated as the personal address.
                string metaEmailAddress = metaDB.GetMetaEmailAddress((int)Mqs.Me, Mqs.PrimaryKey, false);
                dataSource.AddRange(GetAllEmails(metaEmailAddress));
                switch (Mqs.Me)
                {
                    case MetaConstants.MetaEntity.Contact:
                        string metaPersonalEmailAddress = metaDB.GetMetaEmailAddress((int)Mqs.Me, Mqs.PrimaryKey, true);
                        dataSource.AddRange(GetAllEmails(metaPersonalEmailAddress));
                        break;
                    case MetaConstants.MetaEntity.Account:
                        // Each returned row's email column is searched separately, so every
                        // contact's mail joins the list.
                        DataTable dtContacts = metaDB.GetMetaAccountsContactEmailAddresses(Mqs.PrimaryKey);
                        foreach (DataRow item in dtContacts.Rows)
                        {
                            List<EmailInfo> allEmails = GetAllEmails(item["email"].ToString());
                            dataSource.AddRange(allEmails);
                        }
                        break;
                }

                // An email found through several addresses appears once per match; grouping by
                // MessageId keeps the first copy, and groups follow the order in which each
                // message id was first met.
                var q = from x in dataSource
                        group x by x.MessageId into g
                        let item = g.First()
                        select item;
                RadGrid1.DataSource = q;
            }
            catch (Exception ex)
            {
                // The grid gets no data source on failure; IsErrorPresent then makes ItemDataBound
                // and LoadValues return early.
                ShowError(true, ex.Message);
                LoadValues(0, false);
            }
        }

        private List<EmailInfo> GetAllEmails(string metaEmailAddress)
        {
            List<EmailInfo> emails = new List<EmailInfo>();
            // A blank or invalid address yields an empty list, so a record without an email adds
            // nothing.
            if (metaEmailAddress.Trim() != string.Empty && Constants.IsValidEmailAddress(metaEmailAddress.Trim()))
            {
                emails = emailDB.GetEmails(Constants.NotAvailable, SessionSettings.AccountId, metaEmailAddress, false, SessionSettings.GetConfigureInfo());
            }
            return emails;
        }

        protected void LoadValues(int pageNo = 0, bool checkNew = false)
        {
            if (IsErrorPresent)
            {
                return;
            }

            try
            {
            }
            catch (Exception ex)
            {
                ShowError(true, ex.Message);
            }
        }

        private void ShowError(bool isError, string message = "")
        {
            IsErrorPresent = isError;
            notifyMsg.Visible = isError;
            // The prefix is written even when isError is false, in which case the notice is
            // hidden.
            notifyMsg.Text = "Error found: " + message;
        }

        static List<OCFolder> Sort(List<OCFolder> oCFolders)
        {
            foreach (var folder in oCFolders)
            {
                // A folder that is not under MyFolders, or whose ParentId is -1, is moved to
                // parent 0. Ordering by parent and then by folder type puts these top-level
                // folders ahead of folders with higher parent ids. The input items are changed in
                // place.
                if (folder.FolderType != ((int)EmailFolderType.MyFolders)
                    || folder.ParentId == -1)
                    folder.ParentId = 0;
            }
            var item = oCFolders.OrderBy(o => o.ParentId).ThenBy(p => p.FolderType).ToList();
            return item;
        }

        protected void imgRefresh_Click(object sender, EventArgs e)
        {
        }

        protected void lnkNewEmail_Click(object sender, System.EventArgs e)
        {
            Log log = AppSettings.SetNewLog("Emails");
            // Accounts are looked up by the session GroupId.
            List<EmailAccountInfo> emailAccounts = emailDB.GetEmailAccountsByAccountId(SessionSettings.GroupId);
            notifyMsg.Text = string.Empty;
            foreach (EmailAccountInfo emailAccount in emailAccounts)
            {
                // Only shared accounts that receive mail, either incoming only or both directions,
                // are fetched.
                if (emailAccount.IsEmailShare && (emailAccount.Direction == BusinessConstants.EmailAccountDirection.Incoming || emailAccount.Direction == BusinessConstants.EmailAccountDirection.Both))
                {
                    try
                    {
                        EmailDB.GetEmailFromServer(emailAccount, log);
                    }
                    catch (Exception ex)
                    {
                        // Each failing account adds one HTML-encoded line, and the loop goes on
                        // with the remaining accounts.
                        notifyMsg.Text += "<b>" + System.Web.HttpUtility.HtmlEncode(emailAccount.EmailAccountName) + "</b>: " + System.Web.HttpUtility.HtmlEncode(ex.Message) + "<br/>";
                        log?.WriteError("lnkNewEmail_Click", ex.Message);
                    }
                }
                // Text was cleared before the loop, so the notice becomes visible only after some
                // account has failed.
                if (notifyMsg.Text.Length > 0)
                {
                    notifyMsg.Visible = true;
                }
            }
        }

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs first so Page_Init is attached before base.OnInit raises
            // Init.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += Page_Init;
            RadGrid1.ItemDataBound += new GridItemEventHandler(this.RadGrid1_ItemDataBound);
            RadGrid1.PageIndexChanged += new GridPageChangedEventHandler(this.RadGrid1_PageIndexChanged);
            RadGrid1.NeedDataSource += new GridNeedDataSourceEventHandler(this.RadGrid1_NeedDataSource);
            lnkNewEmail.Click += new System.EventHandler(this.lnkNewEmail_Click);
        }
        #endregion
    }
}
