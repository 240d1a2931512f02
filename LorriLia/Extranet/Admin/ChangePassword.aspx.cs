/*
 * Lets the signed-in extranet user change their password. Page_Init builds the cancel url and the
 * post-change url, both carrying the incoming id query value, and reads the user id and email from
 * the session. On submit, the custom validator handlers check that the entered current password,
 * once encrypted, matches the stored one and that the two new entries agree. Only when the page is
 * valid is the password reset. The user is then redirected to the ending program page, and an
 * error notice shows if the reset fails.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.DBLayer.Account;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.BusinessLayer.Extranet.Utility;

namespace LorriLia.Extranet.Admin
{
    //Extranet Change Password for LorriLia Extranet User
    public class ChangePassword : OCPage
    {
        /// <summary>
        /// Session user id and email, read in Page_Init. userId is used both by the
        /// current-password check and by the reset.
        /// </summary>
        protected int userId = 0;
        protected string userEmail = string.Empty;
        protected string cancelURL;
        protected string loginURL;

        protected void Page_Init(object sender, EventArgs e)
        {
            string userHomeUrl = ExAppSettings.MapExtranetUsersPath("Home.aspx");
            // Both urls pass the incoming id on unchanged; for example, id=7 gives Home.aspx?id=7.
            cancelURL = string.Format("{0}?id={1}", userHomeUrl, Request.QueryString["id"]);

            string endProgramPath = ExAppSettings.MapExtranetUsersPath(AppSettings.ApplicationEndingProgram);
            // After a successful change the user is sent to the application's ending program, with
            // the same id.
            loginURL = string.Format("{0}?id={1}", endProgramPath, Request.QueryString["id"]);

            userId = LorriLia.Utils.SessionSettings.UserId;
            userEmail = LorriLia.Utils.SessionSettings.EmailAddress;

            // Created here because the submit handler reads its notice texts from it.
            ocr = new OCResources();
            lblEmailAddress.Text = userEmail;
        }

        #region Web Controls

        protected System.Web.UI.WebControls.ImageButton hypCancel;

        protected Notify notifyMsg;
        protected OCResources ocr;

        #endregion

        #region Event Controllers

        public void OnCancelCommand(object source, CommandEventArgs e)
        {
            Response.Redirect(cancelURL);
        }

        protected void comparePassword(object Sender, ServerValidateEventArgs args)
        {
            // Valid only when both new-password fields hold exactly the same text, case included.
            args.IsValid = inpNewPassword.Value == inpReEnPassword.Value;
        }


        protected void compareOldPassword(object Sender, ServerValidateEventArgs args)
        {
            UserDB db = new UserDB();
            string strNewPassword = db.GetPassword(userId);
            // The entered current password is encrypted with OCSecurity.EncryptPassword and
            // compared with the value from GetPassword, so the stored form must be exactly what
            // EncryptPassword produces.
            args.IsValid = OCSecurity.EncryptPassword(inpCurrPassword.Value) == strNewPassword;
        }
        public void OnSubmitCommand(object source, CommandEventArgs e)
        {
            // Page.IsValid covers every validator, the custom ones included, so the reset runs
            // only when all checks have passed.
            if (!Page.IsValid)
            {
                notifyMsg.Text = ocr["*** There is an error, please look below for description"];
                notifyMsg.Visible = true;
            }
            else
            {
                notifyMsg.Text = String.Empty;
                notifyMsg.Visible = false;
                MainDB updateDB = new MainDB();

                {
                    // A return value of 0 from ResetPassword counts as success and redirects. Any
                    // other value keeps the user on the page with an error notice.
                    if (updateDB.ResetPassword(userId, inpNewPassword.Value) == 0)
                        Response.Redirect(loginURL);
                    else
                    {
                        notifyMsg.Text = ocr["There were errors in updating the password. Please try again..."];
                        notifyMsg.Visible = true;
                    }
                }
            }
        }

        #endregion

        #region Web Form Designer generated code

        protected System.Web.UI.WebControls.CustomValidator ValInpCurrPasswordCust;
        protected HtmlHead Head1;
        protected Localize Localize1;

        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.Component.Web.UI.OcButton btnSubmit;
        protected System.Web.UI.WebControls.LinkButton btnCancel;
        protected System.Web.UI.WebControls.Localize loc1;
        protected System.Web.UI.WebControls.Localize loc21;
        protected System.Web.UI.WebControls.Localize loc2;
        protected System.Web.UI.WebControls.Localize loc3;
        protected System.Web.UI.WebControls.Label lblEmailAddress;
        protected System.Web.UI.WebControls.Localize loc4;
        protected System.Web.UI.HtmlControls.HtmlInputPassword inpCurrPassword;
        protected System.Web.UI.WebControls.RequiredFieldValidator valInpCurrPasswordReq;

        /// <summary>
        /// Raises <see cref="E:System.Web.UI.Control.Init"></see> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"></see> object that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSubmit.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnSubmitCommand);
            this.btnCancel.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnCancelCommand);
            this.Init += new System.EventHandler(this.Page_Init);
        }

        #endregion
        protected System.Web.UI.HtmlControls.HtmlInputPassword inpNewPassword;
        protected System.Web.UI.WebControls.RequiredFieldValidator valInpNewPasswordReq;
        protected System.Web.UI.WebControls.CustomValidator valInpNewPasswordCust;
        protected System.Web.UI.WebControls.Localize loc5;
        protected System.Web.UI.HtmlControls.HtmlInputPassword inpReEnPassword;
        protected System.Web.UI.WebControls.RequiredFieldValidator valInpReEnPasswordReq;
        protected System.Web.UI.WebControls.CustomValidator valInpReEnPasswordCust;
        protected System.Web.UI.WebControls.Localize loc6;
    }
}
