/*
 * Grants extranet access to the record named in the query string. Page_Load runs on every request
 * and reads the record's email address. It shows an error panel if the record has no email or an
 * extranet user already exists for it; otherwise it shows the password form and puts the email in
 * litEmail. btnSave_Click reads the email back from litEmail, so it depends on Page_Load having
 * run first. It checks or generates a password, checks the account, creates the extranet user,
 * optionally emails the credentials and closes the dialog.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Component.EMail;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Template;
using LorriLia.Utils;
using LorriLia.DBLayer.Extranet;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Template;
using Constants = LorriLia.Utils.Constants;
using AccountDB= LorriLia.DBLayer.Account.AccountDB;

namespace LorriLia.General.Extranet
{
    public class EnableExtranet : OCBase
    {
        #region Protected Variables

        protected OCResources ocr;
        protected ChangePassword changePassword;
        protected UserControl.Notify notifyMsg;
        protected MetaQueryString mqs;
        private string emailAddress;
        protected System.Web.UI.HtmlControls.HtmlGenericControl Body;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.HtmlControls.HtmlGenericControl pnlError;
        protected System.Web.UI.HtmlControls.HtmlGenericControl pnlChangePassword;
        protected System.Web.UI.WebControls.Literal litEmailTitle;
        protected System.Web.UI.WebControls.Literal litEmail;
        protected Component.Web.UI.OcButton btnSave;
        protected System.Web.UI.WebControls.LinkButton btnCancel;

        #endregion

        #region Event Handling

        /// <summary>
        /// Attached to Init in InitializeComponent, so the skin manager is set before Load.
        /// </summary>
        private void Page_Init(object sender, EventArgs e)
        {
            OCBase.SetSkinManager(Page);
        }

        protected void Page_Load(object sender, EventArgs e)
        {

            ocr = new OCResources();
            mqs = new MetaQueryString(this, SessionSettings.GroupId);
            // This also runs on postbacks, so the panels are re-evaluated before any click handler
            // runs.
            emailAddress = new MetaDB().GetMetaEmailAddress((int)mqs.Me, mqs.PrimaryKey, false);
            if (string.IsNullOrEmpty(emailAddress))
            {
                pnlError.Visible = true;
                notifyMsg.Text = ocr["Error: To enable extranet, email address must be present in the contact"];
                notifyMsg.IsError = true;
                pnlChangePassword.Visible = false;
            }
            else
            {
                pnlError.Visible = false;
                pnlChangePassword.Visible = true;
                litEmail.Text = emailAddress;

                int extUserId = new ExtranetDb().GetExtranetUserIdFromEmail(emailAddress, SessionSettings.GroupId);
                // Constants.NotAvailable means no extranet user matches this email in the group.
                // Any other id means access already exists, so the form is hidden.
                if (extUserId != Constants.NotAvailable)
                {
                    pnlError.Visible = true;
                    notifyMsg.Text = ocr["Error: Extranet is already enabled for the user. Please refresh the contact details"];
                    notifyMsg.IsError = true;
                    pnlChangePassword.Visible = false;
                }
            }

        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            string newPassword = string.Empty;
            bool fSendEmails = true;
            int nRes;

            // Only a manually entered password is checked. An empty password or a failed strength
            // test shows the error panel and stops without saving.
            if (changePassword.IsManualPasswordChangeChecked)
            {
                if (changePassword.Password.Length == 0)
                {
                    notifyMsg.Text = ocr["Error: Please enter a password"];
                    notifyMsg.Visible = true;
                    pnlError.Visible = true;
                    return;
                }
                else
                {
                    string result = BusinessConstants.TestPasswordStrength(changePassword.Password);
                    // TestPasswordStrength returns an empty string when the password passes. Any
                    // other text is the reason, and it is shown after the localized "Error: "
                    // prefix.
                    if (result != string.Empty)
                    {
                        notifyMsg.Text = ocr["Error: "] + result;
                        notifyMsg.Visible = true;
                        pnlError.Visible = true;
                        return;
                    }
                }
            }
            // With manual entry unchecked, a generated password is used instead, so the checks
            // above never apply to it.
            newPassword = !changePassword.IsManualPasswordChangeChecked ? new GeneralDB().GetRandomPassword(ocr) : changePassword.Password;
            // Convert.ToBoolean(0) passes false. Only an nRes of 1 lets the save go on; every
            // other value takes the "already enabled" branch.
            new AccountDB().IsUserInExistingAccount((litEmail.Text.Trim()), SessionSettings.UserId, Convert.ToBoolean(0), out nRes);
            if (nRes == 1)
            {
                int extUserId = new ExtranetDb().SetExtranetUser(mqs.PrimaryKey, SessionSettings.UserId, newPassword);
                // A NotAvailable result means no user was created. The message is shown, but the
                // form stays visible and the dialog stays open.
                if (extUserId == Constants.NotAvailable)
                {
                    notifyMsg.Text = ocr["Error: Extranet is already enabled for the user. Please refresh the contact details"];
                    notifyMsg.Visible = true;
                    return;
                }
                // Example: with manual entry unchecked the result is true whatever
                // IsPasswordSendByEmail says, so a generated password is always emailed. A manual
                // password is emailed only when send-by-email is checked.
                fSendEmails = (!changePassword.IsManualPasswordChangeChecked || changePassword.IsPasswordSendByEmail);
                if (fSendEmails)
                {
                    TemplateDB tdb = new TemplateDB();
                    EmailAddressInfo fromEmail = new AccountDB().GetTemplateEmailSender(SessionSettings.AccountId);
                   // Sends the ExtranetNewUser template to the trimmed email with the new password
                   // and the group's extranet home page URL. The sender's name and address come
                   // from the account's template sender.
                   tdb.SendExtranetAdminUserEmail(TemplateNameId.ExtranetNewUser, SessionSettings.UserId, SessionSettings.GroupId, newPassword, string.Empty, litEmail.Text.Trim(), string.Empty, fromEmail.Name, fromEmail.Email, LorriLia.BusinessLayer.Extranet.Utility.Urls.GetExtranetHomePageUrl(SessionSettings.GroupId));
                }
            }
            else
            {
                pnlError.Visible = true;
                notifyMsg.Text = ocr["Error: Extranet is already enabled for the user. Please refresh the contact details"];
                notifyMsg.Visible = true;
                notifyMsg.IsError = true;
                pnlChangePassword.Visible = false;
                return;
            }
            // This line is reached only after a successful save. It hides any earlier message and
            // closes the dialog while rebinding its opener.
            notifyMsg.Visible = false;
            ClientScript.RegisterStartupScript(Page.GetType(), "mykey", "CloseAndRebindRadWindow('Enable Extranet');", true);
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the dialog without saving anything.
            ClientScript.RegisterStartupScript(Page.GetType(), "mykey", "CloseRadWindow();", true);
        }

        #endregion

        #region Web Form Designer generated code

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        #endregion
    }
}
