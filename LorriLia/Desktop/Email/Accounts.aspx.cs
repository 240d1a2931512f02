/*
 * Creates or edits a user's mail account, with either a login and password or an OAuth2
 * authorization code that comes back in the query string. Page_Init reads the id, code and
 * provider query values. On the first load, Page_Load fills the provider combo and then either
 * loads the stored account or exchanges the code for tokens, which are kept in ViewState so later
 * postbacks can use them. Save and Test Account both build an EmailAccountInfo from the form,
 * filled from an XML provider list when the combo value is not "1". Both then open live SMTP, IMAP
 * and POP connections and report problems through the notify control. Save then inserts or updates
 * the account and, when a refresh token is in ViewState, stores the tokens under the returned
 * account id; Reset deletes the account and redirects.
 */
using System;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;
using LorriLia.General;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Desktop.Email;
using LorriLia.DBLayer;
using LorriLia.Tools.Utility;
using LorriLia.Component.EMail;
using OpenSourceOAuth = LorriLia.OpenSource.OAuth2.Lib;
using System.Xml;
using LorriLia.DBLayer.DeviceSync;
using LorriLia.OpenSource.OAuth2.Lib.Provider;
using LorriLia.OpenSource.OAuth2.Lib;
using System.Web.Services;
using LorriLia.DBLayer.Desktop.Email;

namespace LorriLia.Desktop.Email
{
    /// <summary>
    /// Web Forms code-behind; the protected control fields below are bound by ASP.NET to the markup
    /// controls with matching IDs, so renaming one means renaming the markup ID too.
    /// </summary>
    public class Accounts : OCPage
    {
        protected LorriLia.UserControl.FreeGuardWarning free;
        protected Menus menuup;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected OCResources ocr;
        /// <summary>
        /// Set from the OAuth2 client during the code exchange; a UTC copy goes into
        /// ViewState["expirationDate"], and that copy is what the token save reads on a later
        /// postback.
        /// </summary>
        private DateTime accessTokenExpiration;
        /// <summary>
        /// Read from the "provider" query value in Page_Init on every request; it selects the
        /// OAuth2 client class and the provider-list combo value ("Google" or "MS365").
        /// </summary>
        private string authProvider;
        /// <summary>
        /// Reset to false in Page_Init, so it only spans one request. A connection check sets it
        /// when the mail component reports IsGmailAuthenticationError, and the later IMAP and POP
        /// checks in the same validation pass are then skipped so the same authentication message
        /// is not appended again.
        /// </summary>
        private bool isAuthenticationErrorFlagged;
        /// <summary>
        /// Created in Page_Init under the "Emails" log name and used by the connection checks.
        /// BtnReset_Click uses its own local log instead.
        /// </summary>
        private Log log;

        protected LorriLia.Component.Web.UI.OcButton btnReset;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected RadScriptManager RadScriptManager1;
        protected LorriLia.Component.Web.UI.OcButton btnBack;
        protected HtmlGenericControl divTopSaveBtn;
        protected RadButton topSaveBtn;
        protected HtmlGenericControl divSelectCombo;
        protected Localize locProvider;
        protected RadComboBox radComboSelect;
        protected Label lblprvdrName;
        protected Label lblProvider;
        protected HtmlGenericControl divContent;
        protected HtmlGenericControl divAccName;
        protected Localize Localize1;
        protected Label labelAccountName;
        protected HtmlGenericControl divAuthenticate;
        protected Localize locAuthenticate;
        protected HtmlGenericControl divLoginOption;
        protected RadRadioButton rdLogin;
        protected RadRadioButton radOauth2;
        protected Label lblBeta;
        protected HtmlGenericControl divCredentials;
        protected Localize login;
        protected TextBox txtEmailId;
        protected RequiredFieldValidator valEmailIdReq;
        protected Localize locPassword;
        protected TextBox txtPassword;
        protected TextBox txtChkPassword;
        protected HtmlGenericControl lblShowPassword;
        protected RequiredFieldValidator valEmailPasswordReq;
        protected HtmlGenericControl divAuthorize;
        protected Localize locEmail;
        protected Label lblAuthEmail;
        protected Label lblstatus;
        protected RadButton btnNext;
        protected HtmlGenericControl divSettings;
        protected Localize locSettings;
        protected HtmlGenericControl divSendEmails;
        protected CheckBox chkSend;
        protected HtmlGenericControl divSmtpDetails;
        protected Localize locSmtpHost;
        protected TextBox txtSmtpHost;
        protected Localize locSMTPSecurity;
        protected RadioButton radSMTPNone;
        protected RadioButton radSMTPSSL;
        protected RadioButton radSMTPStartTLS;
        protected Localize locSMTPPort;
        protected TextBox txtSMTPPort;
        protected RequiredFieldValidator RequiredFieldValidator1;
        protected RangeValidator RangeValidator1;
        protected Localize locReplyEmail;
        protected TextBox txtAccountEmailAddress;
        protected CustomValidator replyVdr;
        protected Localize locThrottling;
        protected RadComboBox ddlSpamThrottling;
        protected Literal litSpamThrottling;
        protected HtmlGenericControl divReceiveEmails;
        protected CheckBox chkReceive;
        protected HtmlGenericControl divReceiveDetails;
        protected HtmlGenericControl divImap;
        protected RadioButton radioImap;
        protected Localize locImap;
        protected HtmlGenericControl divImapDetails;
        protected Localize locImapHost;
        protected TextBox txtImapHost;
        protected Localize locImapSecurity;
        protected RadioButton radImapNone;
        protected RadioButton radImapSSL;
        protected Localize locImapPort;
        protected TextBox txtImapPortNum;
        protected RequiredFieldValidator RequiredFieldValidator2;
        protected RangeValidator RangeValidator2;
        protected HtmlGenericControl divPop;
        protected RadioButton radioPop;
        protected Localize locPop;
        protected HtmlGenericControl divPopDetails;
        protected Localize locPopHost;
        protected TextBox txtPopHost;
        protected Localize locPopSecurity;
        protected RadioButton radPopNone;
        protected RadioButton radPopSSL;
        protected Localize locPopPort;
        protected TextBox txtPopPortNum;
        protected RequiredFieldValidator RequiredFieldValidator3;
        protected RangeValidator RangeValidator3;
        protected HtmlGenericControl divFeatures;
        protected Localize locFeatures;
        protected RadCheckBox chkEmailShare;
        protected RadCheckBox chkLeaveCopyOnServer;
        protected RadCheckBox chkDeleteFromServer;
        protected RadCheckBox chkDownloadBackground;
        protected Label lblDownloadFree;
        protected RadCheckBox chkSizeLimit;
        protected RadComboBox ddlSizeLimit;
        protected HtmlGenericControl divAccountName;
        protected Localize locAccountName;
        protected TextBox txtAccountName;
        protected RequiredFieldValidator valAccountNameReq;
        protected LinkButton btnTestAccount;
        protected HtmlGenericControl divSaveCancel;
        protected RadButton btnSave;
        protected HyperLink hypCancel;

