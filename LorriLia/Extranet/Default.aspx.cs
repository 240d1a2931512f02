/*
 * Runs the extranet sign-in page. Credentials from the page's own submit, or from a first request
 * that already carries login fields, are checked through ExtranetDB, and a failure status is shown
 * in the error notice. On success the saved-email cookie is stored or deleted, a
 * forms-authentication cookie and a ConfigureInfo session entry are set, and the browser is sent
 * to returnUrl if it passes IsLocalUrl, otherwise to the users Home page. ocResources and the
 * login cookie are created at the start of every load, before anything else uses them.
 */
namespace LorriLia.Extranet
{
	using System;
	using System.Web.Security;
	using System.Web.UI.HtmlControls;
	using System.Web.UI.WebControls;

	using LorriLia.BusinessLayer.Extranet;
	using LorriLia.BusinessLayer.Extranet.Utility;
	
	using LorriLia.DBLayer.Extranet;
	using LorriLia.Utils;

	public class Default : LorriLia.General.OCBase
	{
		protected string _encryptedId = String.Empty;
		private OCResources ocResources;

		private string _returnUrl; // ReturnUrl

		protected OcCookie OcExtranetLoginCookie;

		protected LorriLia.UserControl.Notify error;
		protected HtmlHead Head1;
		protected LorriLia.CustomControl.ZenreNoResource webRes1;
		protected HtmlForm form1;
		protected System.Web.UI.UserControl cookieDetect1;
		protected Image Image1;
		protected HtmlInputText txtLogin;
		protected HtmlInputPassword txtPassword;
		protected HtmlInputSubmit btnSubmit;
		protected CheckBox chkSaveEmailCookie;
		protected Label lbl3;
		protected HtmlGenericControl lblShowPassword;

		protected void Page_Load(object sender, EventArgs e)
		{
			ocResources = new OCResources();
            
			// This is created on every request because both the first-load prefill and
			// SetCookieForUserId after a login read it.
			OcExtranetLoginCookie = new OcCookie(Page, "OcExtLogin");

			if (!Page.IsPostBack)
			{
				// The stored email is filled in only on the first load, so it never overwrites
				// what the user just posted.
				GetCookieForUserId();
			}

			_encryptedId = Request.QueryString["id"] ?? Request.Form["id"];
			_returnUrl = Request.QueryString["returnUrl"];

			if (IsPostBack)
			{
				// The submit button posts its value under its UniqueID. Requiring "Login" keeps
				// other postbacks from starting a login.
				if (Request.Form[btnSubmit.UniqueID] == "Login")
				{
					Page.Validate();
					ProcessLogin();
				}
			}
			else
			{
				// A first request POSTed from another form with txtLoginID and txtPwd signs in
				// directly, without running the page validators or trimming the values.
				if (Request.Form["txtLoginID"] != null && Request.Form["txtPwd"] != null)
				{
					ValidateLogin(Request.Form["txtLoginID"], Request.Form["txtPwd"]);
				}
			}
		}

		protected void ProcessLogin()
		{
			if (!Page.IsValid)
			{
				error.Text = ocResources["All required fields should be filled"];
				error.Visible = true;
				return;
			}

			ValidateLogin(txtLogin.Value.Trim(), txtPassword.Value.Trim());
		}

		protected void ValidateLogin(string emailAddress, string password)
		{
			ExtranetUserInfo userInfo;

			var statusCode = (new ExtranetDB()).ValidateUserLogin(emailAddress, password, out userInfo);

			string errorMessage = string.Empty;
			// Only these five statuses produce a message. Any other status leaves errorMessage
			// empty and takes the success branch, which uses the userInfo filled by
			// ValidateUserLogin.
			switch ((int)statusCode)
			{
				case ((int)ExtranetLoginStatus.LorriLia_Has_Been_Upgraded):
					errorMessage = ocResources["Error: LorriLia has undergone major upgrade."];
					break;
				case ((int)ExtranetLoginStatus.Db_Version_Mismatch):
					errorMessage = ocResources["Error: Database LorriLia version mismatch."];
					break;
				case ((int)ExtranetLoginStatus.AccountLicenseExpired):
					errorMessage = ocResources["Error: Account license has expired."];
					break;
				case ((int)ExtranetLoginStatus.SiteLicenseExpired):
					errorMessage = ocResources["Error: Site license has expired."];
					break;
				case ((int)ExtranetLoginStatus.EmailandPassWordInvalid):
					errorMessage = ocResources["Error: Invalid login email address or password"];
					break;
			}

			if (!errorMessage.Equals(string.Empty))
			{
				error.Text = errorMessage;
				error.Visible = true;
			}
			else
			{
				//Save User login ID in Cookie
				SetCookieForUserId();
				// Passing false makes the auth cookie non-persistent, so it lasts only for the
				// browser session.
				FormsAuthentication.SetAuthCookie(emailAddress, false);

				var ci = new ConfigureInfo(userInfo.UserID, userInfo.OrganizationId, emailAddress);

				System.Web.HttpContext.Current.Session[Constants.ExtranetSessionName] = ci;

				// Response.Redirect with a single argument ends the response, so nothing after
				// this call runs.
				Response.Redirect(GetRedirectUrl(emailAddress));
			}
		}

		private void GetCookieForUserId()
		{
			if (OcExtranetLoginCookie.IsCookiePresent)
			{
				//Set Email Value
				txtLogin.Value = OcExtranetLoginCookie.GetValue("Email");
				chkSaveEmailCookie.Checked = true;
			}
		}

		private void SetCookieForUserId()
		{
			// Clearing the box deletes a previously saved cookie, so the email is no longer
			// prefilled on later visits.
			if (chkSaveEmailCookie.Checked)
			{
				OcExtranetLoginCookie.SetValue("Email", txtLogin.Value.Trim());
				OcExtranetLoginCookie.Save(Page);
			}
			else
			{
				OcExtranetLoginCookie.Delete(Page);
			}
		}

		protected string GetRedirectUrl(string emailAddress)
		{
			var redirectUrl = FormsAuthentication.GetRedirectUrl(emailAddress, false);
			var defaultUrl = ocResources.AppPath("extranet/users/Home.aspx");

			return IsLocalUrl(_returnUrl) ? _returnUrl : defaultUrl;
		}

		/// <summary>
		/// Accepts only root-relative or app-relative paths. For example, "/" and "/a" give true,
		/// "//host" and "/\host" give false, "~/a" gives true, "~" and "a/b" give false, and any
		/// control character such as a newline gives false.
		/// </summary>
		private static bool IsLocalUrl(string url)
		{
			if (string.IsNullOrEmpty(url))
			{
				return false;
			}

			foreach (char c in url)
			{
				if (char.IsControl(c))
				{
					return false;
				}
			}

			if (url[0] == '/')
			{
				return url.Length == 1 || (url[1] != '/' && url[1] != '\\');
			}

			return url.Length > 1 && url[0] == '~' && url[1] == '/';
		}

		override protected void OnInit(EventArgs e)
		{
			// The Load handler must be attached before base.OnInit so that Page_Load runs when the
			// page loads.
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
		}

	}
}
