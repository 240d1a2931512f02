/*
 * Sends a verification code to a user's stored mobile number by SMS and checks the code the user
 * types back. Page_Load reads the target uid from the query string, checks admin-or-creator rights
 * and loads the shared mSmsInfo record. It redirects away when the number is already verified or
 * not yet verified, so only other states reach the buttons. The send handler stores a fresh code
 * with every SMS flag off, and the verify handler turns all flags on once the code matches.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Integration;
using LorriLia.General;
using LorriLia.Utils;

namespace LorriLia.Desktop.Member
{
    public partial class VerifyMobile : OCBase
    {
        private int uid = -1;
        private SmsInfo mSmsInfo;
        private OCResources ocr;
        private bool isCreatorOrAdmin;

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            Page.Title = ocr["Setup SMS"];

            // A missing or empty uid becomes -1; a non-numeric value makes Convert.ToInt32 throw.
            uid = (string.IsNullOrEmpty(Request.QueryString["uid"])) ? -1 : Convert.ToInt32(Request.QueryString["uid"]);
            isCreatorOrAdmin = SessionSettings.IsAdminOrCreator(uid);

            if (!isCreatorOrAdmin)
            {
                Form.Visible = false;
                Response.Write(ocr["SMS is not configured for this User."]);
                Response.Write("<br/>");
                Response.Write(ocr["Please Contact Administrator or LorriLia for more details."]);
            }

            // Fills mSmsInfo for both button handlers. On a postback, Load runs before command
            // events, so each request reloads the record here.
            SmsInfoVerifiedState mobileVerfiedState = OCSmsDB.MobileVerifiedState(uid, out mSmsInfo);
            if (mobileVerfiedState == SmsInfoVerifiedState.NotVerified)
            {
                Response.Redirect(string.Format("SmsSender.aspx?uid={0}", uid));
            }
            else if (mobileVerfiedState == SmsInfoVerifiedState.Verified)
            {
                Response.Redirect(string.Format("ManageSMS.aspx?uid={0}", uid));
            }

        }

        protected void btnSend_Command(object sender, CommandEventArgs e)
        {
            // isCreatorOrAdmin is recomputed in Page_Load on every request, so this check uses the
            // current session.
            if (!isCreatorOrAdmin)
            {
                return;
            }

            notice.Visible = false;

            string code = OCSmsDB.CreateVerificationCode();
            // The new code and cleared flags are saved only when the SMS is sent. On failure the
            // stored record keeps its earlier values.
            mSmsInfo.SmsVerficationCode = code;
            mSmsInfo.SmsVerfied = false;
            mSmsInfo.SmsEnabled = false;
            mSmsInfo.SmsEnableManualAlerts = false;
            mSmsInfo.SmsEnableSystemNotification = false;

            string message;
            bool sent = new TwilioDB().SendMessage(SessionSettings.GroupId, mSmsInfo.SmsPhoneNumber, SessionSettings.UserId, ocr["Mobile Verification Code: "] + code, out message);
            if (sent)
            {
                new SmsAdminDB().SetSmsDetailInfo(mSmsInfo, uid);
                notice.Text = ocr["The Verification has been sent."];
            }
            else
            {
                notice.Text = ocr["Error: The Verification not sent."];
            }

            notice.IsError = !sent;
            notice.Visible = true;
        }

        protected void btnVerify_Command(object sender, CommandEventArgs e)
        {
            if (!isCreatorOrAdmin)
            {
                return;
            }

            string code = mSmsInfo.SmsVerficationCode;
            // Exact, case-sensitive match of the trimmed input against the last saved code.
            if (tbVerifyCode.Text.Trim().Equals(code))
            {

                mSmsInfo.SmsVerfied = true;
                mSmsInfo.SmsEnabled = true;
                mSmsInfo.SmsEnableManualAlerts = true;
                mSmsInfo.SmsEnableSystemNotification = true;

                new SmsAdminDB().SetSmsDetailInfo(mSmsInfo, uid);
                Response.Redirect("SmsOptions.aspx?uid=" + uid.ToString());

            }
            else
            {
                notice.Text = ocr["Error: Verification Failed. Please check your verification code again."];
                notice.IsError = true;
            }
            notice.Visible = true;
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers are wired before base.OnInit so Load and the button events are subscribed
            // in time.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Load += new EventHandler(Page_Load);
            btnSend.Command += new CommandEventHandler(btnSend_Command);
            btnVerify.Command += new CommandEventHandler(btnVerify_Command);
        }
    }
}
