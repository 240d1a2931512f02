/*
 * Shows one of two onboarding views for the AI features and, from the user view, emails the
 * group's administrator a request to turn them on. On the first request Page_Load picks the admin
 * or user view from CheckIfUserIsAdmin, and the admin view's button closes the hosting window
 * through a client script. The user view's notify button calls SendNotification, which builds a
 * link to the AI setup page, gets the recipient from GetSenderAddress and stores the outcome in
 * notificationSent. The click handler then reads that flag to show a red or green message.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Framework;
using LorriLia.UserControl;
using LorriLia.Component;
using LorriLia.Component.EMail;
using System.Drawing;
using LorriLia.Utils;
using Telerik.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Integration;
using LorriLia.DBLayer.Integration;
using LorriLia.DBLayer.Ai;

namespace LorriLia.General.AI
{
    public partial class AiIntro : OCPage
    {
        /// <summary>
        /// Set only by SendNotification during the same postback and false at the start of each
        /// request, so any path that skips the assignment is reported as a failure.
        /// </summary>
        private bool notificationSent;

        #region Page Events

        protected void Page_Load(object sender, EventArgs e)
        {

            // The view is chosen only on the first request; on postbacks the MultiView restores
            // its active view from its saved state.
            if (!IsPostBack)
            {               
                bool isAdmin = CheckIfUserIsAdmin();

                if (isAdmin)
                {                   
                    mvOnboarding.SetActiveView(vwAdmin);
                }
                else
                {                  
                    mvOnboarding.SetActiveView(vwUser);
                }
            }
        }

        private bool CheckIfUserIsAdmin()
        {           
           // A testRole value of "admin" gives true and "user" gives false, and both comparisons
           // are case-sensitive, so "Admin" or a missing value falls through to the final true.
           if (Request.QueryString["testRole"] == "admin") return true;
            if (Request.QueryString["testRole"] == "user") return false;

            return true;
        }

        protected void btnGoToSettings_Click(object sender, EventArgs e)
        {
            string script = "<script type='text/javascript'>onEventWindowClose();</script>";
            // The script is registered under the key "close" for this page type and runs
            // onEventWindowClose in the browser when the response loads.
            Page.ClientScript.RegisterStartupScript(this.GetType(), "close", script);
        }

        protected void btnNotifyAdmin_Click(object sender, EventArgs e)
        {
            SendNotification();

            // On failure the button stays visible so the user can try again; only a successful
            // send hides it, which stops a second email from the same page.
            if (!notificationSent)
            {
                lblUserMessage.Text = "Unable to notify your administrator. Please try again later.";
                lblUserMessage.ForeColor = Color.Red;
                return;
            }

            lblUserMessage.Text = "Success! Your administrator has been notified.";
            lblUserMessage.ForeColor = Color.Green;
            btnNotifyAdmin.Visible = false;
        }

        #endregion

        #region Private Methods (Logic)
        private void SendNotification()
        {
            var groupDB = new LorriLia.DBLayer.Account.GroupDB();
            var adminInfo = groupDB.GetGroupAdmins(SessionSettings.GroupId);

            // The setup page path carries the group id in __O__, goes through
            // BaseConversion.ToBase32String, and is appended as the url value of default.aspx
            // under the internal site root.
            string encodedSetupUrl = BaseConversion.ToBase32String($"general/integration/ai/setup.aspx?__O__={SessionSettings.GroupId}");

            var absoluteLink = AppSettings.InternalSiteRoot + "default.aspx?url=" + encodedSetupUrl;

            // Only the HTML body embeds absoluteLink; the plain-text alternative sends the admin
            // through the Settings menu instead.
            var mailInfo = new Component.EMail.MailMessageInfo()
            {
                From = new EmailAddressInfo("NoReply", "noreply@mailer.example"),
                To = GetSenderAddress(),
                Subject = "Request to Enable AI Features in LorriLia",
                HtmlBody = @"
<!DOCTYPE html>
<html>
<head>
  <meta charset=""UTF-8"">
  <title>Enable AI Features in LorriLia</title>
</head>
<body style=""font-family: Arial, sans-serif; color: #333; line-height: 1.6;"">
  <p>Dear Admin,</p>

  <p>
    One of your users has expressed interest in trying out the new 
    <strong>AI features</strong> available in LorriLia.
  </p>

  <p>
    To enable these AI features in your LorriLia software, please click on the link below. 
    If prompted, kindly log in with your credentials and proceed to enable the AI features.
  </p>

  <p style=""margin: 20px 0;"">
    <a href=""" + absoluteLink + @""" 
       style=""background-color: #0078D7; color: #fff; padding: 10px 20px; text-decoration: none; border-radius: 4px;"">
       Enable AI Features
    </a>
  </p>

  <p>Thank you for your attention and support.</p>

  <p>Best regards,<br>
  LorriLia Team</p>
</body>
</html>
",
                PlainTextTextAlternateBody =
                    "Dear Admin,\r\n\r\n" +
                    "One of your users has expressed interest in trying out the new AI features available in LorriLia.\r\n\r\n" +
                    "To enable these AI features in your LorriLia software, please go to Settings >> Integrations >> Ai and proceed to enable the AI features.\r\n\r\n" +
                    "Thank you for your attention and support.\r\n\r\n" +
                    "Best regards,\r\nLorriLia Team",
                Priority = "Normal"
            };

            try
            {
                string toText, exceptionMessage;
                LorriLia.DBLayer.Framework.OCEmail.SendMail(mailInfo, out toText, out exceptionMessage);
                // Success depends on SendMail returning an empty exceptionMessage, not just on the
                // call returning without throwing.
                notificationSent = string.IsNullOrEmpty(exceptionMessage);
            }
            catch (Exception ex)
            {
                // A thrown exception is only logged, so notificationSent stays false and the click
                // handler shows the failure text.
                OCLogger.WriteError(
                    "Unable to send Ai setup Email to admin of " + SessionSettings.GroupName +
                    " organization. TimeActionEmailFrom.Execute(),  Error:  " + ex.Message);
            }
        }

        /// <summary>
        /// Returns the recipient: the template email sender of the account that belongs to the
        /// first entry in the group-admin list, or AdminEmailAddress when the group has no admins.
        /// </summary>
        protected EmailAddressInfo GetSenderAddress()
        {
            EmailAddressInfo senderAddress;
            AccountDB accountsDB = new AccountDB();
            GroupDB groupDB = new GroupDB();

            var adminInfo = groupDB.GetGroupAdmins(SessionSettings.GroupId);
            if (adminInfo.Count > 0)
            {
                int accountId = accountsDB.GetAccountUserInfo((int)adminInfo[0]).AccountId;
                senderAddress = accountsDB.GetTemplateEmailSender(accountId);
            }
            else
            {
                senderAddress = new EmailAddressInfo(AppSettings.AdminEmailAddress);
            }
            return senderAddress;
        }
        #endregion

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.btnGoToSettings.Click += new EventHandler(btnGoToSettings_Click);
            this.btnNotifyAdmin.Click += new EventHandler(btnNotifyAdmin_Click);
        }


        #endregion
    }
}
