using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;
using LorriLia.General;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Desktop.Email;
using LorriLia.Component.EMail;
using LorriLia.DBLayer.Desktop.Email;

namespace LorriLia.Desktop.Email
{
    /// <summary>
    /// New or edit form of a POP/SMTP e-mail account (the account id in the query string "id"):
    /// the older, single-form page beside NewEditAccounts.
    /// </summary>
    public class EditAccount : OCPage
    {
        protected OCResources ocr;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected Menus menuup;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected LorriLia.UserControl.ToolTip receiveToolTip;
        protected LorriLia.UserControl.ToolTip sendToolTip;
        protected LorriLia.UserControl.ToolTip throttleToolTip;
        protected Localize loc2, loc3, loc4, loc5, loc6, loc7, loc8, loc9, loc10, loc11, loc12, loc13, loc14, loc15, loc17, loc18;
        protected Localize loc101, loc102, loc103, loc112, lit109, Localize1, Localize2, Localize3;
        protected Literal lit101, lit105, litSpamThrottling;
        protected TextBox txtAccountName;
        protected RequiredFieldValidator valAccountNameReq;
        protected LinkButton btnTestAccount;
        protected RadioButton radReceive;
        protected RadioButton radSend;
        protected RadioButton radSendReceive;
        protected TextBox txtServerTimeout;
        protected RequiredFieldValidator valServerTimeoutReq;
        protected Label lblServerTimeoutDesc;
        protected RegularExpressionValidator valServerTimeoutRegex;
        protected HtmlTableRow rowPOPBoundary;
        protected TextBox txtServerName;
        protected HtmlTableRow rowPopServer;
        protected TextBox txtEmailUser;
        protected RequiredFieldValidator valEmailUserReq;
        protected HtmlTableRow rowEmailUser;
        protected TextBox txtEmailPassword;
        protected RequiredFieldValidator valEmailPasswordReq;
        protected HtmlTableRow rowEmailPassword;
        protected CheckBox chkPopSSL;
        protected HtmlTableRow rowPopSecurity;
        protected TextBox txtPortNumber;
        protected RequiredFieldValidator RequiredFieldValidator2;
        protected RangeValidator RangeValidator2;
        protected Label lblPortNumberDesc;
        protected HtmlTableRow rowPortNumber;
        protected CheckBox chkLeaveCopyOnServer;
        protected CheckBox chkDeleteFromServer;
        protected CheckBox chkDownloadHeaders;
        protected CheckBox chkSizeLimit;
        protected DropDownList ddlSizeLimit;
        protected HtmlSelect lstColor;
        protected HtmlTableRow rowServerOption;
        protected HtmlTableRow rowSMTPBoundary;
        protected TextBox txtOutgoingServerName;
        protected HtmlTableRow rowSmtpServer;
        protected TextBox txtAccountEmailAddress;
        protected CustomValidator replyVdr;
        protected HtmlTableRow rowEmailAddress;
        protected RadioButton radSMTPNone;
        protected RadioButton radSMTPSSL;
        protected RadioButton radSMTPStartTLS;
        protected HtmlTableRow rowSMTPSecurity;
        protected TextBox txtSMTPPort;
        protected RequiredFieldValidator RequiredFieldValidator1;
        protected RangeValidator RangeValidator1;
        protected HtmlTableRow rowSMTPPortNumber;
        protected DropDownList ddlSpamThrottling;
        protected CheckBox chkOutgoingServerNeedsAuthentication;
        protected HtmlTableRow rowOutgoingServerNeedsAuthentication;
        protected CheckBox chkSameOutgoingServer;
        protected HtmlTableRow rowSameOutgoingServer;
        protected TextBox txtOutgoingServerUserName;
        protected HtmlTableRow rowOutgoingUserName;
        protected TextBox txtOutgoingServerUserPassword;
        protected HtmlTableRow rowOutgoingPassword;
        protected LorriLia.Component.Web.UI.OcSmallButton btnSave;
        protected LorriLia.Component.Web.UI.OcSmallButton hypCancel;

        protected int emailAccountId = Constants.NotAvailable;
        protected EmailDB emaildb = new EmailDB();

        protected bool IsNew
        {
            get { return emailAccountId <= 0; }
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            emailAccountId = Request.GetQueryInt("id", -1);
            hypCancel.NavigateUrl = ocr.AppPath("desktop/email/accountList.aspx");
            btnTestAccount.Text = ocr["Test Account"];
            // An account being edited keeps its stored password when the box is left empty.
            valEmailPasswordReq.Enabled = IsNew;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select((int)EmailButtonBar.accountList);

            string helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("email.using_email.html#email.using_email.creating_email_accounts");
            SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Email, IsNew ? ocr["New Account"] : ocr["Edit Account"], helpurl, string.Empty);

