/*
 * Lets a user confirm their password before their account is linked to an OAuth provider and
 * signed in. Every request, postbacks included, decrypts the "id" query parameter into an email,
 * user id, domain and provider, and shows the email on the page. The confirm button validates the
 * password against that email. Result codes 0 and 1 link the user to the provider if needed, store
 * the login session and redirect through forms authentication; any other code shows the error. The
 * page header and footer HTML come from login parameters for an account taken from app settings or
 * a cookie.
 */
using System;
using System.Web.Security;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.DeviceSync;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Oem;
using LorriLia.Tools.Utility;
using LorriLia.UserControl;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General.DeviceSync
{
    public class ConfirmPassword : System.Web.UI.Page
    {
        #region Protected fields

        protected LorriLia.Tools.Utility.Log Log;
        protected DeviceSyncDB deviceSyncDb;
        protected OCResources OcResources;
        protected string[] QueryStringValues;

        public LorriLia.UserControl.Notify error;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Literal litHeader;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divLeftSide;
        protected System.Web.UI.WebControls.Label lbl2;
        protected System.Web.UI.WebControls.Literal litLogin;
        protected System.Web.UI.HtmlControls.HtmlInputPassword txtPassword;
        protected LorriLia.Component.Web.UI.OcButton btnRegister;
        protected System.Web.UI.WebControls.LinkButton btnCancel;
        protected System.Web.UI.WebControls.Literal pageFooter;

        #endregion

        #region Method of this page

        /// <summary>
        /// Stays -1 unless HeaderPart resolves an account. It is passed as -1 to GetLoginParameters
        /// when the cookie is absent, cannot be decrypted, or the request is a postback.
        /// </summary>
        private int _accountId = -1;
        private int _userId = -1;
        private string _acctStr;
        private string _email;
        private string _domain;
        private string _provider;

        protected void Page_Load(object sender, EventArgs e)
        {
            this.Log = AppSettings.SetNewLog("OAuthProvider");
            this.HeaderPart();
            OcResources = new OCResources();
            deviceSyncDb = new DeviceSyncDB();

            // These fields are not persisted between requests, so they must be parsed here on
            // every load, postbacks included, before BtnConfirmClick uses them.
            var id = Request.QueryString["id"];
            // The parameter is base64-decoded and then decrypted into comma-separated key=value
            // pairs in a fixed order: email, user id, domain, provider.
            string resString = OCSecurity.DecryptString(BaseConversion.FromBase64String(id, true));

            string[] dvalues = resString.Split(',');

            // Only the text after the first '=' of each pair is kept, and the key names are
            // ignored. For "k=7", Split('=')[1] is "7" and _userId becomes 7.
            _email = dvalues[0].Split('=')[1];
            _userId = Convert.ToInt32(dvalues[1].Split('=')[1]);
            _domain = dvalues[2].Split('=')[1] ?? string.Empty;
            _provider = dvalues[3].Split('=')[1] ?? string.Empty;

            this.litLogin.Text = _email;
        }

        protected void BtnConfirmClick(object sender, EventArgs e)
        {
            Log.WriteEvent("Confirm event", "This event will confirm the password");
            this.Page.Validate();


            string errorMessage;
            // litLogin.Text holds _email, which Page_Load set.
            var resultCode = this.ValidateLogin(litLogin.Text, txtPassword.Value, out errorMessage);

            // first try to login, validate the password
            if (resultCode >= 0 && resultCode <= 1)
            {
                // confirm login
                if (!deviceSyncDb.IsUserLinked(_email, _provider))
                {
                    // Links only when this email and provider pair is not already linked, so a
                    // repeat confirmation does not add a second link.
                    deviceSyncDb.LinkUserToOAuthProvider(_userId, _email, _provider, _domain,"");
                }

                // create the session save the session state
                CreateLoginSession(Convert.ToInt32(_userId));
            }
            else
            {
                // The message comes from ValidateUserLogin, or from the exception text that
                // ValidateLogin caught.
                error.Text = errorMessage;
                error.Visible = true;
            }
        }

        /// <summary>
        /// The session entry is stored before the redirect, so the next page finds it under
        /// Constants.LorriLiaSessionName; the true argument makes the forms authentication cookie
        /// persistent.
        /// </summary>
        private void CreateLoginSession(int usersId)
        {
            var profileDb = new ProfileDB();
            var configureSession = profileDb.GetLoginSession(usersId);
            this.Session.Add(Constants.LorriLiaSessionName, configureSession);

            FormsAuthentication.RedirectFromLoginPage(SessionSettings.EmailAddress, true);
            Log.WritePass("Confirmation of password", "success");
        }

        /// <summary>
        /// Validates the login.
        /// </summary>
        /// <param name="emailAddress">The email address.</param>
        /// <param name="password">The password.</param>
        /// <param name="errMessage"></param>
        /// <returns> -2 -- "Not Exists", -1 --"Invalid ", 0 -- "Invalid Login", 1 -- "None Sub Account", 2 -- "None", 3 -- "None Other Sub-Account", 4--"Expired"</returns>
        protected int ValidateLogin(string emailAddress, string password, out string errMessage)
        {
            // This value is returned when ValidateUserLogin throws, together with the exception
            // message.
            int loginResultCode = Constants.NotAvailable;

            Log.WriteMethod();

            try
            {
                var mainDb = new MainDB();
                loginResultCode = mainDb.ValidateUserLogin(emailAddress, password, false, out errMessage);
                Log.WritePass("ValidateUserLogin", "Success");
            }
            catch (Exception loginExcp)
            {
                Log.WriteError("ValidateUserLogin", "Error:" + loginExcp.Message);
                errMessage = loginExcp.Message;
            }
            return loginResultCode;
        }

        protected void HeaderPart()
        {
            LoginSetupInfo loginSetup = null;

            // The account is only resolved on the first request; on postback _accountId stays -1.
            if (!Page.IsPostBack)
            {
                if (LorriLia.Utils.AppSettings.BoxVersion)
                {
                    _accountId = 1;
                }
                else
                {
                    var cookie = Request.Cookies["OcLogin"];
                    var id = cookie?.Values["DefaultAccount"];
                    if (!string.IsNullOrEmpty(id))
                    {
                        _acctStr = cookie.Values["DefaultAccount"];
                        try
                        {
                            // The cookie holds the account id as URL-safe base64 encrypted text.
                            // Any decoding, decryption or parse failure is swallowed and leaves
                            // -1.
                            _accountId = Convert.ToInt32(
                                OCSecurity.DecryptString(BaseConversion.FromBase64UrlSafeString(_acctStr)));
                        }
                        catch
                        {
                        }
                    }
                }
            }

            // Header and footer are filled only when a connection string is configured.
            if (LorriLia.Utils.AppSettings.GetConnectionString() != string.Empty)
            {
                OemDB oemDb = new OemDB();
                oemDb.GetLoginParameters(ref loginSetup, _accountId);
                pageFooter.Text = loginSetup.FooterHtml;
                litHeader.Text = loginSetup.HeaderHtml;
            }
        }

        protected void BtnCancelClick(object sender, EventArgs e)
        {
            Response.Redirect(OcResources.AppPath(AppSettings.ApplicationEndingProgram));
        }

        /// <summary>
        /// The handlers are attached before base.OnInit, so Load and the button clicks reach this
        /// class's methods.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            btnRegister.Click += new EventHandler(BtnConfirmClick);
            btnCancel.Click += new EventHandler(BtnCancelClick);
        }

        #endregion
    }
}
