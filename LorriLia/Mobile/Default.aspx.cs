/*
 * Mobile sign-in page that logs a user in either from a code in the last URL path segment or from
 * the email and password typed into the form. During Init, a code is decoded into a user id and
 * pin. The code is rejected if the id is not positive or the user's mobile link is hidden.
 * Otherwise the user's email is looked up and OnLogIn runs at once. During Load on a first visit,
 * the email box is prefilled from the "user" cookie, and a failure message is shown when err=true.
 * OnLogIn validates through MainDB, sets cookies and redirects to the portal.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.DBLayer.Account;
using LorriLia.Utils;
using System.Net.Mail;


namespace LorriLia.Mobile
{
    public class Default : System.Web.UI.Page
    {
        /// <summary>
        /// Filled only on the auto-login path in Page_Init; a non-empty value is what makes OnLogIn
        /// validate with the decoded pin instead of the form fields.
        /// </summary>
        private string extractedEmailAddress = string.Empty;
        private string extractedPin = string.Empty;
        /// <summary>
        /// The raw code from the path, kept so OnLogIn can store it in the autoLoginString cookie
        /// after a successful auto-login.
        /// </summary>
        private string userAutoLoginCode = string.Empty;
        private OCResources ocr;

        protected HtmlForm FormLogin;
        protected HtmlGenericControl ulLogin;
        protected TextBox txtEmail;
        protected TextBox txtPassword;
        protected Label err;
        protected HtmlButton btnSubmit;

        protected void Page_PreInit(object sender, EventArgs e)
        {
        }

        private string ExtractUserAutoLoginCode()
        {

            // Takes everything after the last slash: "/mobile/abc" gives "abc", while
            // "/mobile/Default.aspx" gives an empty string because the comparison is done on the
            // lower-cased text.
            string eachText = Request.Url.AbsolutePath.Substring(Request.Url.AbsolutePath.LastIndexOf("/") + 1);
            return (eachText.ToLower() == "default.aspx" ? string.Empty : eachText);

        }

        protected bool IsMobileLinkHidden(int userId)
        {
            AccountDB objAccountDB = new AccountDB();
            return objAccountDB.IsMobileLinkHidden(userId);
        }
        private bool IsCookieValid(string cookieName)
        {
            HttpCookie objUserCookie = Request.Cookies[cookieName];
            if ((objUserCookie != null) && (!string.IsNullOrEmpty(objUserCookie.Value)))
            {
                return true;
            }

            return false;
        }
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // Take the autologincode from where it came (url path) and extract user info from it, primarily username
            userAutoLoginCode = ExtractUserAutoLoginCode();
            if (userAutoLoginCode.Length > 0)
            {
                // Get Username and Pin from userAutoLoginCode
                int userId = -1;
                int pin = -1;
                OCConvert.ExtractInfoFromMobileKey(userAutoLoginCode, out userId, out pin);

                // if login does not exist any more then redirect to the invalid login code page
	            if (userId <= 0 || IsMobileLinkHidden(userId))
	            {
	                Response.Redirect(ocr.AppPath("mobile/LoginCodeInvalid.aspx"));
	            }

	            extractedEmailAddress = new UserInfoDB().GetUserInfo(userId).EmailAddress;
	            extractedPin = pin.ToString();
	                
                // Valdiate User Login: success case fire OnLogIn function
                OnLogIn(sender, e);
            }

        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The "user" cookie holds the trimmed email saved for 365 days by a successful
                // form login.
                if (IsCookieValid("user"))
                {
                    txtEmail.Text = Request.Cookies["user"].Value;
                }

                if (Request.QueryString["err"] != null)
                {
                    if (Request.QueryString["err"] == "true")
                    {
                        ShowError("Login Failed. Please check the Username and Password.");
                    }
                }


            }
        }

        protected void OnLogIn(object sender, EventArgs e)
        {
            string errorMessage = null;
            int userId = -1;

            MainDB objMainDB = new MainDB();
            if (extractedEmailAddress.Length > 0)
            {
                // The pin is passed as the password together with true, while the form branch
                // passes false; a negative id means validation failed.
                userId = objMainDB.ValidateUserLogin(extractedEmailAddress, extractedPin, true, out errorMessage);
                if (userId < 0)
                {
                    Response.Redirect(ocr.AppPath("mobile/LoginCodeInvalid.aspx"));
                }
                // The code is remembered for one day only.
                SetCookie("autoLoginString", userAutoLoginCode, 1);
            }
            else
            {
                userId = objMainDB.ValidateUserLogin(txtEmail.Text.Trim(), txtPassword.Text.Trim(), false, out errorMessage);
                if (userId < 0)
                {
                    // A failed form login stays on the page and shows the message returned by
                    // ValidateUserLogin instead of redirecting.
                    ShowError(errorMessage);
                    return;
                }

                string email = txtEmail.Text.Trim();

                SetCookie("user", email, 365);
                // A form login replaces any remembered auto-login code with a null value.
                SetCookie("autoLoginString", null, 1);
            }

            Response.Redirect(ocr.AppPath("mobile/Portal.aspx"));
        }
        /// <summary>
        /// The cookie is added first and filled in afterwards; the later assignments still apply
        /// because they change the same cookie held in the response collection. Expiry is the
        /// server's local now plus whole days, so 365 gives one year from now.
        /// </summary>
        protected void SetCookie(string cookiename, string cookievalue, int iDaysToExpire)
        {
            try
            {
                HttpCookie cookie = new HttpCookie(cookiename);
                Response.Cookies.Add(cookie);
                cookie.Value = cookievalue;
                DateTime dtNow = DateTime.Now;
                TimeSpan tsMinute = new TimeSpan(iDaysToExpire, 0, 0, 0);
                Response.Cookies[cookiename].Expires = dtNow.Add(tsMinute);
            }
            catch (Exception ex)
            {
                ex = ex;
            }
        }

        protected void ShowError(string error)
        {
            err.Visible = true;
            err.Text = error;
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached before base.OnInit raises Init, otherwise Page_Init would
            // never run.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            PreInit += new EventHandler(Page_PreInit);
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            btnSubmit.ServerClick += new EventHandler(OnLogIn);
        }
    }
}
