/*
 * Drives a multi-step sign-in page: a first post of email and password, then possibly an
 * authenticator code check, an enforced two-factor setup step, or a "don't ask again" opt-out.
 * Page_Init prepares the controls and may redirect to setup when configuration is needed.
 * Page_Load either forwards an existing session or, on a recognised button post, works out the
 * step and passes it to ProcessLogin. ProcessLogin keeps the email in ViewState and the password
 * in Session from the first step, so later steps reuse them. ValidateLogin either shows the next
 * panel and returns a negative code, or ends with the database login check. The current step lives
 * in ViewState "loginStep", and IsExpectedLoginStep checks it before any later step runs.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Google.Authenticator;
using LorriLia.BusinessLayer.Account;
using LorriLia.Component.EMail;
using LorriLia.Component.Web.UI;
using LorriLia.Configuration;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Oem;
using LorriLia.General;
using LorriLia.General.Login;
using LorriLia.UserControl;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia {

   #region Default
	/// <summary>
	/// Login page class; the Master property near the end narrows the master page to LoginMaster so
	/// the page can set the title, body onload script and side messages.
	/// </summary>
	public class Default : OCBase 
	{
        
		/// <summary>
		/// The "OcLogin" cookie holds Email, Popup and DefaultAccount values; it is created during
		/// Init and reused by SetLoginScreenCookie, so it exists before any login post is handled.
		/// </summary>
		protected OcCookie OcLoginCookie;
		protected AccountDB accountDb;
        protected OCResources ocr;
        /// <summary>
        /// Captured during Init and also shared through Context.Items under
        /// "QueryStringOfLoginPage" for other code in the same request.
        /// </summary>
        protected NameValueCollection queryStringOfLoginPage;
       
        protected OCScriptManager ScriptManager1;
        protected Notify error;
        protected OcCookieDetecter cookieDetector;
        /// <summary>
        /// Two-factor setup control for the enforced step; Page_Load checks its Verify and
        /// remind-later button unique ids to recognise those posts.
        /// </summary>
        protected TwoFaSetup ctrl2Fa1;
        
        

        protected System.Web.UI.HtmlControls.HtmlGenericControl divLeftSide;
      
		/// <summary>
		/// Carries the step name back to the server on the next post; GetCurrentStatus reads it
		/// only when the Login button was the submitter.
		/// </summary>
		protected HiddenField hdnCurrentState;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divLogin;
		protected Label lbl2;
		
		protected HtmlInputText txtLogin;
		protected System.Web.UI.HtmlControls.HtmlInputPassword txtPassword;
        protected System.Web.UI.HtmlControls.HtmlGenericControl lblShowPassword;
		
		
		protected HtmlInputSubmit btnSet;
		protected HtmlGenericControl div2FA;
		protected HtmlInputText txt2FACode;
		protected HtmlInputSubmit btn2faSubmit;
        protected LinkButton lnkDisable;

        protected HyperLink hypPrivacyPolicy;
        protected Literal litPrivacySeparator;
        protected HyperLink hypVersion;
        protected HtmlGenericControl divSaveEmailNPopup;
        protected System.Web.UI.WebControls.CheckBox chkSaveEmailCookie;
        protected System.Web.UI.WebControls.CheckBox chkPopup;

        
		protected System.Web.UI.HtmlControls.HtmlGenericControl divForgetPw;
		protected System.Web.UI.WebControls.Label lbl3;
		protected System.Web.UI.WebControls.LinkButton lnkForgotPw;

        protected System.Web.UI.HtmlControls.HtmlGenericControl externalAppsLoginDiv;
        protected System.Web.UI.WebControls.Label Label1;
        protected ImageButton imgBtnGoogle;
        protected ImageButton imgBtnWindowsLive;
        protected HtmlGenericControl divRightSide;
        protected Literal litMessage;
        protected Literal litMessage2;
        protected Literal litMessage3;

        /// <summary>
        /// True when the stored database version differs from the product version or site setup is
        /// flagged; any exception while reading these counts as configuration required.
        /// </summary>
        private bool IsLorriLiaConfigurationRequired
        {
            get
            {
                try
                {
                    return LorriLia.Tools.Utility.Constants.CompareVersion(Controller.LorriLiaDatabaseVersion, Constants.productVersion) != 0 ||
                        Controller.IsSiteSetupRequired;
                }
                catch
                {
                    return true;
                }
            }
        }

		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();
            queryStringOfLoginPage = Request.QueryString;
            Context.Items.Add("QueryStringOfLoginPage", queryStringOfLoginPage);
			// Redirects only when auto-upgrade is on and a non-empty link comes back; otherwise
			// Init carries on and the page renders normally.
			if(IsLorriLiaConfigurationRequired)
			{
				RedirectForNewInstallOrUpgrade();
			}
			
           
            ocr.IsUpgradingDatabase = false;
			accountDb = new AccountDB();

            SetVersionStringOnLoginPage();
            
            SetPageVariablesFromCookie();
            SetupLoginParameters();
            SetupScreenMessages();

            error.Visible = false;
            error.IsError = true;

            // onFormLoad is the focus script registered by writeSubmitScript during PreRender.
            Master.SetBodyOnLoad("onFormLoad()");
            Master.Title = "Contact Management (CRM), Timekeeping Software, Issue Tracker: LorriLia";
            // Runs after the cookie values are loaded, so a "login" query value overrides the
            // saved email.
            if (!string.IsNullOrEmpty(queryStringOfLoginPage["login"]))
            {
                txtLogin.Value = queryStringOfLoginPage["login"];
            }
            if (!string.IsNullOrEmpty(queryStringOfLoginPage["error"]))
            {
                error.Text = queryStringOfLoginPage["error"];
                error.Visible = true;
            }

            if (AppSettings.BoxVersion)
            {
                hypPrivacyPolicy.Visible = false;
                litPrivacySeparator.Visible = false;
            }
            // An empty setting means external logins are shown; otherwise the value is
            // lower-cased, so "ON" shows the buttons and "off" hides them.
            string externalLogin = string.IsNullOrEmpty(AppSettings.LoginThroughExternalApps)?"on": AppSettings.LoginThroughExternalApps.ToLower();
            externalAppsLoginDiv.Visible = externalLogin == "on";
		}

        private void SetVersionStringOnLoginPage()
        {
            hypVersion.Text = string.Format("Ver: {0}", Constants.productVersion);
            hypVersion.NavigateUrl = string.Format("{0}/web/releasenotes.html", AppSettings.LorriLiaWebSite);
        }
        
        private void SetPageVariablesFromCookie()
        {
            // The acctId query value is stored in the cookie as DefaultAccount, but only on the
            // first, non-postback load.
            string account = queryStringOfLoginPage["acctId"];
            
            OcLoginCookie = new OcCookie(Page, "OcLogin");
            // Prefill happens only on the first GET with a valid cookie, so postbacks keep
            // whatever the user typed.
            if (!Page.IsPostBack && OcLoginCookie.IsCookieValid)
            {
                OcLoginCookie.SetValue("DefaultAccount", account);
                OcLoginCookie.Save(Page);
                if (OcLoginCookie.IsCookiePresent)
                {
                    txtLogin.Value = OcLoginCookie.GetValue("Email");
                    // Convert.ToBoolean gives false for null and accepts "true"/"false" in any
                    // case; other text throws.
                    chkPopup.Checked = Convert.ToBoolean(OcLoginCookie.GetValue("Popup"));
                    // The save-email box starts checked only when a saved email was loaded.
                    chkSaveEmailCookie.Checked = (txtLogin.Value != string.Empty);
                }
            }
            HideCookieNotPresentMessage();
        }

        private void HideCookieNotPresentMessage()
        {
            // The cookie-missing warning stays enabled only in FormsAnonymous mode.
            if (AppSettings.LoginAuthenticationMode != LoginAuthenticationMode.FormsAnonymous)
            {
                cookieDetector.ShowCookieErrorMessage = false;
            }
        }

        private void SetupLoginParameters()
        {
            // LDAP mode labels the field as a login id and hides the forgot-password link and its
            // label.
            if (AppSettings.LoginAuthenticationMode == LoginAuthenticationMode.LDAPAnonymous)
            {
                lbl2.Text = ocr["Login Id"];
                lbl3.Visible = false;
                lnkForgotPw.Visible = false;
            }
            else
            {
                lbl2.Text = ocr["Email Address"];
                lbl3.Visible = true;
                lnkForgotPw.Visible = true;
            }
        }

        private void SetupScreenMessages()
        {
            string message = Master.Message;
            string message2 = Master.Message2;
            string message3 = Master.Message3;

            // The right panel is hidden only when all three master messages are null, empty or
            // whitespace; if any one has text, all three are written.
            if (string.IsNullOrWhiteSpace(message) && string.IsNullOrWhiteSpace(message2) && string.IsNullOrWhiteSpace(message3))
            {
                divRightSide.Visible = false;
            }
            else
            {
                litMessage.Text = Master.Message;
                litMessage2.Text = Master.Message2;
                litMessage3.Text = Master.Message3;
            }
        }

	    private void RedirectForNewInstallOrUpgrade()
        {
            if (AppSettings.IsAutoUpgrade)
            {
                string newInstallOrUpgradeLink = Controller.GetNewInstallOrUpgradeLink(ocr);

                if (newInstallOrUpgradeLink != string.Empty)
                {
                    Response.Redirect(newInstallOrUpgradeLink);
                }
            }
        }

		protected void Page_Load(object sender, EventArgs e)
        {


            // On the first GET, the browser warning runs first; if a session already exists, the
            // license flag is refreshed and the user is either signed out (extranet) or forwarded
            // to the app.
            if (IsPostBack == false)
            {
                CheckValidBrowser();
                if (SessionSettings.IsSessionExists())
                {

                   
                    // ErrFlag becomes 0 only when both the time limit and the user limit of the
                    // license are valid; otherwise it becomes the license error flag.
                    OemDB oemDb = new OemDB();
                    
                    
                    
                    /* if we're already logged in, go to the main app page */
                    SessionSettings.GetConfigureInfo().ErrFlag = (oemDb.IsLicenseTimeLimitValid(SessionSettings.UserId) && oemDb.IsLicenseUserLimitValid(SessionSettings.UserId))
                    ? 0 : Constants.LicenseValidErrFlag;
                    
                    // Extranet users are signed out and their session is removed so they stay on
                    // the login form; everyone else is redirected.
                    if (SessionSettings.GetConfigureInfo().IsExtranetUser)
                    {
                        FormsAuthentication.SignOut();
                        SessionSettings.RemoveLorriLiaSession();
                    }
                    else
                    {
                        Response.Redirect(GetRedirectUrl(string.Empty));
                    }
                }
            }
            else
            {
                // Only posts from the four known buttons are processed; the check compares each
                // posted value with the button caption, so changing a caption stops that button
                // being recognised.
                if (Request.Form[btnSet.UniqueID] == "Login" || Request.Form[btn2faSubmit.UniqueID] == "Validate" || Request.Form[ctrl2Fa1.VerifyUniqueId] == "Verify" ||
                    Request.Form[ctrl2Fa1.RemindmeLaterUniqueID] == "Don't ask again")
                {
                    
         
                    // Validate must run before ProcessLogin reads Page.IsValid.
                    Page.Validate();
                    var status = GetCurrentStatus();
                    ProcessLogin(status);

                }
            }   
		
	    }

	    /// <summary>
	    /// When Login is posted, the hidden state decides the step: if it holds "Validate" after
	    /// the code panel was shown, the step is "Validate". A first login posts an empty state,
	    /// IsExpectedLoginStep rejects it, and ProcessLogin falls back to "Login".
	    /// </summary>
	    private string GetCurrentStatus()
	    {
	        if (Request.Form[btnSet.UniqueID] == "Login")
	        {
	            return hdnCurrentState.Value;
	        }
	        // Without a Login post, the order is: Validate button, then the remind-later button,
	        // and otherwise Verify.
	        return Request.Form[btnSet.UniqueID] == "Login"
                ? "Login"
                : (Request.Form[btn2faSubmit.UniqueID] == "Validate"
                    ? "Validate"
                    : (Request.Form[ctrl2Fa1.RemindmeLaterUniqueID] == "Don't ask again" ? "Don't ask again" : "Verify"));
	    }

	    protected void Page_PreRender(object sender, EventArgs e)
        {
            // PreRender runs after Load, so a login completed earlier in this request is already
            // reflected in the session check.
            if (AppSettings.IsLoginPopup && chkPopup.Checked && SessionSettings.IsSessionExists())
            {
                SetOnLoadJs();
            }
		    
			// In Windows mode, an empty password box triggers a login from the Windows identity on
			// every render, including the first GET.
			if (AppSettings.LoginAuthenticationMode == LoginAuthenticationMode.WindowsAuthenticated &&
				txtPassword.Value.Trim().Length == 0)
			{
				ProcessWindowsAuthenticationLogin();
			}
			writeSubmitScript();
		}

	    private void ProcessWindowsAuthenticationLogin()
	    {
	        string errMessage;
	        // A name such as "DOMAIN\name" becomes "name"; a name without a backslash is used
	        // whole.
	        string[] tmpStr = HttpContext.Current.User.Identity.Name.Split("\\".ToCharArray());
	        // ValidateLogin skips the password checks in Windows mode, so an empty password is
	        // passed.
	        int result = ValidateLogin(tmpStr[tmpStr.Length - 1], string.Empty, out errMessage);
	        if (result < 0)
	        {
	            error.Text = errMessage;
	            error.Visible = true;
	        }
	        else
	        {
	            Response.Redirect(GetRedirectUrl(HttpContext.Current.User.Identity.Name));
	        }
	    }

	    protected void writeSubmitScript()
		{
			// Doubled braces are escapes for string.Format; {0} and {1} become the client ids. The
			// script focuses the first empty field.
			string clientEventsScript = @"
            function onFormLoad()
            {{
             var name = document.getElementById(""{0}"");
             var pw   = document.getElementById(""{1}"");
             if(name.value.length==0)
             {{
             name.focus();
             return;
             }}
             if(pw.value.length==0)
             {{
             pw.focus();
             return;
             }}
            }}

            ";

		    clientEventsScript = string.Format(clientEventsScript, txtLogin.ClientID, txtPassword.ClientID);

			// Registered once per page type under the key "submitScript", with script tags added
			// by the call.
			if (!Page.ClientScript.IsClientScriptBlockRegistered(GetType(), "submitScript"))
			{
				Page.ClientScript.RegisterClientScriptBlock(GetType(), "submitScript", clientEventsScript , true);
			}
		}

	    protected void SetOnLoadJs()
	    {
	        string scriptName = "startLorriLia";

	        // Placeholders are filled with Replace, because the unescaped JavaScript braces would
	        // make string.Format throw.
	        string jscript = @"
            <script language=""javascript"" type=""text/javascript"">
            function startOc()
            {		 
             window.open('{0}', 'startLorriLia', '{1}').focus();
            }
            function loginSuccess()
            {
             window.location = '{2}';
            }
            </script>
         ";

	        // The popup opens runapp.aspx, whose src is the app entry URL carrying the login
	        // page's query string.
	        jscript = jscript.Replace("{0}", ocr.AppPath("general/runapp.aspx?src=") + GetLorriLiaEntryUrl());
	        jscript = jscript.Replace("{1}", AppSettings.LoginPopupParameters);
	        jscript = jscript.Replace("{2}", ocr.AppPath("LoginSuccess.aspx"));

	        if (!Page.ClientScript.IsClientScriptBlockRegistered(GetType(), scriptName))
	        {
	            // This overload adds no script tags, which is why the block includes its own.
	            Page.ClientScript.RegisterClientScriptBlock(GetType(), scriptName, jscript);
	        }
	    }

	    /// <summary>
	    /// Returns 0 when all checks pass, -1 for a failed check or a further step shown, -5 for an
	    /// old-format password, or otherwise the result of ValidateUserLogin, where 1 means a
	    /// password reset. Pre-checks are skipped in Windows mode, and the final database check
	    /// runs only while the result is still 0.
	    /// </summary>
	    protected int ValidateLogin(string emailAddress, string password, out string errMessage, string submitValue = "Login")
		{
			int ret = 0;
			errMessage = string.Empty;

            if (AppSettings.LoginAuthenticationMode != LoginAuthenticationMode.WindowsAuthenticated)
            {
                if (AppSettings.CheckForOldFormatPassword)
                {
                    if (new MainDB().PasswordInOldFormat(emailAddress))
                    {
                        errMessage = ocr["LorriLia has undergone a major upgrade. As a result, you need to reset password using Forgot password on the website and login again."];
                        ret = -5;
                    }
                }

                // An empty or whitespace password fails with -1 before any user lookup.
                if (ret == 0 && password.Trim() == string.Empty)
                {
                    errMessage = ocr["Error: Invalid Login or Password."];
                    ret = -1;
                }
            }
			if(ret == 0)
			{
				// A null lookup result replaces whatever message GetUserData set with the generic
				// invalid-login text.
				UserLoginInfo loginInfo = new MainDB().GetUserData(emailAddress, password,false, out errMessage);
                if (loginInfo == null)
				{
					errMessage = ocr["Error: Invalid Login or Password"];
					ret = -1;
				}
                else
                {
                    // On the first step, the stored user settings decide whether to continue, show
                    // the code panel, or show the setup control.
                    if (submitValue == "Login")
                    {
                        if (loginInfo.Is2FaEnabled == true)
                        {

                            if (loginInfo.TwoFaMethod.ToLower() == "authenticator")
                            {
                                // The step is written both to the hidden field, which the client
                                // posts back, and to ViewState, which IsExpectedLoginStep trusts.
                                hdnCurrentState.Value = "Validate";
                                this.ViewState["loginStep"] = "Validate";
                                div2FA.Style.Add("display", "block");
                                divLogin.Style.Add("display", "none");
                                divSaveEmailNPopup.Style.Add("display", "none");
                                divForgetPw.Style.Add("display", "none");
                                externalAppsLoginDiv.Style.Add("display", "none");
                                txt2FACode.Value = string.Empty;
                                errMessage = string.Empty;
                                // -1 with an empty message stops this post and leaves the code
                                // panel on screen.
                                ret = -1;

                            }
                        }
                        else if (loginInfo.DontAskFor2Fa)
                        {
                            hdnCurrentState.Value = "Don't ask again";
                            this.ViewState["loginStep"] = "Don't ask again";
                            errMessage = string.Empty;
                            ret = 0;
                        }
                        else if (loginInfo.IsAdminAllowed2Fa && loginInfo.IsEnforce2FaImmediately)
                        {
                            hdnCurrentState.Value = "Verify";
                            this.ViewState["loginStep"] = "Verify";
                            // Remind-later is allowed only when the admin does not mandate
                            // two-factor; the stored flag lets IsExpectedLoginStep accept "Don't
                            // ask again" during Verify.
                            this.ViewState["remindLater"] = !loginInfo.isAdminMandated2Fa;
                            ctrl2Fa1.Visible = true;
                            ctrl2Fa1.AuthenticationCode = loginInfo.TwoFaAuthCode;
                            ctrl2Fa1.UserId = loginInfo.UserId;
                            ctrl2Fa1.UserFullName = LorriLia.Utils.OCConvert.ToFullName(loginInfo.LastName, loginInfo.FirstName);
                            ctrl2Fa1.RemindMeLaterVisible = !loginInfo.isAdminMandated2Fa;
                            ctrl2Fa1.GenerateTwoFactorAuthentication();
                            ret = -1;
                            errMessage = string.Empty;
                            divLeftSide.Style.Add("display", "none");
                        }
                        else
                        {
                            errMessage = string.Empty;
                            ret = 0;
                        }
                    }
                    else if (submitValue == "Validate")
                    {
                        // Checks the typed code against the user's stored secret; on failure the
                        // code panel is shown again, and on success the result stays 0.
                        bool isAuthenticated = ValidateTwoFactorPIN(txt2FACode.Value, loginInfo.TwoFaAuthCode);
                        if (!isAuthenticated)
                        {
                            div2FA.Style.Add("display", "block");
                            divLogin.Style.Add("display", "none");
                            divSaveEmailNPopup.Style.Add("display", "none");
                            divForgetPw.Style.Add("display", "none");
                            externalAppsLoginDiv.Style.Add("display", "none");
                            errMessage = ocr["Error: Invalid authentication code"];
                            ret = -1;
                        }

                    }
                    else if (submitValue == "Don't ask again")
                    {
                        UserDB userDb = new UserDB();
                        // Stores the opt-out for this user, then falls through to the final login
                        // check.
                        userDb.Update2FactorVerification(loginInfo.UserId, false, loginInfo.UserId, true, "");
                        errMessage = string.Empty;
                        ret = 0;
                    }
                    else
                    {
                        // Verify step: the setup control checks the entered code itself; its
                        // IsValidated gives 0 or -1, and a null error message becomes empty.
                        ctrl2Fa1.Visible = true;
                        divLeftSide.Style.Add("display", "none");
                        ctrl2Fa1.AuthenticationCode = loginInfo.TwoFaAuthCode;
                        ctrl2Fa1.UserId = loginInfo.UserId;
                        ctrl2Fa1.UserFullName = LorriLia.Utils.OCConvert.ToFullName(loginInfo.LastName, loginInfo.FirstName);
                        ctrl2Fa1.Validate();
                        ret = ctrl2Fa1.IsValidated ? 0 : -1;
                        errMessage = ctrl2Fa1.ErrorMsg == null ? string.Empty : ctrl2Fa1.ErrorMsg;
                    }
                }

                // The database login check runs only when every earlier step passed, and its code
                // replaces the result.
                if (ret == 0)
                {
                    ret = new MainDB().ValidateUserLogin(emailAddress, password,false,  out errMessage);
                }
			}
			return ret;
		}

        /// <summary>
        /// With no stored step this returns false, which sends ProcessLogin back to Login. Example:
        /// stored "Verify" with remindLater true and a posted "Don't ask again" returns true; with
        /// remindLater false it returns false.
        /// </summary>
        private bool IsExpectedLoginStep(string submitValue)
        {
            string expected = this.ViewState["loginStep"] as string;
            if (expected == null)
            {
                return false;
            }
            if (submitValue == expected)
            {
                return true;
            }
            return submitValue == "Don't ask again" && expected == "Verify" && Convert.ToBoolean(this.ViewState["remindLater"]);
        }

        private bool ValidateTwoFactorPIN(string pin, string authenticationCode)
        {
            TwoFactorAuthenticator _twoFacAuthenticator = new TwoFactorAuthenticator();
            // The library takes the secret first and the PIN second, the reverse of this method's
            // parameters.
            return _twoFacAuthenticator.ValidateTwoFactorPIN(authenticationCode, pin,false);
        }

	    protected void CheckValidBrowser()
	    {
	        System.Web.HttpBrowserCapabilities bc = Request.Browser;
	        // Runs only on the first GET and only warns; the login is not blocked.
	        if (bc.Type == "InternetExplorer11")
	        {
	            error.Text =
	                "LorriLia is not fully compatible with the Internet Explorer 11 browser. It works with all other modern browsers.";
	            error.Visible = true;
	        }
	    }

	    protected void ProcessLogin(string submitValue = "Login")
        {
           	if (!Page.IsValid)
            {
                error.Text = ocr["All required fields should be filled"];
                error.Visible = true;
                return;
            }
		    // Any later step that does not match the stored step becomes a full Login, which reads
		    // email and password from the form again.
		    if (submitValue != "Login" && !IsExpectedLoginStep(submitValue))
		    {
		        submitValue = "Login";
		    }
		    if (submitValue == "Login")
		    {
		        // The email goes to ViewState and the password to Session, so steps that post only
		        // a code can still validate.
		        this.ViewState.Remove("loginStep");
		        this.ViewState.Remove("remindLater");
		        this.ViewState["email"] = txtLogin.Value.Trim();
                Session["loginPw"] = txtPassword.Value.Trim(); 
		    }
		   
			
			string errMsg;
            // A missing session password converts to an empty string, which ValidateLogin rejects
            // outside Windows mode.
            int resultCode = ValidateLogin(this.ViewState["email"].ToString(), Convert.ToString(Session["loginPw"]), out errMsg, submitValue);
			if (resultCode < 0)
			{
				error.Text = errMsg;
				error.Visible = true;
			}
			else
			{
				// Either stores the email for the next visit or clears it.
				if (chkSaveEmailCookie.Checked)
				{
					SetLoginScreenCookie(txtLogin.Value.Trim());
				}
				else
				{
					SetLoginScreenCookie(string.Empty);
				}
				
				Session.Remove("loginPw");
				// Non-persistent forms auth cookie named after the email from the first step.
				FormsAuthentication.SetAuthCookie(this.ViewState["email"].ToString(), false);
                UserDB userDb = new UserDB();
                // Relies on the login check having filled SessionSettings.UserId.
                userDb.SetSuccessfulLoginDate(SessionSettings.UserId);
                var userProfile = new ProfileDB().GetGeneralUserProfile(SessionSettings.UserId);
                SessionSettings.IsLeftBarMinimized = userProfile.IsLeftBarMinimized;
				if (resultCode == 1)
				{
					HttpContext.Current.Session["IsPasswordReset"] = true;
				}

				// Popup path: the page stays, the master runs startOc, and the body onload moves
				// to LoginSuccess; both functions come from SetOnLoadJs in PreRender.
				if (AppSettings.IsLoginPopup && chkPopup.Checked)
                {
                   
					Master.StartJs = @"<script language=""javascript"" type=""text/javascript"">startOc()</script>";
					Master.OnBodyLoad = "loginSuccess();";
					
				}
				else
                {
                    SetEffectiveLeftBarPresent();
				    Response.Redirect(GetRedirectUrl(txtLogin.Value.Trim()));
				}
			}
		}

        private void SetEffectiveLeftBarPresent()
        {
            var dd = new DeviceDetection(Request);
            var isDesktop = dd.IsExtraLarge;
            // The OR can only force minimising: a saved false on a smaller device becomes true,
            // and a saved true stays true on a desktop.
            SessionSettings.IsLeftBarMinimized |= !(isDesktop);
        }
        
	    protected void SetLoginScreenCookie(string emailAddress)
		{
			// Nothing is saved when the cookie is not valid.
			if (OcLoginCookie.IsCookieValid)
			{
				OcLoginCookie.SetValue("Email", emailAddress);
				OcLoginCookie.SetValue("Popup", chkPopup.Checked.ToString());
				OcLoginCookie.Save(Page);
			}
		}

		/// <summary>
		/// Examples with VDirPath "/vdir/": "page.aspx?a=/vdir/b" becomes the entry URL plus
		/// "?a=/vdir/b"; "page.aspx?a=1" is returned unchanged; "page.aspx" becomes the entry URL.
		/// </summary>
		protected string GetRedirectUrl(string login)
		{
			string goToPage = FormsAuthentication.GetRedirectUrl(login, false);
			int indexOfQuestionMark = goToPage.IndexOf('?');

			if (indexOfQuestionMark > 0)
			{
				string queryString = goToPage.Substring(indexOfQuestionMark+1);
				if (queryString.Contains(AppSettings.VDirPath))
				{
					goToPage = GetLorriLiaEntryUrl() + "?" + queryString;
					return goToPage;
				}
			}
			else
			{
				goToPage = GetLorriLiaEntryUrl();
			}
			return goToPage;
		}
        
        protected string GetLorriLiaEntryUrl()
        {
            // The entry URL carries the login page's whole query string forward.
            return string.Format("{0}general/master.aspx?{1}", 
                    AppSettings.VDirPath, Request.QueryString.ToString());
        }

		protected void lnkForgotPw_Click(object sender, System.EventArgs e)
		{
			if(txtLogin.Value.Trim()==string.Empty)
			{
			    error.Text = ocr["Email cannot be empty!"];
				error.Visible = true;
				return;
			}
			
			int resultCode = new MainDB().ApplyForgotPassword(txtLogin.Value.Trim());
			// A positive code shows a non-error notice, with the host appended unless this is the
			// box version; zero or below means the email was not recognised.
			if(resultCode > 0)
			{
				error.Text = ocr["Your new password has been reset, and emailed to you at the address shown below."];
                if (!AppSettings.BoxVersion)
                    error.Text += " - " + AppSettings.HostStr;
				error.Text += ".";
				error.IsError = false;
				error.Visible = true;
			}
			else
			{
				error.Text = ocr["This is not a valid email address."];
				error.Visible = true;
			}
		}

        /// <summary>
        /// Emails a link to disable2Fa.aspx holding an encrypted "userId~UTC time" token, then
        /// restores the login panels and reports the result; it relies on the email stored in
        /// ViewState by an earlier Login post.
        /// </summary>
        private void lnkDisable_Click(object sender, EventArgs e)
        {
            MailMessageInfo messageInfo = new MailMessageInfo();
            EmailAddressInfo emailInfo = new AccountDB().GetTemplateEmailSender(1);
            string sendFrom = emailInfo.Name;
            string addressFrom = emailInfo.Email;

            string email = this.ViewState["email"].ToString();
            int userId = new UserDB().GetUserIdFromEmail(email, false);

            messageInfo.From = new EmailAddressInfo(sendFrom, addressFrom);
            messageInfo.To = new EmailAddressInfo(email);
            messageInfo.Subject = "LorriLia - Disable 2-Step verification Request";

            // The time is formatted with the current culture, and disable2Fa parses it back with
            // Convert.ToDateTime, so both pages need matching culture settings.
            var contentUrl = OCSecurity.EncryptUrlSafeString(string.Format("{0}~{1}", userId, DateTime.UtcNow));

            string url = AppSettings.ExternalSiteRoot + "disable2Fa.aspx?id=" + contentUrl;
            messageInfo.HtmlBody = "<div style='width:500px;border: 1px solid gray;border-radius: 5px;padding: 15px;margin: 10px;'>\r\n" +
                                    "<img src='https://www.vendor.example/web/assets/images/logotransparent.png'/>\r\n" +
                                    "<hr/>\r\n" +
                                    "<strong>LorriLia - Disable 2-Step verification Request</strong><br/>\r\n" +
                                    "Hello,<br/>\r\n" +
                                    "<p>We received a request to disable 2-Step verification for your LorriLia account.</p>\r\n" +
                                    "<p>To continue, click this link or copy it to your browser.</p>\r\n" +
                                    "<br/><a href='" + url +"'>" + url + "</a>\r\n" +
                                    "<p>The link expires in 2 hours.</p></div>";
            var id = string.Empty;
            // This local shadows the notification field, which is why this.error is used below.
            var error = string.Empty;
            try
            {
                // A send failure can arrive through the out error or as an exception; both end up
                // in the error string.
                OCEmail.SendMail(messageInfo, out id, out error, -1);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            

            div2FA.Style.Add("display", "none");
            divLogin.Style.Add("display", "block");
            divSaveEmailNPopup.Style.Add("display", "block");
            divForgetPw.Style.Add("display", "block");
            externalAppsLoginDiv.Style.Add("display", "block");

            // An empty error string means the mail was accepted, so a non-error notice is shown.
            if(error == string.Empty)
            {
                this.error.Text = "Check your email inbox (" + email + ") for instructions to disable 2-Step verification. Contact your system administrator if you did not receive the email.";
                this.error.IsError = false;
            }
            else
            {
                this.error.Text = error + " </br> Contact your admin to reset your 2-step verification.";
                this.error.IsError = true;
            }


            
            this.error.Visible = true;
        }

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent wires the handlers before base.OnInit raises Init, so Page_Init is
		/// attached in time.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
		    this.PreRender += new System.EventHandler(this.Page_PreRender);
			this.lnkForgotPw.Click += new System.EventHandler(this.lnkForgotPw_Click);
            this.imgBtnGoogle.Click += new System.Web.UI.ImageClickEventHandler(this.ImgBtnGoogle_Click);
            this.imgBtnWindowsLive.Click += new System.Web.UI.ImageClickEventHandler(this.ImgBtnWindowsLive_Click);
            this.lnkDisable.Click += new EventHandler(this.lnkDisable_Click);

        }
		#endregion

        private void ImgBtnWindowsLive_Click(object sender, ImageClickEventArgs e)
        {
            // Starts the external OAuth login, marked by comingfrom.
            Response.Redirect(ocr.AppPath("general/oauth2/windowslive/login.aspx?comingfrom=WindowsLiveLogin"));
           
        }
        private void ImgBtnGoogle_Click(object sender, ImageClickEventArgs e)
        {

            Response.Redirect(ocr.AppPath("general/oauth2/google/login.aspx?comingfrom=GoogleLogin"));
        }


        #region Properties
        /// <summary>
        /// The cast throws if the page is used with a master that is not LoginMaster.
        /// </summary>
        public new LoginMaster Master
        {
            get
            {
                return (LoginMaster)base.Master;
              }
        }
        #endregion


	}
	#endregion
}
