/*
 * Confirms and performs a customer-portal password reset. The first request arrives as a form post
 * carrying Email and id. Page_Load keeps the email in a hidden field and the group id derived from
 * id in ViewState, then shows the group's header and footer. Clicking Yes calls ResetPassword,
 * which reads those two stored values. The page then swaps its buttons for a single OK link and
 * shows a message that depends on the result.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.General;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Extranet;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.CustomControl.Framework.UI;
using LorriLia.Utils;
using LorriLia.UserControl;

namespace LorriLia.Extranet.Users
{
    /// <summary>
    /// Allows user to retrieve new password
    /// </summary>
	public class forgotPassword : OCBase
	{
        protected HtmlHead Head1;
        protected HtmlForm form1;
        protected OCScriptManager ScriptManager1;
        protected ZenreNoResource webRes1;
        protected HtmlGenericControl header;
        protected HiddenField Email;
        protected Label lblForgotPasswordHeader;
        protected Label lblForgotPasswordBody;
        protected OcSmallButton btnYes;
        protected OcSmallButton hypNo;
        protected OcHyperLinkButton hypOk;
        protected HtmlGenericControl footer;

        private string extranetEncryptedString;

        protected OCResources ocr;
        protected Notify notifyMsg;

        protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{   
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
            this.btnYes.Command += new CommandEventHandler(this.OnYesCommand);
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            lblForgotPasswordHeader.Text = ocr["Forgot Your Password?"];
            // The posted email is HTML-encoded before it is inserted into the label markup,
            // because it comes straight from the request.
            lblForgotPasswordBody.Text = ocr["If you have forgotten your LorriLia password, choose <b>Yes</b> below. Your password will be <b>reset</b> and immediately send to your email address,"] +
                     "<b>" + HttpUtility.HtmlEncode(Request.Form["Email"]) + "</b>. " + ocr["You will then use the emailed password to log in again, at which time you may change the password to a personal one"];
            // No goes back one step, to the page that posted here. OK goes back two, because the
            // Yes postback adds another history entry.
            hypNo.NavigateUrl = "javascript:history.go(-1)";
            hypOk.NavigateUrl = "javascript:history.go(-2)";
        }

        protected void Page_Load(object sender, EventArgs e)
		{
            if (!Page.IsPostBack)
            {
                Email.Value = Request.Form["Email"];
                extranetEncryptedString = Request.Form["id"];

                // Only the text before the first '&' is kept, so "abc&x=1" becomes "abc".
                int pos = extranetEncryptedString.IndexOf('&');
                if (pos >= 0)
                    extranetEncryptedString = extranetEncryptedString.Substring(0, pos);

                // The group id is kept in ViewState because the extranetEncryptedString field does
                // not survive to the Yes postback. ResetPassword and SetDecorations read it back
                // with an int cast.
                this.ViewState["groupId"] = ExAppSettings.GetExtranetIdFromEncryptedString(extranetEncryptedString);

                SetDecorations();
            }
		}

        public void OnYesCommand(Object source, CommandEventArgs e)
        {
            // When validation fails, only the notice is set; the buttons and texts stay as they
            // were.
            if (!Page.IsValid)
            {
                notifyMsg.Text = ocr["*** There is an error, please look below for description"];
                return;
            }

            btnYes.Visible = false;
            hypNo.Visible = false;
            hypOk.Visible = true;
            lblForgotPasswordHeader.Text = ocr["Password Reset!"];

            int retValue = ResetPassword();
            // A positive return counts as success. Zero or a negative value is reported as an
            // unknown email address.
            if (retValue > 0)
            {
                lblForgotPasswordBody.Text = ocr["Your password has been reset, and mailed to you on your email address. You will need to enter this password the next time you log in."];
            }
            else
            {
                lblForgotPasswordBody.Text = ocr["This is not a valid email address. If you would like to register, please click on sign-up link on login page. Thank you."];
                return;
            }
            return;
        }

        protected int ResetPassword()
        {
            String appPath = Urls.GetExtranetHomePageUrl((int)this.ViewState["groupId"]);

            MainDB mWebMD = new MainDB();
            return mWebMD.ResetCustomerPortalPassword(Email.Value, appPath, (int)this.ViewState["groupId"]);
        }

        private void SetDecorations()
        {
            ExtranetDB extranetDB = new ExtranetDB();
            OrgInfo extran = extranetDB.GetExtranetOrg((int)this.ViewState["groupId"]);

            // The group's own header and footer are used only when its license is valid and the
            // stored HTML is non-empty. Otherwise the defaults are shown.
            String header = ((extran.IsLicenseValid) && (!String.IsNullOrEmpty(extran.HeaderHtml))) ?
                extran.HeaderHtml : LorriLia.Utils.Extranet.Default.Header;
            String footer = ((extran.IsLicenseValid) && (!String.IsNullOrEmpty(extran.FooterHtml))) ?
                extran.FooterHtml : LorriLia.Utils.Extranet.Default.Footer;

            this.header.InnerHtml = header;
            this.footer.InnerHtml = footer;            
        }
	}
}