        /// <summary>
        /// Overwritten in Page_Init with the "id" query value, or -1 when that value is absent. It
        /// is sent as EmailAccountId on save and used to reload or delete the stored account.
        /// </summary>
        protected int emailAccountId = Constants.NotAvailable;
        /// <summary>
        /// Shared by the load, insert/update and stored-password lookups of one request.
        /// </summary>
        protected EmailDB emaildb = new EmailDB();
        protected string helpurl = string.Empty;
        protected string vDirPath = AppSettings.VDirPath;
        /// <summary>
        /// These token and identity fields only live for the current request. The values a later
        /// postback needs are copied into ViewState by GetOAuth2Info.
        /// </summary>
        private string accessToken = string.Empty;
        private string authCode = string.Empty;
        private string authEmailAddress = string.Empty;
        private string authUserName = string.Empty;
        private string domain = string.Empty;
        public string oAuthUrl = string.Empty;
        private string refreshToken = string.Empty;

        /// <summary>
        /// Backed by ViewState so the choice survives postbacks, and a missing key reads as false.
        /// It is set by Page_Init when a code arrives and by PopulateEmailAccount from the stored
        /// account. Many branches depend on it: validation, UserName source, token use and XML
        /// provider lookup.
        /// </summary>
        protected bool IsOAuth2Connection
        {
            get => Convert.ToBoolean(ViewState["IsOauth2Connection"] ?? false);
            set => ViewState["IsOauth2Connection"] = value;

        }

        protected string AuthProvider => authProvider;

        /// <summary>
        /// Recomputed from the query string on every access, with -1 as the fallback. Example: no
        /// id or id=0 gives true (new account); id=15 gives false (edit).
        /// </summary>
        protected bool IsNew
        {
            get
            {
                var queryInt = Request.GetQueryInt("id", -1);
                return queryInt <= 0;
            }
        }


        /// <summary>
        /// Runs before Page_Load, so the OAuth2 code and provider are already known when Load
        /// decides whether to exchange the code.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            this.ocr = new OCResources();
            log = AppSettings.SetNewLog("Emails");
            isAuthenticationErrorFlagged = false;
            lblDownloadFree.Visible = false;
            free.Visible = false;
            emailAccountId = Request.GetQueryInt("id", -1);
            // Both the Cancel link and the Back button return to the account list.
            hypCancel.NavigateUrl = btnBack.NavigateUrl = ocr.AppPath("desktop/email/accountList.aspx");
            btnTestAccount.Text = "Test Account";
            btnTestAccount.Font.Bold = true;
            // A "code" query value means the browser came back from a provider's OAuth2
            // authorization redirect, so this request is treated as an OAuth2 connection.
            if (!string.IsNullOrEmpty(Request.QueryString["code"]))
            {
                authCode = Request.QueryString["code"];
                authProvider = Request.QueryString["provider"];
                IsOAuth2Connection = true;
            }
            locEmail.Visible = false;
            // Reset deletes the stored account, so it is only offered when editing an existing
            // one.
            btnReset.Visible = !IsNew;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(2);

            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("email.using_email.html#email.using_email.creating_email_accounts");

            // The page title is chosen from IsNew, which is "New Account" for id <= 0 and "Edit
            // Account" otherwise.
            SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Email, IsNew ? ocr["New Account"] : ocr["Edit Account"], helpurl, "OnBodyLoad()");

            // The combo fill, account load and code exchange only run on the first GET. Rerunning
            // them on a postback would overwrite what the user typed, and the authorization code
            // is single-use under OAuth2.
            if (!IsPostBack)
            {
                SetAccountComboBox();

                if (!IsNew)
                    PopulateEmailAccount();
                else
                {
                    // Hides the account-name block for new accounts.
                    divAccName.Attributes.CssStyle.Add("display", "none");
                    // The code exchange only happens for new accounts; an edited account's OAuth2
                    // state comes from the stored record in PopulateEmailAccount.
                    if (!string.IsNullOrEmpty(authCode))
                    {
                        GetOAuth2Info(authCode, authProvider);
                    }
                }

                btnReset.SetConfirmAlert("Do you want to reset the existing OAuth2 information?");

            }