            if (!IsPostBack)
            {
                FillColorSchemes();
                if (IsNew)
                    radSendReceive.Checked = true;
                else
                    PopulateEmailAccount(emaildb.GetEmailAccount(emailAccountId));
            }
        }

        /// <summary>
        /// The colour schemes of desktop/email/accountColorScheme.xml: the first column of its
        /// table names each scheme.
        /// </summary>
        private void FillColorSchemes()
        {
            DataSet schemes = emaildb.GetAccountColorSchemes();
            if (schemes.Tables.Count == 0)
                return;
            foreach (DataRow row in schemes.Tables[0].Rows)
            {
                string name = Convert.ToString(row[0]);
                lstColor.Items.Add(new ListItem(name, name));
            }
        }

        private void PopulateEmailAccount(EmailAccountInfo account)
        {
            txtAccountName.Text = account.EmailAccountName;
            radReceive.Checked = account.Direction == BusinessConstants.EmailAccountDirection.InServer;
            radSend.Checked = account.Direction == BusinessConstants.EmailAccountDirection.OutServer;
            radSendReceive.Checked = !radReceive.Checked && !radSend.Checked;
            if (account.ServerTimeout > 0)
                txtServerTimeout.Text = account.ServerTimeout.ToString();
            txtServerName.Text = account.ServerName;
            txtEmailUser.Text = account.UserName;
            chkPopSSL.Checked = account.InserverSecurity == "S";
            if (account.PortNumber > 0)
                txtPortNumber.Text = account.PortNumber.ToString();
            chkLeaveCopyOnServer.Checked = account.LeaveCopyOnServer;
            chkDeleteFromServer.Checked = account.DeleteFromServer == "Y";
            chkDownloadHeaders.Checked = account.DownloadBackground == "Y";
            chkSizeLimit.Checked = account.DownloadMessageSize > 0;
            if (ddlSizeLimit.Items.FindByValue(account.DownloadMessageSize.ToString()) != null)
                ddlSizeLimit.SelectedValue = account.DownloadMessageSize.ToString();
            if (lstColor.Items.FindByValue(account.ColorScheme) != null)
                lstColor.Value = account.ColorScheme;
            txtOutgoingServerName.Text = account.OutgoingServerName;
            txtAccountEmailAddress.Text = account.AccountEmailAddress;
            radSMTPSSL.Checked = account.OutserverSecurity == "S";
            radSMTPStartTLS.Checked = account.OutserverSecurity == "T";
            radSMTPNone.Checked = !radSMTPSSL.Checked && !radSMTPStartTLS.Checked;
            txtSMTPPort.Text = account.OutserverPortNumber.ToString();
            if (ddlSpamThrottling.Items.FindByValue(account.SpamThrottling.ToString()) != null)
                ddlSpamThrottling.SelectedValue = account.SpamThrottling.ToString();
            chkOutgoingServerNeedsAuthentication.Checked = account.OutgoingServerNeedsAuthentication;
            chkSameOutgoingServer.Checked = account.OutgoingServerSameAsIncoming;
            txtOutgoingServerUserName.Text = account.OutgoingServerUserName;
        }

        private EmailAccountInfo GetEmailAccountInfoFromUI()
        {
            EmailAccountInfo stored = IsNew ? null : emaildb.GetEmailAccount(emailAccountId);
            EmailAccountInfo account = new EmailAccountInfo
            {
                EmailAccountId = emailAccountId,
                UserId = SessionSettings.UserId,
                EmailAccountName = txtAccountName.Text.Trim(),
                ServerTimeout = Convert.ToInt32(txtServerTimeout.Text.Trim()),
                ServerName = txtServerName.Text.Trim(),
                UserName = txtEmailUser.Text.Trim(),
                UserPassword = (stored != null && txtEmailPassword.Text.Trim().Length == 0) ? stored.UserPassword : txtEmailPassword.Text.Trim(),
                InserverSecurity = chkPopSSL.Checked ? "S" : "N",
                PortNumber = Convert.ToInt32(txtPortNumber.Text.Trim()),
                LeaveCopyOnServer = chkLeaveCopyOnServer.Checked,
                DeleteFromServer = chkDeleteFromServer.Checked ? "Y" : "N",
                DownloadBackground = chkDownloadHeaders.Checked ? "Y" : "N",
                DownloadMessageSize = chkSizeLimit.Checked ? Convert.ToInt32(ddlSizeLimit.SelectedValue) : -1,
                ColorScheme = lstColor.Value ?? string.Empty,
                OutgoingServerName = txtOutgoingServerName.Text.Trim(),
                AccountEmailAddress = txtAccountEmailAddress.Text.Trim(),
                OutserverSecurity = radSMTPSSL.Checked ? "S" : (radSMTPStartTLS.Checked ? "T" : "N"),
                OutserverPortNumber = Convert.ToInt32(txtSMTPPort.Text.Trim()),
                SpamThrottling = Convert.ToInt32(ddlSpamThrottling.SelectedValue),
                OutgoingServerNeedsAuthentication = chkOutgoingServerNeedsAuthentication.Checked,
                OutgoingServerSameAsIncoming = chkSameOutgoingServer.Checked,
                OutgoingServerUserName = txtOutgoingServerUserName.Text.Trim(),
                OutgoingServerUserPassword = (stored != null && txtOutgoingServerUserPassword.Text.Trim().Length == 0) ? stored.OutgoingServerUserPassword : txtOutgoingServerUserPassword.Text.Trim(),
                IsImapServer = false
            };
            account.Direction = radReceive.Checked ? BusinessConstants.EmailAccountDirection.InServer
                : radSend.Checked ? BusinessConstants.EmailAccountDirection.OutServer
                : BusinessConstants.EmailAccountDirection.Both;
            return account;
        }

