/*
 * Handles the return from Google sign-in. On the first load it builds a GoogleAuthorize from the
 * query string, looks up the account by the Google email, and then does one of three things: signs
 * the user in, sends them to password confirmation, or leaves a registration form filled with the
 * Google profile. _googleAuthorize is set only on that first request, so
 * PopulateFieldsAndViewState copies the names, domain, refresh token and email into ViewState and
 * Session for the postbacks. Registering creates the account with a random password, links it to
 * Google, opens a login session, mails the password and issues the forms cookie, while errors
 * replace the registration table with the notify table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Security;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.DeviceSync;
using LorriLia.DBLayer.Framework;
using LorriLia.Tools.Utility;
using LorriLia.Utils;
using System.Net;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General.OAuth2.Google
{
    public class Login : OCBase
    {
        /// <summary>
        /// Assigned only in Page_Load on a non-postback request, so on postbacks it stays null and
        /// the click handlers must read the ViewState and Session copies instead.
        /// </summary>
        private GoogleAuthorize _googleAuthorize;
        /// <summary>
        /// Used as the initial package of the package control, as the package for which
        /// SaveGoogleUser skips SaveApplicationData, and as the suite id passed with the invitation
        /// email.
        /// </summary>
        private const int PremiumSuiteId = 9;
        protected string clientId;
        protected string clientSecret;
        private ConfigureInfo configureInfo;
        protected DBLayer.DeviceSync.DeviceSyncDB deviceSyncDb;
        protected Log log;
        protected UserControl.Notify notifyMsg;
        protected OCPackageControl ocPackageCtrl;
        protected OCResources ocr;
        private ProfileDB profileDb;
        public string indexHtml = string.Empty;
        protected System.Web.UI.HtmlControls.HtmlGenericControl Body;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected OCScriptManager ScriptManager1;
        protected System.Web.UI.HtmlControls.HtmlTable tblnotify;
        protected System.Web.UI.WebControls.Button btnTopCancel;
        protected System.Web.UI.HtmlControls.HtmlTable tblRegister;
        protected System.Web.UI.WebControls.Label lblName;
        protected System.Web.UI.WebControls.TextBox txtName;
        protected System.Web.UI.WebControls.Label lblEmail;
        protected System.Web.UI.WebControls.TextBox txtEmail;
        protected OcButton btnRegister;
        protected System.Web.UI.WebControls.LinkButton btnCancel;
        protected System.Web.UI.HtmlControls.HtmlTable tblAddUsers;
        protected System.Web.UI.WebControls.Button btnNext;
        protected System.Web.UI.WebControls.Button btnLogin;

        #region Page events
        /// <summary>
        /// The handlers are attached before base.OnInit raises the Init event, so Page_Init is
        /// among the handlers that run for it.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Page.Init += Page_Init;
            Page.Load += Page_Load;
            btnCancel.Click += BtnCancelClick;
            btnTopCancel.Click += BtnCancelClick;
            btnRegister.Click += BtnRegisterClick;
            btnNext.Click += BtnNext_Click;
            btnLogin.Click += BtnLogin_Click;
        }

        /// <summary>
        /// Runs on every request, postbacks included, so the resources, database helpers and log
        /// also exist for the click handlers.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            deviceSyncDb = new LorriLia.DBLayer.DeviceSync.DeviceSyncDB();
            profileDb = new ProfileDB();
            log = AppSettings.SetNewLog("OAuthProvider");
            SetPackageInfo();
        }

        /// <summary>
        /// A fresh AccountingInfo is assigned on every request, while the edition and package
        /// defaults and the package combo are set only on the first load and are left to the
        /// control on postbacks.
        /// </summary>
        private void SetPackageInfo()
        {
            ocPackageCtrl.AccountingInfo = new AccountingInfo();
            if (!Page.IsPostBack)
            {
                ocPackageCtrl.CurrentEdition = BusinessLayer.Application.Constants.EditionId.Trial;
                ocPackageCtrl.CurrentPackage = PremiumSuiteId; // premium suite id;
                ocPackageCtrl.ShowHeading = false;
                ocPackageCtrl.LoadAllPackages = true;
                ocPackageCtrl.IsPostBackRequired = false;
                ocPackageCtrl.LoadPackageCombo();
                ocPackageCtrl.SelectedEdition = (int)BusinessLayer.Application.Constants.EditionId.Premium;
                if (!string.IsNullOrEmpty(Request.QueryString["isFree"])) 
                    ocPackageCtrl.CurrentEdition = BusinessLayer.Application.Constants.EditionId.Trial;

            }
           
        }
        #endregion

        #region event handlers
        /// <summary>
        /// Only the first request does the Google work; postbacks come from the buttons, whose
        /// handlers run on the values stored in ViewState and Session.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Page.IsPostBack) return;
            Page.Header.DataBind();


            try
            {
                // The comingFrom value passed here decides below whether a missing account is an
                // error or a registration case.
                _googleAuthorize = new GoogleAuthorize(log, Request.QueryString,ClientInfo.ScopeGoogleBasic, GetComingFrom(),0, false);
                var userDb = new LorriLia.DBLayer.Account.UserDB();
                int userId = userDb.GetUserIdFromEmail(_googleAuthorize.UserInfo.Email, false);


                // Filled before the existence check so that, when no account matches, the
                // registration form already shows the Google email and name.
                PopulateFieldsAndViewState();

                // For an unknown email, a "GoogleLogin" flow throws into the catch below and shows
                // the error, while a "GoogleApps" flow returns and leaves the registration form
                // for the user.
                if (!IsUserPresent(userId))
                {
                    if (_googleAuthorize.ComingFrom == "GoogleLogin")
                        throw new Exception("User " + _googleAuthorize.UserInfo.Email + " does not exist in the LorriLia Database");

                    return;
                }
                LoginProcess(userId);

            }
            catch (Exception ex)
            {
                    // Any failure in the Google handshake, the lookup or the login replaces the
                    // registration table with the notify table, prefixing the exception message.
                    tblRegister.Visible = false;                    
                    notifyMsg.Text = "Google could not authenticate you with LorriLia. "+ex.Message;
                    notifyMsg.Visible = true;
                    tblnotify.Visible = true;
            }
        }       


        private bool IsUserPhotoPresent(int userId)
        {
            var documentDB = new DocumentDB();
            string photoId = documentDB.GetDocumentPhotoId(userId, (int)BusinessLayer.Application.Constants.IconType.UserPortraitPhoto, (int)Constants.ReferenceType.AccountPhoto);
            DataSet set = documentDB.GetAttachedDocs(photoId, true, SessionSettings.GetConfigureInfo());
            return set.Tables[0].DefaultView.Count > 0;
        }
        /// <summary>
        /// Any non-empty comingFrom query value gives "GoogleLogin"; a missing or empty one gives
        /// "GoogleApps".
        /// </summary>
        private string GetComingFrom()
        {
            return string.IsNullOrEmpty(Request.QueryString["comingFrom"])
                       ? "GoogleApps"
                       : "GoogleLogin";
        }

        /// <summary>
        /// The user lookup returns Constants.NotAvailable when no account has the email.
        /// </summary>
        private bool IsUserPresent(int userId)
        {
            return (userId != Constants.NotAvailable);
        }

        

        /// <summary>
        /// Performs the same display switch as the Page_Load catch, but shows the caller's text as
        /// given.
        /// </summary>
        private void ShowError(string errorText)
        {
            notifyMsg.Text = errorText;
            notifyMsg.Visible = true;
            tblRegister.Visible = false;
            tblnotify.Visible = true;
        }

        /// <summary>
        /// The refresh token and email go to Session and the names and domain to ViewState;
        /// BtnRegisterClick, SendInvitationEmail and RegisterUser read them back on the postback.
        /// </summary>
        private void PopulateFieldsAndViewState()
        {
            txtEmail.Text = _googleAuthorize.UserInfo.Email;
            txtName.Text = _googleAuthorize.UserInfo.FullName;
            ViewState["firstname"] = _googleAuthorize.UserInfo.FirstName;
            ViewState["lastname"] = _googleAuthorize.UserInfo.LastName;
            ViewState["domain"] = _googleAuthorize.Domain;
            Session["googleRefreshToken"] = _googleAuthorize.RefreshToken;
            Session["googleEmail"] = _googleAuthorize.UserInfo.Email;
        }

        /// <summary>
        /// An account not yet linked to Google must confirm its password first, and a linked one is
        /// signed in directly. Errors are logged and rethrown with the original as inner exception,
        /// so Page_Load's catch displays them.
        /// </summary>
        private void LoginProcess(int userId)
        {
            log.WriteMethod();
            try
            {
                if (!deviceSyncDb.IsUserLinked(_googleAuthorize.UserInfo.Email, "Google"))
                {
                    ConfirmUserWithPasswordVerification(userId);
                }
                else
                {
                    CreateLoginSession(userId);
                }
            }
            catch (Exception err)
            {
                log.WriteError("LoginProcess", err.Message, null);
                throw new Exception(err.Message, err);
            }
        }

        /// <summary>
        /// Stores the configuration loaded for the user under the application's session key, then
        /// issues a persistent forms-authentication cookie for SessionSettings.EmailAddress and
        /// redirects. Exceptions are only logged, so callers carry on as if it had succeeded.
        /// </summary>
        private void CreateLoginSession(int usersId)
        {
            try
            {
                log.WriteMethod();
                configureInfo = profileDb.GetLoginSession(usersId);
                Session[Constants.LorriLiaSessionName] = configureInfo;
                FormsAuthentication.RedirectFromLoginPage(SessionSettings.EmailAddress, true);
                log.WritePass("CreateLoginSession", "Succesfully created login session");
            }
            catch (Exception err)
            {
                log.WriteError("CreateLoginSession", "Error while creating login session: " + err.Message, null);
            }
        }

        /// <summary>
        /// The order matters. The account and its ids must exist before linking, the session must
        /// exist before BtnLogin_Click (which does nothing without one), and the password generated
        /// here is the one mailed to the user. Any exception stops the chain and is shown through
        /// ShowError.
        /// </summary>
        protected void BtnRegisterClick(object sender, EventArgs e)
        {
            try
            {
                var generalDb = new GeneralDB();
                string password = generalDb.GetRandomPassword(ocr);
                int outUserId, outGroupId;
                SaveGoogleUser(password, out outUserId, out outGroupId);
                // If the email is already linked to Google, the stored provider details are
                // updated with this sign-in's domain and refresh token instead of adding a new
                // link.
                if (!deviceSyncDb.IsUserLinked(txtEmail.Text.Trim(), "Google"))
                    deviceSyncDb.LinkUserToOAuthProvider(outUserId, txtEmail.Text.Trim(),
                        "Google", (string)ViewState["domain"], (string)Session["googleRefreshToken"]);
                else
                {
                    deviceSyncDb.SetUserProviderDetails((string)Session["googleEmail"], "Google",
                        (string)ViewState["domain"], (string)Session["googleRefreshToken"]);
                }
                CreateLoginSession(outUserId);
                SendInvitationEmail(password);
                // Issues the forms-authentication cookie for the session email and redirects.
                BtnLogin_Click(sender, e);
            }
            catch (Exception exception)
            {
                ShowError(@"Unable to register user: " + exception.Message);
            }
        }

        /// <summary>
        /// Builds the full name from the first and last names kept in ViewState, so it only works
        /// on a request after PopulateFieldsAndViewState has stored them.
        /// </summary>
        private void SendInvitationEmail(string password)
        {
            var inviteMemberDb = new InviteMemberDB();
            inviteMemberDb.SendInvitationEMail(PremiumSuiteId, OCConvert.ToFullName(ViewState["firstname"].ToString(), ViewState["lastname"].ToString()), txtEmail.Text.Trim(), string.Empty, password, SessionSettings.GetConfigureInfo());
        }

        /// <summary>
        /// Packs the identity into one comma-separated string, for example
        /// "email=…,userId=42,domain=…,provider=Google". It encrypts that string, Base64-encodes
        /// the result and passes it as the id query value of the confirmation page. When the access
        /// token is null, the empty string is encrypted instead.
        /// </summary>
        private void ConfirmUserWithPasswordVerification(int userId)
        {

            string args = string.Empty;
            if (_googleAuthorize.AccessToken != null)
            {
                args = "email=" + txtEmail.Text.Trim() +
                       ",userId=" + userId + ",domain=" + _googleAuthorize.Domain + ",provider=Google";
            }
            string encryptedString = BaseConversion.ToBase64String(OCSecurity.EncryptString(args), true);
            Response.Redirect(ocr.AppPath("general/devicesync/ConfirmPassword.aspx?id=" + encryptedString));
        }

        /// <summary>
        /// Both ids start as Constants.NotAvailable and are filled by RegisterUser. Profiles are
        /// set either way, but application data is written only when both ids came back and the
        /// selected package is not PremiumSuiteId.
        /// </summary>
        private void SaveGoogleUser(string password, out int adminUserId, out int adminGroupId)
        {
            log.WriteMethod();

            adminUserId = Constants.NotAvailable;
            adminGroupId = Constants.NotAvailable;
            string ip;
            string referrer;
            string url;
            GetReferringParameters(out ip, out referrer, out url);
            int partnerId = -1;           
            RegisterUser(password, ref adminUserId, ref adminGroupId, partnerId, ip, url, referrer);
            SetProfiles(adminUserId, adminGroupId);

            if (adminGroupId != Constants.NotAvailable && adminUserId != Constants.NotAvailable)
            {
                if (ocPackageCtrl.SelectedPackage != PremiumSuiteId)
                    SaveApplicationData(adminUserId, adminGroupId);
            }
        }

        /// <summary>
        /// Reads, changes and writes back two profiles so the contacts and timesheet apps do not
        /// treat the new user as a first-time visitor.
        /// </summary>
        private static void SetProfiles(int adminUserId, int adminGroupId)
        {
            var crmDB = new ProfileDB();
            CRMUserProfile crmProfile = crmDB.GetCRMUserProfile(adminUserId, adminGroupId, BusinessLayer.Framework.Constants.ApplicationType.CRMContactsApp);
            crmProfile.IsFirstTimeContactAccessing = false;
            crmDB.SetCRMUserProfile(adminUserId, adminGroupId, crmProfile, BusinessLayer.Framework.Constants.ApplicationType.CRMContactsApp);
            TimesheetUserProfile SpmProfile = crmDB.GetTimesheetUserProfile(adminUserId, adminGroupId);
            SpmProfile.IsFirstTimeTimesheetAccessing = false;
            crmDB.SetTimesheetUserProfile(adminUserId, adminGroupId, SpmProfile);
        }

        /// <summary>
        /// Uses the ViewState names and domain with the email textbox. A database failure is logged
        /// and rethrown as an OCException of type FailedToSaveRecord, with the original as inner
        /// exception.
        /// </summary>
        private void RegisterUser(string password, ref int adminUserId, ref int adminGroupId, int partnerId, string ip, string url, string referrer)
        {
            try
            {
                new MainDB().RegisterUser(ViewState["firstname"].ToString(), ViewState["lastname"].ToString(), txtEmail.Text, string.Empty, password, string.Empty, (string)ViewState["domain"],
                    "O", AppSettings.ServerTimeZoneId, AppSettings.ServerTimeZoneId, null, string.Empty, partnerId,
                    true, ip, url, referrer, out adminUserId, out adminGroupId, ocPackageCtrl.SelectedEdition, ocPackageCtrl.SelectedPackage, true);
            }
            catch (Exception err)
            {
                log.WriteError("RegisterUser", err.Message, null);
                throw new OCException(ExceptionType.FailedToSaveRecord, err);
            }
        }


        /// <summary>
        /// Builds a list of application ids from the selected package, then writes a block flag for
        /// each of the user's application rows. Ids in the list get true, and all others keep their
        /// managerBit value.
        /// </summary>
        public void SaveApplicationData(int usersId, int groupId)
        {
            GeneralUserProfile userProfile = profileDb.GetGeneralUserProfile(usersId);
            DataTable appTable = new ApplicationDB().GetApplications(usersId);
            List<int> lstAppIdsEnabled = new List<int>();

            // Each test adds its group whenever the package is not the named listing. For example,
            // a package equal to GoldSuite but to neither Launch nor BasicSuite gets the six ids
            // of the first group plus CaseManagement. ProjectManagement can be added twice, which
            // does not change the Contains check below.
            if (ocPackageCtrl.SelectedPackage != (int)BusinessLayer.Application.Constants.ListingType.Launch)
            {
                lstAppIdsEnabled.Add((int)BusinessLayer.Application.Constants.ApplicationId.CRMContacts);
                lstAppIdsEnabled.Add((int)BusinessLayer.Application.Constants.ApplicationId.CRMProjects);
                lstAppIdsEnabled.Add((int)BusinessLayer.Application.Constants.ApplicationId.CRMDeals);
                lstAppIdsEnabled.Add((int)BusinessLayer.Application.Constants.ApplicationId.Timesheet);
                lstAppIdsEnabled.Add((int)BusinessLayer.Application.Constants.ApplicationId.ProjectManagement);
                lstAppIdsEnabled.Add((int)BusinessLayer.Application.Constants.ApplicationId.ActiveSales);
            }
            if (ocPackageCtrl.SelectedPackage != (int)BusinessLayer.Application.Constants.ListingType.GoldSuite)
            {
                lstAppIdsEnabled.Add((int)BusinessLayer.Application.Constants.ApplicationId.MembershipManagement);
                lstAppIdsEnabled.Add((int)BusinessLayer.Application.Constants.ApplicationId.Cases);
                lstAppIdsEnabled.Add((int)BusinessLayer.Application.Constants.ApplicationId.Documentum);
                lstAppIdsEnabled.Add((int)BusinessLayer.Application.Constants.ApplicationId.ProjectManagement);
                lstAppIdsEnabled.Add((int)BusinessLayer.Application.Constants.ApplicationId.LeaveManagement);
            }
            if (ocPackageCtrl.SelectedPackage != (int)BusinessLayer.Application.Constants.ListingType.BasicSuite)
            {
                lstAppIdsEnabled.Add((int)BusinessLayer.Application.Constants.ApplicationId.CaseManagement);
            }
            var accountDb = new AccountDB();

            foreach (DataRow row in appTable.Rows)
            {
                bool block;
                if (lstAppIdsEnabled.Contains(Convert.ToInt32(row["id"])))
                    block = true;
                else
                    block = (bool)row["managerBit"];
                accountDb.UpdateAccountApplicationBlockForManager(usersId, (int)row["id"], block);
            }

            userProfile.LastVisitedApplicationId = 14;

            log.WriteInfo("Profile::SetGeneralUserProfile", "Setting user profile");
            profileDb.SetGeneralUserProfile(usersId, userProfile);
            log.WritePass("Profile::SetGeneralUserProfile", "Successfully - set user profile");
        }


        protected void BtnCancelClick(object sender, EventArgs e)
        {
            SessionOver();
        }

        /// <summary>
        /// All three outputs start empty, and any exception is swallowed, keeping whatever was set
        /// before it. If the reverse DNS lookup throws, ip keeps the raw Remote_Host value, since
        /// the concatenation fails before the assignment. On success ip holds the address followed
        /// by the host name in parentheses.
        /// </summary>
        protected void GetReferringParameters(out string ip, out string referrer, out string url)
        {
            ip = string.Empty;
            referrer = string.Empty;
            url = string.Empty;
            try
            {
                HttpCookie httpCookie = Request.Cookies["999456"];
                if (httpCookie != null)
                {
                    referrer = HttpUtility.UrlDecode(httpCookie.Value);
                }
                httpCookie = Request.Cookies["999776"];
                if (httpCookie != null)
                {
                    url = HttpUtility.UrlDecode(httpCookie.Value);
                }
                ip = Request.ServerVariables["Remote_Host"];
                if (ip != null)
                {
                    ip = ip + "(" + Dns.GetHostEntry(ip).HostName + ")";
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Uses the session email, as CreateLoginSession does, and only when a login session exists.
        /// </summary>
        private void BtnLogin_Click(object sender, EventArgs e)
        {
            if (!SessionSettings.IsSessionExists()) return;
            FormsAuthentication.RedirectFromLoginPage(SessionSettings.EmailAddress, true);
        }

        private void BtnNext_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath("general/devicesync/GoogleApps.aspx"));
        }

        #endregion
	}
}