            // Applied on every request, after any account load has set IsOAuth2Connection, so the
            // OAuth2 radio stays selected and the login radio stays locked.
            if (IsOAuth2Connection)
            {
                SetUIForOAuth2Connection();
            }

        }

        /// <summary>
        /// Builds the account from the form, then validates it. Validation includes live server
        /// connections, so a save can take as long as those connects. Only a successful validation
        /// and save reach the redirect; every failure leaves the user on the page with the notice
        /// already filled in.
        /// </summary>
        protected void BtnSave_Command(object sender, CommandEventArgs e)
        {
            var emailAccountInfo = GetEmailAccountInfoValuesFromUI();

            var validationErrors = ValidateEmailConnections(emailAccountInfo);
            if (validationErrors.Length > 0)
            {
                notifyMsg.Text = validationErrors;
                notifyMsg.Visible = true;
                return;
            }

            int retValue = SaveEmailInfo(emailAccountInfo);

            // A negative value means SaveEmailInfo or SaveEmailAccount has already written the
            // reason into notifyMsg.
            if (retValue < 0)
            {
                return;
            }
            if (retValue > 0 )
            {
                // A refresh token in ViewState only exists after GetOAuth2Info ran on the earlier
                // GET. The positive return value is the account id the tokens are tied to, for
                // example an insert returning 42 stores the tokens under account 42.
                if (IsOAuth2Connection && ViewState["refreshToken"] != null)
                {
                    emailAccountInfo.EmailAccountId = retValue;
                    int result = SaveOAuth2Values(emailAccountInfo);
                    if (result <= 0)
                        return;
                }
            }
            Response.Redirect(ocr.AppPath("desktop/email/accountlist.aspx"));
        }

        /// <summary>
        /// Clears any earlier notice before checking. At least one of send or receive must be
        /// chosen. The refusal returns -1, the same sign as a failed save, so BtnSave_Command stops
        /// without redirecting.
        /// </summary>
        private int SaveEmailInfo(EmailAccountInfo emailAccountInfo)
        {
            notifyMsg.Visible = false;

            if (!chkSend.Checked && !chkReceive.Checked)
            {
                notifyMsg.Text = "Please select either send or receive emails option" ;
                notifyMsg.Visible = true;
                return -1;
            }

            return SaveEmailAccount(emaildb, emailAccountInfo, IsNew, notifyMsg, ocr);
        }

        /// <summary>Inserts or updates the account; a refused save (a name in use, an error) is told in the notice.</summary>
        internal static int SaveEmailAccount(EmailDB emaildb, EmailAccountInfo emailAccountInfo, bool isNew, LorriLia.UserControl.Notify notifyMsg, OCResources ocr)
        {
            // Maps the data layer's result to a notice. -2 gives the duplicate-name text, any
            // other negative value gives the contact-the-administrator text, and zero or positive
            // values are returned unchanged (for example 42 is returned as 42).
            var retValue = isNew ? emaildb.InsertEmailAccount(emailAccountInfo) : emaildb.UpdateEmailAccount(emailAccountInfo);

            if (retValue == -2)
            {
                notifyMsg.Text = ocr["You already have an account with the same name. Please choose a different account name."];
                notifyMsg.Visible = true;
            }
            else if (retValue < 0)
            {
                notifyMsg.Text = ocr["There was an error in setting up the email account. Please contact "] + AppSettings.AdminEmailAddress;
                notifyMsg.Visible = true;
            }

            return retValue;
        }

        /// <summary>
        /// Reads the refresh token, access token and UTC expiration that GetOAuth2Info placed in
        /// ViewState on the earlier GET. Any exception is shown as the notice text and turned into
        /// -1, so BtnSave_Command stays on the page instead of redirecting.
        /// </summary>
        private int SaveOAuth2Values(EmailAccountInfo emailAccountInfo)
        {
            var deviceSyncDb = new DeviceSyncDB();
            try
            {
                return deviceSyncDb.InsertEmailOAuth2Info(emailAccountInfo.UserName, authProvider, domain, ViewState["refreshToken"].ToString(),
                    ViewState["accessToken"].ToString(), Convert.ToDateTime(ViewState["expirationDate"]), emailAccountInfo.EmailAccountId);
            }
            catch (Exception ex)
            {
                notifyMsg.Text = ex.Message;
                notifyMsg.Visible = true;
                return -1;
            }
        }

        /// <summary>
        /// Returns an HTML error text, where an empty string means the form passed. Edited OAuth2
        /// accounts skip all checks. Otherwise the checks run in this order: credentials, which
        /// return at once when missing; manual host names, only for combo value "1"; the reply
        /// address; and then live SMTP, IMAP and POP connections.
        /// </summary>
        protected string ValidateEmailConnections(EmailAccountInfo emailAccountInfo)
        {
            if (IsOAuth2Connection && !IsNew)
                return string.Empty;

            var errorBuilder = new StringBuilder();
            if (IsLoginAndPasswordEmpty())
            {
                errorBuilder.AppendLine(ocr["Error: Login and password are required"]);
                return errorBuilder.ToString();
            }

            // Value "1" is the manual-entry provider. Only then must host names be typed, because
            // any other value takes its hosts from the XML provider list.
            if (radComboSelect.SelectedValue == "1")
            {
                if (IsPopOrImapHostEmpty() && chkReceive.Checked)
                    errorBuilder.AppendLine(ocr["Error: Incoming Host name needs to be specified"]);
                if (IsSmtpHostEmpty() && chkSend.Checked)
                    errorBuilder.AppendLine(ocr["Error: Outgoing Host name(SMTP) needs to be specified"]);
            }

            if (IsReplyAddressInvalid())
                errorBuilder.AppendLine(ocr["Error: Reply Email Address is invalid"]);

            // TryParse only checks that the text is a number; the range is left to the page's
            // RangeValidators. Example: "587" leads to a live SMTP connect, while "58a7" adds an
            // error and no connection is tried.
            if (IsSmtpSelectedFromUI())
            {
                if (!Int32.TryParse(txtSMTPPort.Text.Trim(), out _))
                    errorBuilder.AppendLine(ocr["Error: Smtp Port Number is invalid"]);
                else
                    ValidateSmtpConnection(emailAccountInfo, errorBuilder);
            }
            if (IsImapSelectedFromUI())
            {
                // The IMAP connect is skipped when an SMTP authentication error was already
                // flagged, so that message appears once.
                if (!Int32.TryParse(txtImapPortNum.Text.Trim(), out _))
                    errorBuilder.AppendLine(ocr["Error: Imap Port Number is invalid"]);
                else if (!isAuthenticationErrorFlagged)
                    ValidateImapConnection(emailAccountInfo, errorBuilder);
            }
            // Unlike IMAP, the POP check only runs when nothing has failed so far, so one earlier
            // error of any kind suppresses the POP connect.
            if (IsPopSelectedFromUI() && errorBuilder.Length == 0)
            {
                if (!Int32.TryParse(txtPopPortNum.Text.Trim(), out _))
                    errorBuilder.AppendLine(ocr["Error: Pop Port Number is invalid"]);
                else if (!isAuthenticationErrorFlagged)
                    ValidatePopConnection(emailAccountInfo, errorBuilder);
            }


            return OCString.ConvertHtml(errorBuilder.ToString(), true, false, true);
        }

        /// <summary>
        /// An empty reply address is allowed; only a non-empty value that fails the address check
        /// counts as invalid.
        /// </summary>
        private bool IsReplyAddressInvalid()
        {
            return txtAccountEmailAddress.Text.Trim().Length > 0 &&
                   !Constants.IsValidEmailAddress(txtAccountEmailAddress.Text.Trim());
        }

        private bool IsSmtpHostEmpty()
        {
            return txtSmtpHost.Text.Trim().Length == 0;
        }

        /// <summary>
        /// True only when both incoming host boxes are empty; a host in either box is enough.
        /// </summary>
        private bool IsPopOrImapHostEmpty()
        {
            return txtPopHost.Text.Trim().Length == 0 && txtImapHost.Text.Trim().Length == 0;
        }

        private bool IsLoginAndPasswordEmpty()
        {
            // An account being edited keeps its stored password when the box is left empty.
            return !IsOAuth2Connection && (txtEmailId.Text.Trim().Length == 0 || (IsNew && txtPassword.Text.Trim().Length == 0));
        }

        /// <summary>
        /// Selects OAuth2 and disables the login radio so the user cannot switch an OAuth2
        /// connection back to password login. The address label is only shown once an authorized
        /// address is known.
        /// </summary>
        private void SetUIForOAuth2Connection()
        {
            if (lblAuthEmail.Text != string.Empty)
                locEmail.Visible = true;
            radOauth2.Checked = true;
            rdLogin.Visible = true;
            rdLogin.Checked = false;
            rdLogin.Enabled = false;
        }

        /// <summary>
        /// Loads the provider entries from the App_Data XML list and puts a "Select" placeholder
        /// with value "-1" at index 0. PopulateEmailAccount's index 1 therefore means the first
        /// real list entry.
        /// </summary>
        void SetAccountComboBox()
        {
            radComboSelect.LoadContentFile("~/App_Data/Desktop/Email/AccountsProviderList.xml");
            radComboSelect.Items.Insert(0, new RadComboBoxItem("Select", "-1"));
        }


        /// <summary>
        /// Server-side handler for the reply-address CustomValidator; the value is trimmed before
        /// the address check.
        /// </summary>
        protected void ValidateEmail(object source, ServerValidateEventArgs args)
        {
            args.IsValid = Constants.IsValidEmailAddress(args.Value.Trim());
        }

        /// <summary>
        /// With receive turned off, the incoming host is cleared and nothing else changes.
        /// Otherwise every matching node overwrites the host and port, so the last match wins. Only
        /// an "SSL" entry changes the security and the radio; any other value leaves both as they
        /// were. A non-numeric PortNum makes Convert.ToInt32 throw.
        /// </summary>
        private void ExtractImapInformationFromResourceFile(XmlDocument xmlDocument,
            string xPathNodeCategory, EmailAccountInfo emailAccountInfo)
        {
            if (!chkReceive.Checked)
            {
                emailAccountInfo.ServerName = string.Empty;
                return;
            }

            // Example: with combo value 3 the query becomes
            // /Items/Item[@Value='3']/Category[@type='IMap'].
            foreach (XmlNode xmlNode in xmlDocument.SelectNodes(xPathNodeCategory + "[@type='IMap']"))
            {
                emailAccountInfo.ServerName = xmlNode.SelectSingleNode("Host").InnerText;
                var security = xmlNode.SelectSingleNode("Security").InnerText;
                if (security == "SSL")
                {
                    radImapSSL.Checked = true;
                    emailAccountInfo.InserverSecurity = "S";
                }

                emailAccountInfo.PortNumber = Convert.ToInt32(xmlNode.SelectSingleNode("PortNum").InnerText);
            }
        }

        /// <summary>
        /// Same scheme as the IMAP extractor but for entries of type "Pop". It also sets the POP
        /// SSL radio so the page shows the preset security.
        /// </summary>
        private void ExtractPopInformationFromResourceFile(XmlDocument xmlDocument, string xPathNodeCategory,
            EmailAccountInfo emailAccountInfo)
        {
            if (!chkReceive.Checked)
            {
                emailAccountInfo.ServerName = string.Empty;
                return;
            }
            foreach (XmlNode xmlNode in xmlDocument.SelectNodes(xPathNodeCategory + "[@type='Pop']"))
            {
                emailAccountInfo.ServerName = xmlNode.SelectSingleNode("Host").InnerText;
                var security = xmlNode.SelectSingleNode("Security").InnerText;
                if (security == "SSL")
                {
                    radPopSSL.Checked = true;
                    emailAccountInfo.InserverSecurity = "S";
                }

                emailAccountInfo.PortNumber = Convert.ToInt32(xmlNode.SelectSingleNode("PortNum").InnerText);
            }
        }



        /// <summary>
        /// Outgoing counterpart of the incoming extractors. An "SSL" entry maps to security code
        /// "S", "StartTLS" maps to "T", and any other value leaves the security unchanged. Turning
        /// send off clears the outgoing host.
        /// </summary>
        private void ExtractSmtpInformationFromResourceFile(XmlDocument xmlDocument, string xPathNodeCategory, EmailAccountInfo emailAccountInfo)
        {
            if (!chkSend.Checked)
            {
                emailAccountInfo.OutgoingServerName = string.Empty;
                return;
            }

            foreach (XmlNode xmlNode in xmlDocument.SelectNodes(xPathNodeCategory + "[@type='Smtp']"))
            {
                emailAccountInfo.OutgoingServerName = xmlNode.SelectSingleNode("Host").InnerText;
                string security = xmlNode.SelectSingleNode("Security").InnerText;
                if (security == "SSL")
                {
                    radSMTPSSL.Checked = true;
                    emailAccountInfo.OutserverSecurity = "S";
                }
                else if (security == "StartTLS")
                {
                    radSMTPStartTLS.Checked = true;
                    emailAccountInfo.OutserverSecurity = "T";
                }

                emailAccountInfo.OutserverPortNumber = Convert.ToInt32(xmlNode.SelectSingleNode("PortNum").InnerText);
                // Convert.ToInt32 of a bool gives 1 when the dropdown value is "0" and 0
                // otherwise. GetEmailAccountInfoValuesFromUI sets SpamThrottling again from the
                // dropdown value after this call.
                emailAccountInfo.SpamThrottling = Convert.ToInt32(ddlSpamThrottling.SelectedValue == "0");
            }
        }

        /// <summary>
        /// Chooses the authorization page by the selected combo text; any text other than the two
        /// cases passes an empty path to AppPath.
        /// </summary>
        private string GetOAuth2NavigateUrl()
        {
            var navigateUrl = string.Empty;

            switch (radComboSelect.SelectedItem.Text)
            {
                case "Gmail":
                    navigateUrl = "General/DeviceSync/GmailAuthorization.aspx";
                    break;
                case "Microsoft 365":
                    navigateUrl = "General/DeviceSync/MS365ExchangeAuth.aspx";
                    break;
            }

            return new OCResources().AppPath(navigateUrl);
        }

        /// <summary>
        /// Builds a provider client from the named ClientInfo settings, takes the tokens from the
        /// code exchange and keeps them in ViewState for the Save postback. It then reads the
        /// user's address, domain and name. An unknown provider throws OCException before any
        /// network call.
        /// </summary>
        private void GetOAuth2Info(string authCode, string provider)
        {
            Client client;
            switch (provider)
            {
                case "Google":
                    {
                        var clientInfo = new ClientInfo("GmailLogin", null);
                        client = new LorriLia.OpenSource.OAuth2.Lib.Provider.Google(clientInfo.ClientId, clientInfo.ClientSecret, ClientInfo.ScopeGoogleBasicForOAuth2Connection, clientInfo.RedirectUri);
                        break;
                    }
                case "MS365":
                    {
                        var clientInfo = new ClientInfo("MS365Exchange", null);
                        client = new MS365(clientInfo.ClientId, clientInfo.ClientSecret, ClientInfo.ScopeMS365Email, clientInfo.RedirectUri, string.Empty);
                        ((MS365)client).SetExchangeToken();
                        break;
                    }
                default: throw new OCException(ExceptionType.ApplicationError, "Incorrect Provider: " + provider);
            }

            client.HandleAuthorizationCodeResponse();

            accessToken = client.AccessToken;
            refreshToken = client.RefreshToken;
            accessTokenExpiration = client.AccessTokenExpiration;

            ViewState["accessToken"] = accessToken;
            ViewState["refreshToken"] = refreshToken;
            ViewState["authEmailAddress"] = authEmailAddress;
            // Stored in UTC so the token-save step writes the same instant whatever the server's
            // local time zone.
            ViewState["expirationDate"] = accessTokenExpiration.ToUniversalTime();

            var userInfo = client.GetUserInfo();
            authEmailAddress = userInfo.Email;
            domain = userInfo.Domain;
            authUserName = userInfo.FullName;

            // This label is the account's identity from here on: GetEmailAccountInfoValuesFromUI
            // uses it as UserName for OAuth2 connections.
            lblAuthEmail.Text = authEmailAddress;
            lblstatus.Text = "Authentication was successful";
            // Hides Next once authorization has succeeded.
            this.btnNext.Visible = false;

        }

        [WebMethod]
        public static void TestEmailAjax()
        {
        }

        /// <summary>
        /// Returns an empty string for password accounts. For a new OAuth2 account it returns the
        /// token from this page's code exchange, read from ViewState. For an edited one it looks
        /// the token up through DeviceSyncDB by account and authorized address.
        /// </summary>
        private string GetAccessTokenForOAuth(EmailAccountInfo emailAccountInfo)
        {
            var accessToken = string.Empty;
            if (emailAccountInfo.IsOAuth2)
            {
                if (IsNew)
                {
                    if (ViewState["accessToken"] != null)
                    {
                        accessToken = ViewState["accessToken"].ToString();
                    }
                }
                else
                {
                    accessToken = DeviceSyncDB.GetAccessToken(emailAccountInfo, lblAuthEmail.Text);
                }
            }
            
            return accessToken;
        }

        /// <summary>
        /// Runs the same validation as Save, including the live connects, then does a round trip.
        /// It sends a test message over SMTP with a fresh message id, waits, and searches the
        /// incoming server for that id. A failed send returns before the receive step, so the
        /// receive result is only reported after a successful send.
        /// </summary>
        private void OnTestAccount(object sender, CommandEventArgs e)
        {
            var isImapServer = radioImap.Checked;

            var emailAccountInfo = GetEmailAccountInfoValuesFromUI();

            var validationErrors = ValidateEmailConnections(emailAccountInfo);
            if (validationErrors.Length > 0)
            {
                notifyMsg.Text = validationErrors;
                notifyMsg.Visible = true;
                return;
            }

            // Writes the typed password into the box's value attribute so it is still filled in
            // after this postback.
            txtPassword.Attributes.Add("value", txtPassword.Text.Trim());
            // For a preset provider the hosts, ports and security settings come from the XML list,
            // and only when a direction is chosen.
            if (radComboSelect.SelectedValue != "1")
            {
                if(chkSend.Checked || chkReceive.Checked)
                    ReadValuesFromXml(radioImap.Checked, emailAccountInfo);
            }
            
            var emailMailer = new OcMailer();
            var mailMessageInfo = new MailMessageInfo
            {
                MessageId = Util.NewMessageId,
                Subject = ocr["Testing account: "] + emailAccountInfo.ServerName,
                Body = ocr["Testing account: "] + emailAccountInfo.ServerName
            };

            var accessToken = GetAccessTokenForOAuth(emailAccountInfo);
            var ocMailerResult = new OcMailerResult();
            if (chkSend.Checked)
            {
                // The test message goes from the account to itself when the user name contains
                // '@'. A user name without '@' sends it to the signed-in user's session address
                // instead.
                string emailId = emailAccountInfo.UserName;
                mailMessageInfo.From = new EmailAddressInfo(emailId);
                mailMessageInfo.To = new EmailAddressInfo(emailAccountInfo.UserName.Contains("@")
                    ? emailAccountInfo.UserName
                    : SessionSettings.EmailAddress);
                ocMailerResult = emailMailer.SendTestMessage(emailAccountInfo.OutgoingServerName, emailAccountInfo.UserName,
                    emailAccountInfo.UserPassword, mailMessageInfo, emailAccountInfo.OutserverPortNumber, radSMTPSSL.Checked, radSMTPStartTLS.Checked, accessToken);

                // A status of 0 means success; any other value carries the text in Message.
                if (ocMailerResult.Status == 0)
                {
                    notifyMsg.IsError = false;
                    notifyMsg.Text = ocr["Successfully sent the test message (via SMTP). <br/>"];
                    notifyMsg.Visible = true;
                }
                else
                {
                    // The component's CRLF breaks become <br/> for the HTML notice. Returning here
                    // skips the receive check.
                    notifyMsg.Text = "Error: Send test message (via SMTP) failed.<br /><hr/>" + ocMailerResult.Message.Replace("\r\n", "<br/>");
                    notifyMsg.Visible = true;
                    return;
                }
            }

            if (chkReceive.Checked)
            {
                // Waits 5000 ms so the server has time to deliver the message before the search.
                // The request thread is blocked during the wait.
                System.Threading.Thread.Sleep(5000);
                // SSL is on if either incoming SSL radio is checked. isImapServer was captured
                // from the radio at the start, so it chooses IMAP or POP for the search.
                ocMailerResult = emailMailer.CheckTestMessage(emailAccountInfo.PortNumber, emailAccountInfo.ServerName,
                    emailAccountInfo.UserName, emailAccountInfo.UserPassword, mailMessageInfo.MessageId,
                    (radImapSSL.Checked || radPopSSL.Checked), isImapServer, accessToken);

                if (ocMailerResult.Status == 0)
                {
                    notifyMsg.IsError = false;
                    notifyMsg.Text = ocr["Successfully received the test message."];
                    notifyMsg.Visible = true;
                }
                else
                {
                    notifyMsg.IsError = true;
                    // Appended with += so a preceding SMTP success line stays in the notice. An
                    // empty component message gives the softer "may still work" text.
                    notifyMsg.Text += (ocMailerResult.Message == string.Empty)
                        ? ocr["Error: Could not retrieve message from the server. Account may still work"]
                        : ocr["Error: Receive test message failed."] + ocMailerResult.Message;
                    notifyMsg.Visible = true;
                }
            }
        }

        /// <summary>
        /// Fills the form from the stored account for an edit. It hides the provider chooser and
        /// the authenticate block and selects index 1, the first entry after the placeholder, which
        /// keeps the manual-entry checks on. The password box is left empty, and an empty box later
        /// means "keep the stored password".
        /// </summary>
        private void PopulateEmailAccount()
        {
            divSelectCombo.Attributes.CssStyle.Add("display", "none");
            divAuthenticate.Attributes.CssStyle.Add("display", "none");
            radComboSelect.SelectedIndex = 1;
            var emailAccountInfo = emaildb.GetEmailAccount(emailAccountId);
            IsOAuth2Connection = emailAccountInfo.IsOAuth2;
            txtEmailId.Text = emailAccountInfo.UserName;
            if (emailAccountInfo.IsImapServer)
            {
                txtImapHost.Text = emailAccountInfo.ServerName;
                txtImapPortNum.Text = emailAccountInfo.PortNumber.ToString();
                
                // Security codes are "N" for none and "S" for SSL. Any other code leaves both
                // radios as they are.
                switch (emailAccountInfo.InserverSecurity)
                {
                    case "N":
                        radImapNone.Checked = true;
                        break;
                    case "S":
                        radImapSSL.Checked = true;
                        break;
                }
            }
            else
            {
                txtPopHost.Text = emailAccountInfo.ServerName;
                txtPopPortNum.Text = emailAccountInfo.PortNumber.ToString();
                switch (emailAccountInfo.InserverSecurity)
                {
                    case "N":
                        radPopNone.Checked = true;
                        break;
                    case "S":
                        radPopSSL.Checked = true;
                        break;
                }
            }
            txtAccountName.Text = emailAccountInfo.EmailAccountName;
            labelAccountName.Text = emailAccountInfo.EmailAccountName;
            chkLeaveCopyOnServer.Checked = emailAccountInfo.LeaveCopyOnServer;
            chkEmailShare.Checked = emailAccountInfo.IsEmailShare;
            txtSmtpHost.Text = emailAccountInfo.OutgoingServerName;
            txtAccountEmailAddress.Text = emailAccountInfo.AccountEmailAddress;
            // The outgoing side also knows "T" for StartTLS.
            switch (emailAccountInfo.OutserverSecurity)
            {
                case "N":
                    radSMTPNone.Checked = true;
                    break;
                case "S":
                    radSMTPSSL.Checked = true;
                    break;
                case "T":
                    radSMTPStartTLS.Checked = true;
                    break;
            }

            txtSMTPPort.Text = emailAccountInfo.OutserverPortNumber.ToString();
            chkDeleteFromServer.Checked = emailAccountInfo.DeleteFromServer == "Y";
            chkDownloadBackground.Checked = emailAccountInfo.DownloadBackground == "Y";
            chkLeaveCopyOnServer.Checked = emailAccountInfo.LeaveCopyOnServer;
            // A size of 0 or less means no limit, so the checkbox is cleared and the size dropdown
            // is disabled.
            chkSizeLimit.Checked = (emailAccountInfo.DownloadMessageSize > 0);
            if (emailAccountInfo.DownloadMessageSize > 0)
            {
                ddlSizeLimit.SelectedValue = emailAccountInfo.DownloadMessageSize.ToString();
            }
            else
            {
                ddlSizeLimit.Enabled = false;
            }
            ddlSpamThrottling.SelectedValue = emailAccountInfo.SpamThrottling.ToString();
            this.chkSend.Checked = emailAccountInfo.IsSmtpServerPresent;
            // Receive counts as on when either a POP or an IMAP server is stored.
            this.chkReceive.Checked = emailAccountInfo.IsPopServerPresent || emailAccountInfo.IsImapServerPresent;
            this.radioImap.Checked = emailAccountInfo.IsImapServerPresent;
            this.radioPop.Checked = emailAccountInfo.IsPopServerPresent;
            IsOAuth2Connection = emailAccountInfo.IsOAuth2;
            SetOAuth2Preferences(emailAccountInfo);
        }

        /// <summary>
        /// Maps the OAuth2 provider to its entry value in the XML provider list: "Google" gives "3"
        /// and "MS365" gives "8". Any other provider throws.
        /// </summary>
        string GetComboValueFromAuthProvider()
        {
            switch (authProvider)
            {
                case "Google":
                    return "3";
                case "MS365":
                    return "8";
                default:
                    throw new Exception("Incorrect OAuth2 Provider");
            }
        }

        /// <summary>
        /// Fills server settings from the provider-list XML. For OAuth2 connections the combo is
        /// first forced to the provider's entry. SMTP settings are read first, then IMAP or POP
        /// depending on isImapServer; value "1" (manual) reads nothing.
        /// </summary>
        private void ReadValuesFromXml(bool isImapServer, EmailAccountInfo emailAccountInfo)
        {
            var xmlPath = OCConvert.ToResourcePath("Desktop/Email/AccountsProviderList.xml");
            var xmlDocument = new XmlDocument();
            xmlDocument.Load(xmlPath);

            if (IsOAuth2Connection)
                radComboSelect.SelectedValue = GetComboValueFromAuthProvider();

            if (radComboSelect.SelectedValue != "1")
            {
                // The combo value goes straight into the XPath, so each entry's Value attribute in
                // the XML must match the combo values used here.
                var xPathNodeCategory = "/Items/Item[@Value='" + radComboSelect.SelectedValue + "']/Category";
                ExtractSmtpInformationFromResourceFile(xmlDocument, xPathNodeCategory, emailAccountInfo);
                if (isImapServer)
                    ExtractImapInformationFromResourceFile(xmlDocument, xPathNodeCategory, emailAccountInfo);
                else
                    ExtractPopInformationFromResourceFile(xmlDocument, xPathNodeCategory, emailAccountInfo);
            }
        }
        /// <summary>
        /// Switches between two UI states. For OAuth2 it shows the authorized address and hides the
        /// credential boxes. For password accounts it shows the credentials and disables the OAuth2
        /// radio. Either way the login method cannot be changed while editing.
        /// </summary>
        private void SetOAuth2Preferences(EmailAccountInfo emailAccountInfo)
        {
            locAuthenticate.Visible = false;
            if (emailAccountInfo.IsOAuth2)
            {
                if (emailAccountInfo.UserName != string.Empty)
                    locEmail.Visible = true;
                lblAuthEmail.Text = emailAccountInfo.UserName;
                lblstatus.Text = "Authentication Successful";
                radOauth2.Checked = true;
                radOauth2.Visible = true;
                lblBeta.CssClass = "beta-label";
                btnNext.Visible = false;
                divFeatures.Visible = true;
                divCredentials.Visible = false;
                rdLogin.Visible = true;
                rdLogin.Enabled = false;

                divAuthorize.Visible = true;
            }
            else
            {
                divAuthorize.Visible = false;
                divCredentials.Visible = true;
                rdLogin.Enabled = true;
                radOauth2.Visible = true;
                radOauth2.Enabled = false;
                radOauth2.Checked = false;
                lblBeta.CssClass = "beta-label-dim";
                rdLogin.Visible = true;
                divCredentials.Visible = true;
            }
        }

        /// <summary>
        /// Opens an IMAP connection with SSL on for security "S", using the OAuth2 access token
        /// when there is one. Failure is read from LastErrorText rather than from the connect
        /// result. An authentication error adds the standard message and sets the flag, while other
        /// errors add the server text. The connection is always closed.
        /// </summary>
        private void ValidateImapConnection(EmailAccountInfo emailAccountInfo, StringBuilder stringBuilder)
        {
            log.WriteInfo("ValidateImapConnection(...)", "");
            var ocImap = new OCImap(emailAccountInfo.ServerName, emailAccountInfo.PortNumber,
                emailAccountInfo.UserName, emailAccountInfo.UserPassword, emailAccountInfo.InserverSecurity == "S", "");
            try
            {
                if (IsOAuth2Connection && !string.IsNullOrEmpty(ViewState["accessToken"].ToString()))
                {
                    ocImap.AccessToken = ViewState["accessToken"].ToString();
                }

                // The connect result is only logged; the error text shown to the user comes from
                // LastErrorText below.
                var connectResult = ocImap.ConnectDetailed(IsOAuth2Connection, true);
                OCMailConnectResult.LogConnectParameters(connectResult);

                if (!string.IsNullOrEmpty(ocImap.LastErrorText))
                {
                    if (ocImap.IsGmailAuthenticationError)
                    {
                        stringBuilder.AppendLine(Util.GoogleAuthenticationErrorString());
                        isAuthenticationErrorFlagged = true;
                    }
                    else
                    {
                        stringBuilder.AppendLine(ocImap.LastErrorText);
                        log.WriteError("Imap Connection Error :", ocImap.LastErrorText);
                    }
                    log.WriteError("Imap Connection Failed Error :", ocImap.LastErrorText);
                    log.WriteInfo("Imap Connection Session log Html:", ocImap.SessionLogHtml());
                }
            }
            catch (Exception ex)
            {
                stringBuilder.Append(ocr["Error: Imap Connection Failed: "]).AppendLine(ex.Message);
                log.WriteError(" Imap Connection Failed:", ex.Message);
                log.WriteInfo(" Imap Connection Session log Html:", ocImap.SessionLogHtml());
            }
            finally
            {
                ocImap?.Disconnect();
            }
        }

        /// <summary>
        /// Same pattern as the IMAP check for POP. The connect's success flag and out message only
        /// go to the log; what the user sees comes from LastErrorText, or from the message of a
        /// thrown exception.
        /// </summary>
        private void ValidatePopConnection(EmailAccountInfo emailAccountInfo, StringBuilder stringBuilder)
        {
            var ocPop = new OCPop(emailAccountInfo.ServerName, emailAccountInfo.PortNumber,
                emailAccountInfo.UserName, emailAccountInfo.UserPassword, false,
                emailAccountInfo.InserverSecurity == "S");
            var errorMessage = string.Empty;
            try
            {
                if (IsOAuth2Connection && !string.IsNullOrEmpty(ViewState["accessToken"].ToString()))
                {
                    ocPop.AccessToken = ViewState["accessToken"].ToString();
                }

                bool connectSuccess = ocPop.ConnectDetailed(out errorMessage, IsOAuth2Connection, true);
                if (connectSuccess)
                {
                    log.WritePass("ValidatePopConnection(...)", "Successfully connected to Pop Server");
                }
                else
                {
                    log.WriteError("ValidatePopConnection(...)", "Failed to Connect to Pop Server");
                    log.WriteError("Pop Error Message", errorMessage);
                }
                log.WriteInfo("Pop Diagnostics Log", ocPop.DiagnosticsLog);

                if (!string.IsNullOrEmpty(ocPop.LastErrorText))
                {
                    if (ocPop.IsGmailAuthenticationError)
                    {
                        stringBuilder.AppendLine(Util.GoogleAuthenticationErrorString());
                        isAuthenticationErrorFlagged = true;
                    }
                    else
                    {
                        stringBuilder.AppendLine(ocPop.LastErrorText);
                    }
                    log.WriteError("ocPop Connection Failed Error :", ocPop.LastErrorText);
                    log.WriteInfo("ocPop Connection Session log Html:", ocPop.SessionLogHtml);
                }
            }
            catch (Exception ex)
            {
                stringBuilder.Append(ocr["Error: Pop Connection Failed: "]).AppendLine(ex.Message);
            }
            finally
            {
                ocPop?.Disconnect();
            }
        }

        /// <summary>
        /// Opens an SMTP session: security "S" turns on Ssl, "T" turns on StartTls, and "N" leaves
        /// both off. A connect that fails without throwing is only logged; stringBuilder only gets
        /// text from the catch block.
        /// </summary>
        private void ValidateSmtpConnection(EmailAccountInfo emailAccountInfo, StringBuilder stringBuilder)
        {
            log.WriteInfo("Validate Smtp Connection", "");
            var ocSmtp = new OcSmtp
            {
                LogonName = emailAccountInfo.UserName,
                LogonPassword = emailAccountInfo.UserPassword,
                Host = emailAccountInfo.OutgoingServerName,
                Port = emailAccountInfo.OutserverPortNumber,
                Ssl = emailAccountInfo.OutserverSecurity == "S",
                StartTls = emailAccountInfo.OutserverSecurity == "T"
            };

            string errorMessage = default;
            try
            {
                if (IsOAuth2Connection && !string.IsNullOrEmpty(ViewState["accessToken"].ToString()))
                {
                    ocSmtp.AccessToken = ViewState["accessToken"].ToString();
                }
                OCMailConnectResult connectResult = ocSmtp.ConnectDetailed(ref errorMessage, IsOAuth2Connection, true);
                if (connectResult.Success)
                {
                    log.WritePass("ValidateSmtpConnection(...)", "Successfully connected to Smtp Server");
                }
                else
                {
                    log.WriteError("ValidateSmtpConnection(...)", "Failed to Connect to Smtp Server");
                    log.WriteError("Smtp Error Message", errorMessage);
                }
                OCMailConnectResult.LogConnectParameters(connectResult);
            }
            catch (Exception ex)
            {
                // Be defensive: ex.Message or SessionLogHtml might be null when an exception is constructed with a null message.
                string exMessage = ex?.Message ?? "(no message)";
                exMessage = exMessage.Replace(Environment.NewLine, "<br/>");
                // Setting the flag here makes ValidateEmailConnections skip the IMAP and POP
                // connects of the same pass.
                if (ocSmtp != null && ocSmtp.IsGmailAuthenticationError)
                {
                    stringBuilder.AppendLine(Util.GoogleAuthenticationErrorString());
                    isAuthenticationErrorFlagged = true;
                    log.WriteError("Smtp Authentication Error:", exMessage);
                }
                else
                {
                    stringBuilder.Append("Error: Smtp Connection Failed: ").AppendLine(exMessage);
                }

                log.WriteError("Smtp Connection Failed Error :", exMessage);
                // Building the session log may itself throw. It is caught separately so the error
                // already recorded above stays the result.
                try
                {
                    log.WriteInfo("Smtp Connection Session log Html:", ocSmtp?.SessionLogHtml() ?? "(ocSmtp is null)");
                }
                catch (Exception sessionEx)
                {
                    log.WriteInfo("Smtp Connection Session log Html:", "Failed to build session log: " + sessionEx.Message);
                }
            }
            finally
            {
                // Errors from Disconnect are swallowed so the finally block cannot replace the
                // outcome reported above.
                try { ocSmtp?.Disconnect(); } catch { }
            }

        }

        /// <summary>
        /// Starts at Both. Send off gives InServer and receive off gives OutServer; with both off
        /// the last assignment wins (OutServer), a case SaveEmailInfo rejects before saving.
        /// </summary>
        private void SetEmailAccountDirection(ref EmailAccountInfo emailAccountInfo)
        {

            emailAccountInfo.Direction = BusinessConstants.EmailAccountDirection.Both;
            if (!chkSend.Checked)
                emailAccountInfo.Direction = BusinessConstants.EmailAccountDirection.InServer;
            if (!chkReceive.Checked)
                emailAccountInfo.Direction = BusinessConstants.EmailAccountDirection.OutServer;
        }

        /// <summary>
        /// Builds the account from the form in two layers. First come base values: the host is the
        /// POP box when it is filled and the IMAP box otherwise, unparsable ports fall back to 0,
        /// and IMAP forces leave-copy and delete-from-server off. Preset-provider XML values or the
        /// manual SMTP, IMAP and POP boxes then overwrite host, port and security. Download and
        /// throttling options are set last.
        /// </summary>
        EmailAccountInfo GetEmailAccountInfoValuesFromUI()
        {
            var isImapServer = radioImap.Checked;
            var port = isImapServer ? txtImapPortNum.Text.Trim() : txtPopPortNum.Text.Trim();

            var emailAccountInfo = new EmailAccountInfo
            {
                EmailAccountId = emailAccountId,
                EmailAccountName = txtAccountName.Text.Trim(),
                LeaveCopyOnServer = isImapServer ? false : chkLeaveCopyOnServer.Checked.Value,
                IsEmailShare = chkEmailShare.Checked.Value,
                DeleteFromServer = isImapServer ? "N" : (chkDeleteFromServer.Checked.Value ? "Y" : "N"),
                ServerName = txtPopHost.Text.Trim()?.Length == 0 ? txtImapHost.Text.Trim() : txtPopHost.Text.Trim(),
                PortNumber = port.SafeInt(0),
                OutgoingServerName = txtSmtpHost.Text.Trim(),
                OutserverPortNumber = txtSMTPPort.Text.Trim().SafeInt(0),
                UserId = SessionSettings.UserId,
                UserName = IsOAuth2Connection ? lblAuthEmail.Text : txtEmailId.Text.Trim(),
                UserPassword = (!IsNew && txtPassword.Text.Trim().Length == 0) ? emaildb.GetEmailAccount(emailAccountId).UserPassword : txtPassword.Text.Trim(),
                AccountEmailAddress = txtAccountEmailAddress.Text.Trim(),
                IsImapServer = isImapServer,
                IsOAuth2 = IsOAuth2Connection,
            };
            SetEmailAccountDirection(ref emailAccountInfo);

            // Preset providers only read the XML when at least one direction is on, so a form with
            // both off keeps the base values.
            if (IsAutoSelectedEmailProvider())
            {
                if(chkSend.Checked || chkReceive.Checked)
                ReadValuesFromXml(isImapServer, emailAccountInfo);
            }
            else
            {
                if (IsSmtpSelectedFromUI())
                {
                    ReadSmtpSettingsFromUI(emailAccountInfo);
                }

                if (IsImapSelectedFromUI())
                {
                    ReadImapSettingsFromUI(emailAccountInfo);
                    emailAccountInfo.IsImapServer = true;
                }
                else if (IsPopSelectedFromUI())
                {
                    ReadPopSettingsFromUI(emailAccountInfo);
                    emailAccountInfo.IsImapServer = false;
                }
            }

            emailAccountInfo.DownloadBackground = chkDownloadBackground.Checked.Value ? "Y" : "N";
            // -1 stands for no size limit when the checkbox is off; otherwise the dropdown value
            // is used, for example "1024" becomes 1024.
            emailAccountInfo.DownloadMessageSize = chkSizeLimit.Checked == true ? Convert.ToInt32(ddlSizeLimit.SelectedValue) : -1;
            // Set after the XML step on purpose, so the dropdown value always wins over the flag
            // the SMTP extractor computed.
            emailAccountInfo.SpamThrottling = Convert.ToInt32(ddlSpamThrottling.SelectedValue);
            return emailAccountInfo;
        }

        private bool IsAutoSelectedEmailProvider()
        {
            // "1" is the manual-entry choice; every other value, including the "-1" placeholder,
            // counts as a preset provider.
            return radComboSelect.SelectedValue != "1";
        }

        private bool IsImapSelectedFromUI()
        {
            // IMAP only counts when receiving is on, whatever the radio says.
            return chkReceive.Checked && radioImap.Checked;
        }
        private bool IsPopSelectedFromUI()
        {
            return chkReceive.Checked && radioPop.Checked;
        }
        private bool IsSmtpSelectedFromUI()
        {
            return chkSend.Checked;
        }

        /// <summary>
        /// Security "N" or "S" follows the radios; if neither radio is checked the existing value
        /// stays.
        /// </summary>
        private void ReadImapSettingsFromUI(EmailAccountInfo emailAccountInfo)
        {
            emailAccountInfo.ServerName = txtImapHost.Text.Trim();
            emailAccountInfo.PortNumber = txtImapPortNum.Text.SafeInt(0);
            if (radImapNone.Checked)
            {
                emailAccountInfo.InserverSecurity = "N";
            }
            else if (radImapSSL.Checked)
            {
                emailAccountInfo.InserverSecurity = "S";
            }
        }

        private void ReadPopSettingsFromUI(EmailAccountInfo emailAccountInfo)
        {
            emailAccountInfo.ServerName = txtPopHost.Text.Trim();
            emailAccountInfo.PortNumber = txtPopPortNum.Text.SafeInt(0);
            if (radPopNone.Checked)
            {
                emailAccountInfo.InserverSecurity = "N";
            }
            else if (radPopSSL.Checked)
            {
                emailAccountInfo.InserverSecurity = "S";
            }
        }

        /// <summary>
        /// With none of the three radios checked, OutserverSecurity keeps its current value.
        /// </summary>
        private void ReadSmtpSettingsFromUI(EmailAccountInfo emailAccountInfo)
        {
            emailAccountInfo.OutgoingServerName = txtSmtpHost.Text.Trim();
            if (radSMTPNone.Checked)
            {
                emailAccountInfo.OutserverSecurity = "N";
            }
            else if (radSMTPSSL.Checked)
            {
                emailAccountInfo.OutserverSecurity = "S";
            }
            else if (radSMTPStartTLS.Checked)
            {
                emailAccountInfo.OutserverSecurity = "T";
            }

            emailAccountInfo.OutserverPortNumber = txtSMTPPort.Text.SafeInt(0);
        }

        /// <summary>
        /// Deletes the account for the current user and then redirects. A non-zero delete result
        /// counts as failure and writes an error notice before the redirect. If SetNewLog returns
        /// null, nothing is deleted and the page stays.
        /// </summary>
        private void BtnReset_Click(object sender, EventArgs e)
        {
            var log = AppSettings.SetNewLog("DeleteEmailAccount");
            if (log != null)
            {
                var result = new EmailDB().DeleteEmailAccount(emailAccountId, SessionSettings.UserId, log);
                if (result != 0)
                {
                    notifyMsg.Text = ocr["There was an error in deleting the email account. Please contact "] + AppSettings.AdminEmailAddress;
                }
                Response.Redirect(ocr.AppPath("desktop/email/NewEditAccounts.aspx"));
            }
        }

        /// <summary>
        /// Handlers are wired before base.OnInit raises the Init event, which is what lets
        /// Page_Init run at all.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Both save buttons share one handler. OnTestAccount and BtnReset_Click are private, so
        /// this wiring is the only way they are reached.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            btnSave.Command += new CommandEventHandler(BtnSave_Command);
            topSaveBtn.Command += new CommandEventHandler(BtnSave_Command);
            btnTestAccount.Command += new CommandEventHandler(OnTestAccount);
            btnReset.Click += new EventHandler(BtnReset_Click);
        }
    }
}
