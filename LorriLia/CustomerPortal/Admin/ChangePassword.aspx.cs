/*
 * Lets the signed-in portal user change their own password. Page_Init builds the cancel URL and
 * the URL used after a change, both carrying the incoming id query value, and reads the user id
 * and email from the session. Two custom validators check that the current password matches the
 * stored one and that the two new entries agree. OnSubmitCommand stores the new password only when
 * every validator passed, and redirects to the login address on success.
 */
using System;
using System.Web;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Extranet.Utility;

namespace LorriLia.CustomerPortal.Admin
{
    /// <summary>
    ///  ChangePassword.aspx.cs
    /// </summary>
    public class ChangePassword : OCPage
    {        
        protected string cancelURL = String.Empty;
        protected string loginURL = String.Empty;
        protected System.Web.UI.WebControls.ImageButton hypCancel;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected OCResources ocr;
        protected System.Web.UI.HtmlControls.HtmlHead Head1;
        protected System.Web.UI.WebControls.Localize Localize1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Localize loc1;
        protected System.Web.UI.WebControls.Localize loc21;
        protected System.Web.UI.WebControls.Localize loc2;
        protected System.Web.UI.WebControls.Localize loc3;
        protected System.Web.UI.WebControls.Label lblEmailAddress;
        protected System.Web.UI.WebControls.Localize loc4;
        protected System.Web.UI.HtmlControls.HtmlInputPassword inpCurrPassword;
        protected System.Web.UI.WebControls.RequiredFieldValidator valInpCurrPasswordReq;
        protected System.Web.UI.WebControls.CustomValidator ValInpCurrPasswordCust;
        protected System.Web.UI.WebControls.Localize loc5;
        protected System.Web.UI.HtmlControls.HtmlInputPassword inpNewPassword;
        protected System.Web.UI.WebControls.RequiredFieldValidator valInpNewPasswordReq;
        protected System.Web.UI.WebControls.CustomValidator valInpNewPasswordCust;
        protected System.Web.UI.WebControls.Localize loc6;
        protected System.Web.UI.HtmlControls.HtmlInputPassword inpReEnPassword;
        protected System.Web.UI.WebControls.RequiredFieldValidator valInpReEnPasswordReq;
        protected System.Web.UI.WebControls.CustomValidator valInpReEnPasswordCust;
        protected int userId = 0;
        protected string userEmail = String.Empty;
        public ChangePassword()
        {
          
        }

        protected void Page_Init(Object sender, EventArgs e)
        {
            string url = ExAppSettings.MapExtranetUsersPath("Home.aspx");
            // For example, with id=7 in the query, cancelURL becomes the users' Home.aspx path
            // followed by "?id=7"; a missing id gives "?id=".
            cancelURL = String.Format("{0}?id={1}", url, Request.QueryString["id"]);
            string url1 = ExAppSettings.MapExtranetUsersPath(AppSettings.ApplicationEndingProgram);
            // The same id is carried to the address reached after a successful change, which is
            // built from the configured ending program.
            loginURL = String.Format("{0}?id={1}", url1, Request.QueryString["id"]);

            // userId and userEmail come from the session on each request and are the only identity
            // used by the validators and the reset.
            this.userId = SessionSettings.UserId;
            this.userEmail = SessionSettings.EmailAddress;
            this.ocr = new OCResources();

            lblEmailAddress.Text = userEmail;
        }

        public void OnCancelCommand(Object source, System.Web.UI.WebControls.CommandEventArgs e)
        {                        
            // Leaves without saving anything; the target keeps the id value the page was opened
            // with.
            Response.Redirect(this.cancelURL);            
        }

        protected void comparePassword(Object Sender, System.Web.UI.WebControls.ServerValidateEventArgs args)
        {
            // Compares the new and re-entered values exactly, case included.
            args.IsValid = inpNewPassword.Value == inpReEnPassword.Value;
        }

        protected void compareOldPassword(Object Sender, System.Web.UI.WebControls.ServerValidateEventArgs args)
        {           
            UserDB db = new UserDB();
            string pwd = db.GetPassword(userId);
            // The typed current password goes through OCSecurity.EncryptPassword, and the result
            // must equal the value returned by UserDB.GetPassword exactly.
            args.IsValid = OCSecurity.EncryptPassword(inpCurrPassword.Value) == pwd;
        }

        public void OnSubmitCommand(Object source, System.Web.UI.WebControls.CommandEventArgs e)
        {
            // Page.IsValid reflects all validators, including both custom checks above, so a wrong
            // current password or mismatched new entries ends here with a general error notice.
            if (!Page.IsValid)
            {
                notifyMsg.Text = this.ocr["*** There is an error, please look below for description"];
                notifyMsg.Visible = true;
            }
            else
            {
                notifyMsg.Text = String.Empty;
                notifyMsg.Visible = false;
                MainDB db1 = new MainDB();
                // ResetPassword receives the new value as typed; a return of 0 counts as success
                // and any other value as failure.
                int ret = db1.ResetPassword(userId, inpNewPassword.Value);
                if (ret == 0)
                    Response.Redirect(loginURL);
                else
                {
                    notifyMsg.Text = this.ocr["There were errors in updating the password. Please try again..."];
                    notifyMsg.Visible = true;
                }
            }            
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }
        
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSubmit.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnSubmitCommand);
            this.btnCancel.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnCancelCommand);            
            this.Init += new System.EventHandler(this.Page_Init);
        }

        protected LorriLia.Component.Web.UI.OcButton btnSubmit;
        protected System.Web.UI.WebControls.LinkButton btnCancel;
        #endregion
    }
}
