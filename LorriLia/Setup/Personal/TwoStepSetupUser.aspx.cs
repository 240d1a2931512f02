/*
 * Shows and changes the signed-in user's 2-step verification status. Page_Init prepares the master
 * page, the resource helper and userInfoDb, which Page_Load and the confirm handler rely on later.
 * Page_Load reads the user and account on every request and configures ctrl2Fa. On the first
 * request, LoadData renders the status. On a Verify postback, the code validates the code and then
 * re-renders. Setting up swaps the main panel for ctrl2Fa. Disabling goes through a password
 * window: btnConfirmDisable_Click checks the password before turning 2-step verification off and
 * reloading the status.
 */
#region Using Directives
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.DBLayer.Account;
using LorriLia.General.Login;
using LorriLia.BusinessLayer.Account;
using Telerik.Web.UI;
#endregion

namespace LorriLia.Setup.Personal
{
    public class TwoStepSetupUser : General.OCPage
    {
        protected Setup.master.Setting master;
        protected Utils.OCResources ocr;
        protected string url;
        protected UserControl.Notify notifyMsg;
        /// <summary>
        /// Created in Page_Init, so any use in Load or click handlers depends on Init having run
        /// first.
        /// </summary>
        private UserInfoDB userInfoDb;
        protected TwoFaSetup ctrl2Fa;
        protected UserControl.Notify notifyMsg1;
        protected HtmlGenericControl fsMain;
        protected Literal litStatus;
        protected RadButton btnSetup2Fa;
        protected RadButton btnDisable;
        protected Image img2Fa;
        protected RadWindow radWindow2;
        protected TextBox txtPassword;
        protected RadButton btnConfirmDisable;
        protected HtmlGenericControl divNote;


        protected void Page_Init(object sender, EventArgs e)
        {
            master = (Setup.master.Setting)this.Master;
            ocr = new Utils.OCResources();
            master.Heading = "2-Step Verification Setup";
            userInfoDb = new UserInfoDB();
        }

