/*
 * Lets the signed-in user change their password. Init reads the url and checkOldPw query values
 * and shows the session's email address. Load sends the user to licence pages when the session
 * carries the licence error flag. Three server validators check that the re-entered password
 * matches, that the current password encrypts to the stored value, and that the new password
 * differs from the current one. submitButClick saves only when all of them pass and the business
 * layer's strength test returns no message, then redirects to the settings list.
 */
using System;
using LorriLia.DBLayer.Account;
using LorriLia.Utils;
using Telerik.Web.UI;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.UserControl;

using LorriLia.Component.Web.UI;

namespace LorriLia.Setup.Personal
{
    public class ChangePassword : LorriLia.General.OCPage
    {
        protected LorriLia.Setup.master.Setting master;
        protected OCResources ocr;
        protected string url;
        /// <summary>
        /// This stays true unless the query string carries a non-empty checkOldPw value. When it is
        /// false, sPasswordDistinct accepts a new password that equals the current one.
        /// </summary>
        protected bool checkOldPw = true ;
        protected Notify notifyMsg;
        private int SelectedMenuItem;
        protected Localize loc3;
        protected Label lblEmailAddress;
        protected Localize loc4;
        protected HtmlInputPassword inpCurrPassword;
        protected RequiredFieldValidator valInpCurrPasswordReq;
        protected CustomValidator ValInpCurrPasswordCust;
        protected Localize loc5;
        protected HtmlInputPassword inpNewPassword;
        protected RequiredFieldValidator valInpNewPasswordReq;
        protected CustomValidator valInpNewPasswordCust;
        protected Localize loc7;
        protected HtmlInputPassword inpReEnPassword;
        protected CustomValidator valInpReEnPasswordCust;
        protected OcButton btnSubmit;
        protected LinkButton hypCancel;

        protected void Page_Init(object sender, EventArgs e)
        {
            master = (LorriLia.Setup.master.Setting)Master;
            ocr = new OCResources();
            master.Heading = "Change Password";
            url = Request.QueryString["url"];
            checkOldPw = (string.IsNullOrEmpty(Request.QueryString["checkOldPw"]));

            Response.Write(inpCurrPassword.Value);

            lblEmailAddress.Text = SessionSettings.EmailAddress;
            SetHelpPage(master.Heading, BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.my_profile.change_password.html#lorrilia_settings.my_profile.change_password"));

        }

        protected void Page_Load(object sender, EventArgs e)
        {

            // Admins go to the license or account info page, depending on BoxVersion.
            // Response.Redirect(url) ends the response, so only non-admins reach the invalid
            // licence redirect below.
            if (SessionSettings.ErrFlag == Constants.LicenseValidErrFlag)
            {
                if (SessionSettings.IsAdmin)
                {
                    if (AppSettings.BoxVersion)
                        Response.Redirect(ocr.AppPath("setup/site/License.aspx"));
                    else
                        Response.Redirect(ocr.AppPath("setup/site/accountinfo.aspx"));
                }
                Response.Redirect(ocr.AppPath("setup/site/invalidlicense.aspx"));
            }
        }

        protected void sComparePassword(object Sender, ServerValidateEventArgs args)
        {
            args.IsValid = (inpNewPassword.Value == inpReEnPassword.Value);
        }

        protected void sOldPasswordOkay(object Sender, ServerValidateEventArgs args)
        {
            UserDB usrDB = new UserDB();
             
            // The check compares encrypted forms: the typed current password is encrypted and
            // matched against the value GetPassword returns for the session user.
            args.IsValid = (usrDB.GetPassword(SessionSettings.UserId) == OCSecurity.EncryptPassword(inpCurrPassword.Value));
        }

        protected void sPasswordDistinct(object Sender, ServerValidateEventArgs args)
        {             
            // Example: with checkOldPw true, a current password of "abc" and a new password of
            // "abc" fail this check. With checkOldPw false, the same pair passes.
            args.IsValid = (!checkOldPw || inpCurrPassword.Value != inpNewPassword.Value);
        }

        public void submitButClick(object source, EventArgs e)
        {
            // If any validator failed, only a general notice is shown and nothing is saved.
            if (!Page.IsValid) {
                notifyMsg.Text = ocr["*** There is an error, please look below for description"];
                return;
            }


            // An empty string from the strength test means the password is acceptable; any other
            // text is shown to the user as the error.
            string errMessage = BusinessLayer.BusinessConstants.TestPasswordStrength(inpNewPassword.Value.Trim());

            if (errMessage != string.Empty)
            {
                notifyMsg.Text = errMessage;
                return;
            }
            notifyMsg.Text = "";

            UserDB userDB = new UserDB();
            // The group and user ids come from the session, and the new password is passed as
            // typed.
            userDB.UpdatePassword(SessionSettings.GroupId, SessionSettings.UserId, inpNewPassword.Value);
            //// if we get here it's all ok
            Response.Redirect(ocr.AppPath("setup/Settings/AllSettings.aspx"));
        }

        protected void hypCancel_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath("setup/Settings/AllSettings.aspx"));
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// The submit button is wired through its Command event rather than Click.
        /// </summary>
        private void InitializeComponent()
        {
            btnSubmit.Command += new CommandEventHandler(submitButClick);
            hypCancel.Click += new EventHandler(hypCancel_Click);
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
        }
    }
}
