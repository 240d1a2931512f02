/*
 * Signs extranet users in for the group named by an encrypted "id" taken from the query string or
 * form. Page_Load decodes the group, then either handles a postback of the Login button or, on a
 * first request, checks credentials posted straight in as txtLoginID and txtPwd. ValidateLogin
 * checks them through ExtranetDB and maps each failure status to a message. On success it saves or
 * deletes the remembered-email cookie, sets the forms authentication cookie, builds a session
 * using the group's time zone, stores it and redirects. An exception in Page_Load, including a
 * missing id, hides the form and writes the message instead.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.UserControl;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Extranet;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Account;

namespace LorriLia.Extranet.Users
{
	/// <summary>
	/// Summary description for login.
	/// </summary>
	public class Login : LorriLia.General.OCBase
	{
		#region Protected control
		protected LorriLia.UserControl.Notify error;
		private OCResources ocr;
        
        /// <summary>
        /// Created on every load in Page_Load; it holds the remembered address under the "Email"
        /// key.
        /// </summary>
        protected LorriLia.Utils.OcCookie OcExtranetLoginCookie;
        /// <summary>
        /// Holds Constants.NotAvailable until Page_Load decodes the id.
        /// </summary>
        private int _groupId = Constants.NotAvailable;
        protected System.Web.UI.HtmlControls.HtmlHead Head1;
        protected LorriLia.CustomControl.ZenreNoResource webRes1;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divHeader;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.UserControl cookieDetect1;
        protected System.Web.UI.WebControls.Image Image1;
        protected System.Web.UI.HtmlControls.HtmlInputText txtLogin;
        protected System.Web.UI.HtmlControls.HtmlInputPassword txtPassword;
        protected System.Web.UI.HtmlControls.HtmlInputSubmit btnSubmit;
        protected CheckBox chkSaveEmailCookie;
        protected HtmlGenericControl divForgotPassword;
       protected Label lbl3;
        protected Localize loc1, loc3;
        protected Label lbl2;
        protected System.Web.UI.HtmlControls.HtmlImage imgEmail, imgPW;
        protected RequiredFieldValidator reqLogin, valPassword;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divFooter;

        #endregion

        #region Protected Field
        /// <summary>
        /// The raw encrypted id, reused by GetRedirectUrl to build the default Home.aspx URL.
        /// </summary>
        protected string _id = string.Empty;
        #endregion

        #region Event Handlers

        /// <summary>
        /// Response.Write during Load goes to the output before the page renders, so the message
        /// appears ahead of the page's own markup.
        /// </summary>
        private void ShowInvalidUrlMessage(string message)
        {
            this.form1.Visible = false;
            // The extranet page's markup holds its forgot-password form as plain markup, with no
            // such div; the customer portal's markup has it.
            if (this.divForgotPassword != null)
                this.divForgotPassword.Visible = false;

            Response.Write(@"<p style='color:red; padding:10px; font-weight:bold;'>
                    " + message + @"
                  </p>");
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            this.ocr = new OCResources();
 
            try
            {
                this.OcExtranetLoginCookie = new OcCookie(this.Page, "OcExtLogin");
                // The saved email fills the box only on the first request, so a posted value isn't
                // overwritten.
                if (!this.Page.IsPostBack)
                {
                    GetCookieForUserId();
                }

                // The query string takes precedence; the form value is used only when the query
                // has no id.
                _id = Request.QueryString["id"] ?? Request.Form["id"];

                if (string.IsNullOrEmpty(_id))
                {
                    throw new Exception("Please enter a valid login URL");
                }

                // A value that fails to decode throws and ends up in the catch below.
                this._groupId = ExAppSettings.GetExtranetIdFromEncryptedString(_id);
                ExtranetDB extranetDb = new ExtranetDB();
                OrgInfo extranetOrg = extranetDb.GetExtranetOrg(this._groupId);


                //Application Login
                if (this.IsPostBack)
                {
                    // Only a post whose submit button carries the value "Login" starts a login;
                    // other postbacks just reload the page.
                    if (this.Request.Form[btnSubmit.UniqueID] == "Login")
                    {
                        // Validators must run before ProcessLogin reads Page.IsValid, which throws
                        // if Validate hasn't been called.
                        this.Page.Validate();
                        ProcessLogin();
                    }
                }
                else
                {
                    // Lets another page post credentials straight to this one; they skip the
                    // validators and go directly to ValidateLogin.
                    if (Request.Form["txtLoginID"] != null && Request.Form["txtPwd"] != null)
                    {
                        ValidateLogin(Request.Form["txtLoginID"], Request.Form["txtPwd"]);
                    }
                }
            }
            catch (System.Exception ex)
            {
                this.ShowInvalidUrlMessage(ex.Message ?? "");
            }
        }
        #endregion
        #region Protected Method

        protected void ProcessLogin()
        {
            if (!Page.IsValid)
            {
                error.Text = ocr["All required fields should be filled"];
                error.Visible = true;
                return;
            }
            
            // Both values are trimmed, so leading or trailing spaces in the password are dropped
            // before checking.
            ValidateLogin(txtLogin.Value.Trim(), txtPassword.Value.Trim());
            
        }
        /**
         * This function checks the validity of email and password for current selected site.
         **/
        protected void ValidateLogin(string emailAddress, string password)
        {
            ExtranetUserInfo user = null;
            // user is filled through the out parameter and is read only after a successful status.
            ExtranetLoginStatus loginStatus = new ExtranetDB().ValidateUserLogin(emailAddress, password, out user);
            string loginError = string.Empty;
            switch (loginStatus)
            {
                case ExtranetLoginStatus.SoftwareUpgraded:
                    loginError = ocr["Error: LorriLia has undergone major upgrade."];
                    break;
                case ExtranetLoginStatus.InvalidDbVersion:
                    loginError = ocr["Error: Database LorriLia version mismatch."];
                    break;
                case ExtranetLoginStatus.AccountLicenseExpired:
                    loginError = ocr["Error: Account license has expired."];

                    break;
                case ExtranetLoginStatus.SiteLicenseExpired:
                    loginError = ocr["Error: Site license has expired."];

                    break;
                case ExtranetLoginStatus.InvalidUsernamePassword:
                    loginError = ocr["Error: Invalid login email address or password"];
                    break;
                case ExtranetLoginStatus.Success:
                    break;
            }

            if (!loginError.Equals(string.Empty))
            {
                error.Text = loginError;
                error.Visible = true;
                return;
            }
            //Create New Session
            SetCookieForUserId();

            // false makes the authentication cookie last only for the browser session.
            System.Web.Security.FormsAuthentication.SetAuthCookie(emailAddress.Trim(), false);
            ProfileDB profileDB = new ProfileDB();
            LorriLia.Utils.ConfigureInfo sessionInfo = profileDB.GetLoginSession(user.UserID, this._groupId);
            GeneralUserProfile userProfile = profileDB.GetGeneralUserProfile(user.UserID);
            
            sessionInfo.IsExtranetUser = true;

            // The profile's time zone is replaced with the group's, so session times follow the
            // group's time zone.
            userProfile.UserTimezoneId = new GroupDB().GetGroupInfo(_groupId).TimezoneId;
            sessionInfo.UserTzInfo = new TimezoneDB().GetTimeZoneFromId(userProfile.UserTimezoneId);
            HttpContext.Current.Session[Constants.LorriLiaSessionName] = sessionInfo;
            Response.Redirect(GetRedirectUrl(emailAddress));
        }


        /// <summary>
        /// Copies the remembered email into the login box and ticks the remember box so the choice
        /// carries over.
        /// </summary>
        private void GetCookieForUserId()
        {
            if (this.OcExtranetLoginCookie.IsCookiePresent)
            {
                this.txtLogin.Value = this.OcExtranetLoginCookie.GetValue("Email");
                this.chkSaveEmailCookie.Checked = true;
            }
        }

        /// <summary>
        /// Reads txtLogin, not the validated address; an unticked box deletes the cookie, so a
        /// saved email is forgotten.
        /// </summary>
        private void SetCookieForUserId()
        {
            if (this.chkSaveEmailCookie.Checked)
            {
                this.OcExtranetLoginCookie.SetValue("Email", txtLogin.Value.Trim());
                this.OcExtranetLoginCookie.Save(this.Page);
            }
            else
            {
                this.OcExtranetLoginCookie.Delete(this.Page);
            }
        }
		#endregion

		#region Web Form Designer generated code


        /// <summary>
        /// FormsAuthentication.GetRedirectUrl gives the ReturnUrl or the configured default URL;
        /// when that is the login page itself, the user goes to Home.aspx with the same encrypted
        /// id instead. Example: no ReturnUrl and a default URL equal to LoginUrl give
        /// extranet/users/Home.aspx?id=&lt;_id&gt;.
        /// </summary>
        protected string GetRedirectUrl(string userId)
        {
            string redirectUrl = System.Web.Security.FormsAuthentication.GetRedirectUrl(userId, false);
            string defaultUrl = ocr.AppPath(string.Format("extranet/users/Home.aspx?id={0}", this._id));
            if (redirectUrl == FormsAuthentication.LoginUrl)
            {
                return defaultUrl;
            }

            return redirectUrl;
        }
		protected override void OnInit(EventArgs e)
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
            this.Load += new System.EventHandler(this.Page_Load);
        }
		#endregion
    }
}
