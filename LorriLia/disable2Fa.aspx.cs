/*
 * Completes the disabling of two-factor from an emailed link. Page_Load decrypts the id into a
 * user id and a UTC time, then shows an already-disabled or expired notice. The submit handler
 * checks the password and then turns the verification off. userId is set only in Load, which runs
 * before the click handler, so a submit depends on the id query value being present again.
 */
using LorriLia.BusinessLayer.Account;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.Utils;
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace LorriLia
{
    public class disable2Fa : OCPage
    {
        /// <summary>
        /// Filled only when the token splits into two parts; otherwise it stays 0.
        /// </summary>
        private int userId;
        protected Notify notifyMsg;
        protected OCScriptManager ScriptManager1;
        protected HtmlGenericControl fsMain;
        protected TextBox txtPassword;
        protected OcButton btnSubmit;
        protected OcButton btnSendToLogin;

        #region Methods
        
        protected void Page_Load(object sender, System.EventArgs e)
        {
            if(!string.IsNullOrEmpty(Request.QueryString["id"]))
            {
                string contentUrl = OCSecurity.DecryptUrlSafeString(Request.QueryString["id"]);
                btnSendToLogin.Visible = false;
                string[] arr = contentUrl.Split('~');
                // The token must split into exactly two parts, id and time.
                if (arr.Length == 2)
                {
                    userId = Convert.ToInt32(contentUrl.Split('~')[0]);
                    DateTime emailDate = Convert.ToDateTime(contentUrl.Split('~')[1]);
                    UserInfo userInfo = new UserInfoDB().GetUserInfo(userId);
                    if(!userInfo.Is2FaEnabled)
                    {
                        notifyMsg.Text = "Your 2-step verification has been successfully disabled.";
                        notifyMsg.Visible = true;
                        btnSendToLogin.Visible = true;
                        fsMain.Visible = false;
                    }
                    // More than 2 hours since the emailed time expires the link; this check runs
                    // after the disabled check, so it can replace that message, for example for a
                    // link sent 3 hours ago.
                    if ((DateTime.UtcNow - emailDate).TotalHours > 2)
                    {
                        notifyMsg.Text = "Sorry, the link has expired.";
                        notifyMsg.Visible = true;
                        fsMain.Visible = false;
                    }
                }
                else
                {
                    notifyMsg.Text = "The link not valid.";
                    notifyMsg.Visible = true;
                    fsMain.Visible = false;
                }
            }    
        }

        private void btnSubmit_Click(object sender, System.EventArgs e)
        {
            UserDB userDb = new UserDB();
            string password = userDb.GetPassword(userId);
            // Encrypts the trimmed typed password and compares it with the stored value.
            if(password != OCSecurity.EncryptPassword(txtPassword.Text.Trim()))
            {
                notifyMsg.Text = "The password is not correct.";
                notifyMsg.Visible = true;
            }
            else
            {
                userDb.Update2FactorVerification(userId, false, userId, false, "");
                notifyMsg.Text = "Your 2-step verification has been successfully disabled.";
                notifyMsg.IsError = false;
                notifyMsg.Visible = true;
                fsMain.Visible = false;
                btnSendToLogin.Visible = true;
            }
        }

        private void btnSendToLogin_Click(object sender, EventArgs e)
        {
            OCResources _ocr = new OCResources();
            Response.Redirect(_ocr.AppPath("default.aspx"));
        }

        #endregion

        #region Web Form Designer generated code
        
        /// <summary>
        /// Handlers are wired before base.OnInit so that Load and the clicks are attached.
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
            this.Load += new System.EventHandler(this.Page_Load);
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            this.btnSendToLogin.Click += new EventHandler(this.btnSendToLogin_Click);

        }
        #endregion
    }
}