        protected void ValidateEmail(object source, ServerValidateEventArgs args)
        {
            args.IsValid = args.Value.Trim().Length == 0 || Constants.IsValidEmailAddress(args.Value.Trim());
        }

        protected void BtnSave_Command(object sender, CommandEventArgs e)
        {
            if (!Page.IsValid)
                return;

            if (Accounts.SaveEmailAccount(emaildb, GetEmailAccountInfoFromUI(), IsNew, notifyMsg, ocr) >= 0)
                Response.Redirect(ocr.AppPath("desktop/email/accountList.aspx"));
        }

        /// <summary>
        /// Sends a test message through the SMTP server and, for a receiving account, looks for it
        /// on the POP server.
        /// </summary>
        protected void OnTestAccount(object sender, CommandEventArgs e)
        {
            if (!Page.IsValid)
                return;

            EmailAccountInfo account = GetEmailAccountInfoFromUI();
            txtEmailPassword.Attributes.Add("value", txtEmailPassword.Text.Trim());
            OcMailer mailer = new OcMailer();
            MailMessageInfo message = new MailMessageInfo
            {
                MessageId = Util.NewMessageId,
                Subject = ocr["Testing account: "] + account.ServerName,
                Body = ocr["Testing account: "] + account.ServerName
            };
            notifyMsg.Visible = true;
            notifyMsg.Text = string.Empty;

            if (account.Direction != BusinessConstants.EmailAccountDirection.InServer)
            {
                bool sameLogin = account.OutgoingServerSameAsIncoming || !account.OutgoingServerNeedsAuthentication;
                string login = sameLogin ? account.UserName : account.OutgoingServerUserName;
                string password = sameLogin ? account.UserPassword : account.OutgoingServerUserPassword;
                message.From = new EmailAddressInfo(account.AccountEmailAddress);
                message.To = new EmailAddressInfo(account.AccountEmailAddress.Contains("@") ? account.AccountEmailAddress : SessionSettings.EmailAddress);
                OcMailerResult sent = mailer.SendTestMessage(account.OutgoingServerName, login, password, message,
                    account.OutserverPortNumber, radSMTPSSL.Checked, radSMTPStartTLS.Checked, string.Empty);
                if (sent.Status != 0)
                {
                    notifyMsg.IsError = true;
                    notifyMsg.Text = "Error: Send test message (via SMTP) failed.<br /><hr/>" + sent.Message.Replace("\r\n", "<br/>");
                    return;
                }
                notifyMsg.IsError = false;
                notifyMsg.Text = ocr["Successfully sent the test message (via SMTP). <br/>"];
            }

            if (account.Direction != BusinessConstants.EmailAccountDirection.OutServer)
            {
                OcMailerResult received = mailer.CheckTestMessage(account.PortNumber, account.ServerName, account.UserName,
                    account.UserPassword, message.MessageId, chkPopSSL.Checked, false, string.Empty);
                notifyMsg.IsError = received.Status != 0;
                notifyMsg.Text += received.Status == 0 ? ocr["Successfully received the test message."]
                    : received.Message == string.Empty ? ocr["Error: Could not retrieve message from the server. Account may still work"]
                    : ocr["Error: Receive test message failed."] + received.Message;
            }
        }

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            btnSave.Command += new CommandEventHandler(BtnSave_Command);
            btnTestAccount.Command += new CommandEventHandler(OnTestAccount);
        }
        #endregion
    }
}