        /// <summary>
        /// Click handlers are registered here but fire after Page_Load, so the controls they change
        /// have already been set up for the request.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            this.InitializeComponent();
            base.OnInit(e);
        }
        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            this.btnConfirmDisable.Click += new EventHandler(btnConfirmDisable_Click);
            btnDisable.Click += new EventHandler(btnDisable_Click);
            btnSetup2Fa.Click += new EventHandler(btnSetup2Fa_Click);
        }


        protected void Page_Load(object sender, EventArgs e)
        {
            UserInfo userInfo = userInfoDb.GetUserInfo(Utils.SessionSettings.UserId);

            AccountDB accountDB = new AccountDB();


            AccountInfo accountInfo = accountDB.GetAccountInfo(Utils.SessionSettings.AccountId,false);

            // The note shows only when the account forces 2-step verification on every user.
            divNote.Visible = accountInfo.Is2FaMandatedForAllUsers;

            img2Fa.ImageUrl = ocr.ImagePath("icons/large/2fa_setup.png");

            // These values are set on every request, postbacks included, so ctrl2Fa has them
            // before the Verify check below.
            ctrl2Fa.UserId = Utils.SessionSettings.UserId;
            ctrl2Fa.UserFullName = Utils.SessionSettings.Name;
            ctrl2Fa.AuthenticationCode = userInfo.TwoFaCode;
            ctrl2Fa.RemindMeLaterVisible = false;

            if (!Page.IsPostBack)
            {
                LoadData(userInfo);
            }

            if (Page.IsPostBack)
            {
                // A Verify submission is detected by reading the posted form field named by
                // ctrl2Fa.VerifyUniqueId. Other postbacks, such as the setup or disable button
                // clicks, skip validation.
                if (Request.Form[ctrl2Fa.VerifyUniqueId] == "Verify")
                {
                    ctrl2Fa.Validate();

                    if (ctrl2Fa.IsValidated)
                    {
                        notifyMsg.Visible = false;

                        ctrl2Fa.Visible = false;
                        fsMain.Visible = true;

                        // The user is re-read so that LoadData sees the state after validation,
                        // not the record fetched at the top of this request.
                        userInfo = userInfoDb.GetUserInfo(Utils.SessionSettings.UserId);

                        LoadData(userInfo);
                    }
                    else
                    {
                        notifyMsg.Text = ctrl2Fa.ErrorMsg;
                        notifyMsg.Visible = true;
                    }
                }
            } 
        }
  

        private void LoadData(UserInfo userInfo)
        {


            AccountDB accountDB = new AccountDB();
 
            AccountInfo accountInfo = accountDB.GetAccountInfo(Utils.SessionSettings.AccountId,false);



            // There are three outcomes. If the account disallows 2-step verification, a message is
            // shown, with the settings path for admins, and the main panel is hidden. If the user
            // has it enabled, the status shows Enabled and setup is hidden. Otherwise, the status
            // shows Disabled, setup is shown and disable is hidden.
            if (!accountInfo.Is2FaAllowedForAllUsers)
            {
                if (Utils.SessionSettings.IsAdmin)
                {
                    notifyMsg.Text = ocr["2-Step verification is disabled. \nTo enable it go to Settings >> Entire Site >> 2-Step Verification Preference"];
                }
                else
                {
                    notifyMsg.Text = ocr["You can't setup 2-Step verification, because your admin has disabled it."];
                }


                notifyMsg.Visible = true;
                fsMain.Visible = false;

            }
            else
            {

                if (userInfo.Is2FaEnabled)
                {
                    litStatus.Text = "<span class='f-x-small status-green r-0'>Enabled</span>";
                    btnSetup2Fa.Visible = false;

                    // For example, when the account mandates it, Enabled becomes false, so the
                    // button stays visible but greyed, and the tooltip below explains why.
                    btnDisable.Enabled = !accountInfo.Is2FaMandatedForAllUsers;

                    if (accountInfo.Is2FaMandatedForAllUsers)
                    {
                        btnDisable.ToolTip = ocr["You can't disable 2-step verification, as your admin enforced it."];
                    }

                }
                else
                {
                    litStatus.Text = "<span class='f-x-small status-red r-0'>Disabled</span>";
                    btnSetup2Fa.Visible = true;
                    btnDisable.Visible = false;
                }
            }


           
        }

  

        protected bool checkOldPw = true;

        private void btnConfirmDisable_Click(object sender, EventArgs e)
        {
            UserDB userDB = new UserDB();
            string currentPw = userDB.GetPassword(Utils.SessionSettings.UserId);

            // The trimmed entry passes through the same EncryptPassword call and is compared as a
            // string with the stored value.
            string enteredPw = Utils.OCSecurity.EncryptPassword(txtPassword.Text.Trim());

            notifyMsg.Visible = false;

            if (enteredPw == currentPw)
            {
                // The session user is passed both as the target and as the one making the change.
                // After that, the window closes and the status is redrawn.
                userDB.Update2FactorVerification(Utils.SessionSettings.UserId, false, Utils.SessionSettings.UserId, false, string.Empty);

                radWindow2.Visible = false;
                radWindow2.VisibleOnPageLoad = false;

                UserInfo userInfo = userInfoDb.GetUserInfo(Utils.SessionSettings.UserId);
                LoadData(userInfo);
            }
            else
            {
                notifyMsg1.Text = ocr["Password is incorrect."];
                notifyMsg.Visible = true;

                // VisibleOnPageLoad keeps the window open after this postback so the user can try
                // again.
                radWindow2.Visible = true;
                radWindow2.VisibleOnPageLoad = true;
            }
        }

        /// <summary>
        /// Only swaps panels. The code entered afterwards is handled by the Verify branch of
        /// Page_Load.
        /// </summary>
        private void btnSetup2Fa_Click(object sender, EventArgs e)
        {
            ctrl2Fa.Visible = true;
            fsMain.Visible = false;
        }

        /// <summary>
        /// Opens the password window instead of disabling directly. The actual change happens in
        /// btnConfirmDisable_Click.
        /// </summary>
        private void btnDisable_Click(object sender, EventArgs e)
        {
            radWindow2.Visible = true;
            radWindow2.VisibleOnPageLoad = true;

            notifyMsg.Visible = false;
        }


    }
}
