/*
 * Shows a warning that a feature or limit is not part of the current edition, and lets an
 * administrator start an Enterprise evaluation from it. On PreRender the control fills one of its
 * two labels with ErrorType and points the compare link at an edition selection page chosen from
 * the product name. Clicking the try button stores an encrypted 30-day Enterprise evaluation for
 * the account, switches the session's edition and queues a notification mail built from session,
 * license and account data. The host page sets the public fields before PreRender runs.
 */
using System;
using LorriLia.Utils;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.Component.EMail;
using System.Web.UI.WebControls;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.UserControl
{
    public class FreeGuardWarning : System.Web.UI.UserControl
    {
        protected Utils.OCResources ocr;
        protected Notify notifyMsg;
        protected System.Web.UI.HtmlControls.HtmlGenericControl notify;
        protected System.Web.UI.WebControls.Image error;
        protected Label lblLimit;
        protected Literal lblFeature;
        protected System.Web.UI.HtmlControls.HtmlGenericControl adminDiv;
        protected Button btnTryEnterprise;
        protected HyperLink hypCompare;
        protected Literal litNote;
        protected Label lblEdition;
        protected LorriLia.Component.Web.UI.OCCombobox ddlproduct;
        protected LorriLia.Component.Web.UI.OcTinyButton btnGo;

        #region constants

        /// <summary>
        /// Chooses which label stays visible: true keeps lblLimit, false keeps lblFeature, and
        /// PreRender hides the other one.
        /// </summary>
        public bool IsLimitType = false;
        /// <summary>
        /// Inserted into the {0} placeholder of whichever label's markup text is shown.
        /// </summary>
        public string ErrorType = string.Empty;
        public string HelpUrl = string.Empty;
        public string ErrorOverride = string.Empty;
        public bool IsEnterpriseFeature = false;

        #endregion

        protected void FreeGuardWarning_Init(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            hypCompare.NavigateUrl = GetCompareLink();
            error.ImageUrl = ocr.ImagePath("leftbar/alert.png");
            if (IsLimitType)
            {
                lblFeature.Visible = false;
                // The label's markup text is the format string, so it must hold a {0} and no other
                // unescaped braces; a text such as 'Limit reached for {0}' with ErrorType 'users'
                // becomes 'Limit reached for users'.
                lblLimit.Text = string.Format(lblLimit.Text, this.ErrorType);
            }
            else
            {
                lblLimit.Visible = false;
                lblFeature.Text = string.Format(lblFeature.Text, this.ErrorType);
            }
            if (!SessionSettings.IsAdmin)
            {
               adminDiv.Visible = false;
            }
        }

        protected void btnTryEnterprise_Click(object sender, EventArgs e)
        {
            // The label is worked out before SetEvaluationDefinition sets the session edition to
            // Enterprise, and the mail reports it as Current Edition.
            string CurrentEdition = Constants.IsStandardEdition ? "Basic" : (Constants.IsProfessionalEdition ? "Professional" : "Enterprise");
            SetEvaluationDefinition();
            notifyMsg.Text = "You are now evaluating <b>LorriLia Enterprise Edition</b> for 30 days. Please login again.";
            notifyMsg.IsError = false;
            notifyMsg.Visible = true;
            this.notify.Visible = false;
            SendSupportMail(CurrentEdition);
        }

        /// <summary>
        /// Writes an evaluation record for the session's account and then updates the in-session
        /// configuration, so both storage and the running session see Enterprise.
        /// </summary>
        private void SetEvaluationDefinition()
        {
            string dateToValidate;
            string encryptDateString;

            System.DateTime dt = System.DateTime.Today;
            dt = dt.AddDays(30);
            // Formatted with the en-US culture so the date string has the same layout whatever the
            // server's culture is.
            dateToValidate = dt.ToString(new System.Globalization.CultureInfo("en-US"));

            // The payload is the expiry date and the numeric Enterprise edition joined by '~',
            // encrypted before UpdateSiteEvaluation stores it.
            encryptDateString = OCSecurity.EncryptString(dateToValidate + "~" + ((int)Constants.EditionType.Enterprise).ToString());
            AccountDB accountDB = new AccountDB();
            accountDB.UpdateSiteEvaluation(SessionSettings.AccountId, encryptDateString);
            SessionSettings.GetConfigureInfo().Edition = (int)Constants.EditionType.Enterprise;
        }

        /// <summary>
        /// Builds a mail from the session user to AppSettings.OcEmailAddress and hands it to
        /// EmailQueueDb.InsertEmailInQueue with the session's account, user and group.
        /// </summary>
        private void SendSupportMail(string CurrentEdition)
        {
            OCSysInfo LicenseObj = (OCSysInfo)new OCResources().License;
            AccountDB accountDB = new AccountDB();
            AccountInfo accInfo = accountDB.GetAccountInfo(SessionSettings.AccountId, false);

            MailMessageInfo messageInfoObj = new MailMessageInfo();
            string Requestedversion = "Enterprise";
            messageInfoObj.Subject = "LorriLia " + (AppSettings.BoxVersion ? "Installed " : "Online ") + "user evaluating to " + Requestedversion + " Edition";
            // Template placeholders: {0} style block, {1} current edition, {2} requested edition,
            // {3} account type, {4} and {5} label and value of the identifier row, {6} extra rows,
            // {7} user count.
            messageInfoObj.HtmlBody = @"
<html><head>{0}</head><body><table style='width:600px;'>
<tr><td colspan='2' style='background-color:#d4d0c8; font-weight:bold;'>User Details</td></tr>
<tr><td class='boldTitle'>Current Edition : </td><td class='normalTitle'>{1}</td></tr>
<tr><td class='boldTitle'>Requested Edition : </td><td class='normalTitle'>{2}</td></tr>
<tr><td class='boldTitle'>Account Type : </td><td class='normalTitle'>{3}</td></tr>
<tr><td class='boldTitle'>{4}</td><td class='normalTitle'>{5}</td></tr>{6}
<tr><td class='boldTitle'>Numbers of Users :</td><td class='normalTitle'>{7}</td></body></html>";
            // The style block goes in as an argument because its CSS braces would be read as
            // format items inside the template. Installed copies are identified by license serial
            // number and get a license-email row before the requested-by row; hosted accounts are
            // identified by account id and get only the requested-by row.
            messageInfoObj.HtmlBody = string.Format(messageInfoObj.HtmlBody, "<style type='text/css'> .boldTitle{ background-color:#ECE9D8; }  .normalTitle{ background-color:#F6F6F6; }</style>", CurrentEdition, Requestedversion, (AppSettings.BoxVersion ? "Installed Version" : "Hosted Version"), (AppSettings.BoxVersion ? "Serial Number (Box Version) :" : "Account Id :"), (AppSettings.BoxVersion ? LicenseObj.SerialNumber : SessionSettings.AccountId.ToString()), (AppSettings.BoxVersion ? ("<tr><td class='boldTitle'> Email Id in License File : </td><td class='normalTitle'>" + LicenseObj.Email + "</td></tr>" + GetRequestedByEmailRow()) : GetRequestedByEmailRow()), accInfo.NumUsers);

            messageInfoObj.From = new EmailAddressInfo(SessionSettings.EmailAddress);
            messageInfoObj.To = new EmailAddressInfo(AppSettings.OcEmailAddress);
            OCMailMessage mailMessage = new OCMailMessage(messageInfoObj, SessionSettings.GroupId, false);
            new EmailQueueDb().InsertEmailInQueue(null, SessionSettings.AccountId, SessionSettings.UserId, SessionSettings.GroupId, mailMessage, false, null, null, true);
        }

        private string GetRequestedByEmailRow()
        {
            return "<tr><td class='boldTitle'>Requested By : </td><td class='normalTitle'>" + SessionSettings.Name + "( " + SessionSettings.EmailAddress + " )</td></tr>";
        }
        /// <summary>
        /// Installed copies take the product name from the stored license, hosted ones from the
        /// account's package name. The lowercased name is checked for substrings in order and the
        /// first match wins; a hosted package named 'Issue Tracker' yields app=IT with
        /// version=Hosted, and a name matching none yields app=ALL.
        /// </summary>
        private string GetCompareLink()
        {
            string productName;
            string version;

            if (AppSettings.BoxVersion)
            {
                OCSysInfo sysInfo = new AccountDB().GetLicenseInformationFromDatabase();
                productName = sysInfo.ProductName;
                version = "&version=Installed";
            }
            else
            {
                AccountInfo accountInfo = new AccountDB().GetAccountInfo(SessionSettings.AccountId, false);
                productName = Constants.LorriLiaPackageName(accountInfo.Package);
                version = "&version=Hosted";
            }

            if (productName.ToLower().Contains("contact"))
                return "http://www.lorrilia.com/web/selectEdition.html?app=CRM" + version;
            if (productName.ToLower().Contains("time and expense"))
                return "http://www.lorrilia.com/web/selectEdition.html?app=TE" + version;
            if (productName.ToLower().Contains("issue tracker"))
                return "http://www.lorrilia.com/web/selectEdition.html?app=IT" + version;

            return "http://www.lorrilia.com/web/selectEdition.html?app=ALL" + version;
        }

        #region Web Form Designer generated code

        /// <summary>
        /// InitializeComponent attaches the handlers before base.OnInit raises Init, so
        /// FreeGuardWarning_Init creates ocr in the same phase.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.FreeGuardWarning_Init);
            this.PreRender += new EventHandler(Page_PreRender);
            btnTryEnterprise.Click += new EventHandler(btnTryEnterprise_Click);
        }

        #endregion
    }
}
