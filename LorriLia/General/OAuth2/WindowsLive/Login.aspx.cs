/*
 * Handles the Windows Live sign-in callback. It builds a WindowsLiveAuthorize from the query
 * string, looks up the user id for its email and, when one exists, signs that user in. An account
 * already linked to WindowsLive gets a session at once. An unlinked one is redirected to a
 * password confirmation page, with its details encrypted in the URL. An unknown email raises a
 * visible error only when ComingFrom is "WindowsLiveLogin"; otherwise the page renders without a
 * message. Page_Init must run before Page_Load so the log and database objects exist.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.DBLayer;
using DB = LorriLia.DBLayer.Account.UserDB;
using LorriLia.Utils;
using LorriLia.UserControl;
using LorriLia.DBLayer.DeviceSync;
using Constants = LorriLia.Utils.Constants;
using LorriLia.DBLayer.Account;
using LorriLia.Tools.Utility;

namespace LorriLia.General.OAuth2.WindowsLive {
    public class Login : OCBase {
        protected string clientId;
        protected string clientSecret;
        private LorriLia.Utils.ConfigureInfo configureInfo;
        protected LorriLia.DBLayer.DeviceSync.DeviceSyncDB deviceSyncDb;
        protected Log log;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected OCPackageControl ocPackageCtrl;
        protected LorriLia.Utils.OCResources ocr;
        private LorriLia.DBLayer.Framework.ProfileDB profileDb;
        protected System.Web.UI.HtmlControls.HtmlGenericControl Body;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.HtmlControls.HtmlTable tblnotify;
        protected System.Web.UI.WebControls.Button btnTopCancel;
        /// <summary>
        /// Set in Page_Load and read later by LoginProcess and ConfirmUserWithPasswordVerification,
        /// so those methods rely on it having been built first.
        /// </summary>
        private WindowsLiveAuthorize _windowsLiveAuthorize;
        public string indexHtml = string.Empty;

        protected void Page_Init(object sender, System.EventArgs e) {
            this.ocr = new LorriLia.Utils.OCResources();
            this.deviceSyncDb = new LorriLia.DBLayer.DeviceSync.DeviceSyncDB();
            this.profileDb = new LorriLia.DBLayer.Framework.ProfileDB();
            this.log = AppSettings.SetNewLog("OAuthProvider");
        }

        protected void Page_Load(object sender, System.EventArgs e) {
            // Only the first request processes the callback; postbacks such as the cancel button
            // skip authorization entirely.
            if (Page.IsPostBack) return;

            Page.Header.DataBind();
            try {
                this._windowsLiveAuthorize = new WindowsLiveAuthorize(this.log, Request.QueryString, ClientInfo.ScopeWindowsLiveBasic, "WindowsLiveLogin");
                var userDB = new UserDB();
                int userId = userDB.GetUserIdFromEmail(this._windowsLiveAuthorize.UserInfo.Email, false);
                if (!IsUserPresent(userId)) {
                    //OC-1519
                    if (this._windowsLiveAuthorize.ComingFrom == "WindowsLiveLogin") {
                        throw new Exception("User " + this._windowsLiveAuthorize.UserInfo.Email + " does not exist in the LorriLia Database");
                    }
                    // For any other ComingFrom value, an unknown user ends the load quietly and no
                    // notice is shown.
                    return;
                }

                this.LoginProcess(userId);
            }
            catch (Exception ex) {
                // Failures from the authorize step, the unknown-user check and LoginProcess, which
                // rethrows after logging, all end here as one visible message.
                this.notifyMsg.Text = "Windows Live could not authenticate you with LorriLia. " + ex.Message;
                this.notifyMsg.Visible = true;
                this.tblnotify.Visible = true;
            }
        }

        private bool IsUserPresent(int userId) {
            // A user counts as present when the lookup returned anything other than the
            // Constants.NotAvailable sentinel.
            return userId != Constants.NotAvailable;
        }

        private void ShowError(string errorText) {
            this.notifyMsg.Text = errorText;
            this.notifyMsg.Visible = true;
            this.tblnotify.Visible = true;
        }

        /// <summary>
        /// Logs the specified user on to the application.
        /// </summary>
        private void LoginProcess(int userId) {
            log.WriteMethod();
            try {
                // The linked check is keyed on the provider email rather than the user id; only a
                // linked email skips password confirmation.
                if (!deviceSyncDb.IsUserLinked(this._windowsLiveAuthorize.UserInfo.Email, "WindowsLive")) {
                    this.ConfirmUserWithPasswordVerification(userId);
                }
                else {
                    this.CreateLoginSession(userId);
                }
            }
            catch (Exception ex) {
                log.WriteError("LoginProcess", ex.Message, null);
                // Rethrows with the same message so Page_Load can show it, keeping the caught
                // exception as the inner exception.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Creates the login session.
        /// </summary>
        /// <param name="usersId">The users id</param>
        /// <returns>void</returns>
        private void CreateLoginSession(int usersId) {
            try {
                log.WriteMethod();
                // Loads the ConfigureInfo for the user and stores it under the LorriLia session
                // key before the forms ticket is issued.
                this.configureInfo = this.profileDb.GetLoginSession(usersId);
                HttpContext.Current.Session[Constants.LorriLiaSessionName] = this.configureInfo;
                // Issues a persistent forms-authentication cookie for SessionSettings.EmailAddress
                // and redirects to the return URL.
                FormsAuthentication.RedirectFromLoginPage(SessionSettings.EmailAddress, true);
                log.WritePass("CreateLoginSession", "Succesfully created login session");
            }
            catch (Exception ex) {
                // Failures here are only logged and not rethrown, so Page_Load shows no message
                // for them.
                log.WriteError("CreateLoginSession", "Error while creating login session: " + ex.Message, null);
            }
        }

        private void ConfirmUserWithPasswordVerification(int userId) {
            string nameValuePairs = string.Empty;
            // The payload is comma-separated key=value pairs, for example
            // email=<address>,userId=12,domain=<domain>,provider=WindowsLive. When AccessToken is
            // null the payload stays empty but is still encrypted and sent.
            if (this._windowsLiveAuthorize.AccessToken != null) {
                nameValuePairs = $"email={this._windowsLiveAuthorize.UserInfo.Email},userId={userId},domain={this._windowsLiveAuthorize.Domain},provider=WindowsLive";
            }

            // The encrypted payload is Base64-converted and passed as the id query parameter of
            // the confirmation page.
            string encyString = BaseConversion.ToBase64String(OCSecurity.EncryptString(nameValuePairs), true);
            Response.Redirect(this.ocr.AppPath("general/devicesync/ConfirmPassword.aspx?id=" + encyString));
        }

        protected void BtnCancelClick(object sender, EventArgs e) {
            SessionOver();
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Raises the Init event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(System.EventArgs e) {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Page.Init += new System.EventHandler(this.Page_Init);
            this.Page.Load += new System.EventHandler(this.Page_Load);
            this.btnTopCancel.Click += new System.EventHandler(this.BtnCancelClick);
        }
        #endregion
    }
}
