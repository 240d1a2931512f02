using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Account;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Integration;
using LorriLia.General;
using LorriLia.Utils;

namespace LorriLia.Desktop.Member
{
    /// <summary>
    /// Step 1 of a user's (uid) SMS setup: the mobile number and a verification code sent to it; then on to
    /// VerifyMobile.aspx to enter the code, or to SmsOptions.aspx once the mobile is verified.
    /// </summary>
    public class ManageSMS : OCBase
    {
        protected HtmlHead head;
        protected HtmlGenericControl Body, Content;
        protected HtmlForm ocform;
        protected OCScriptManager ocScriptManager1;
        protected ZenreNoResource ZenreNoResource1;
        protected LorriLia.UserControl.GuardWarning free;
        protected LorriLia.UserControl.Notify notice;
        protected SMSSelector SMSSelector1;
        protected OcButton btnConfigure, btnVerify, btnSubmit;
        protected HyperLink btnCancel;
        private int uid = -1;
        private SmsInfo mSmsInfo;
        private OCResources ocr;
        private bool isCreatorOrAdmin;

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            Page.Title = ocr["Setup SMS"];
            uid = string.IsNullOrEmpty(Request.QueryString["uid"]) ? -1 : Convert.ToInt32(Request.QueryString["uid"]);
            isCreatorOrAdmin = SessionSettings.IsAdminOrCreator(uid);
            btnCancel.NavigateUrl = "javascript:CloseWindow();";
            if (!isCreatorOrAdmin)
            {
                Form.Visible = false;
                Response.Write(ocr["SMS is not configured for this User."]);
                return;
            }
            // A verified mobile goes on to its options; a code sent and not yet confirmed to its entry.
            SmsInfoVerifiedState state = OCSmsDB.MobileVerifiedState(uid, out mSmsInfo);
            btnConfigure.Visible = state == SmsInfoVerifiedState.Verified;
            btnVerify.Visible = state == SmsInfoVerifiedState.NotVerified;
        }

        /// <summary>Sends a new verification code to the number entered; alerts stay off until it is confirmed.</summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (!isCreatorOrAdmin) return;
            if (mSmsInfo == null) mSmsInfo = new SmsInfo();
            try
            {
                SMSSelector1.SetSMSInfoDetails(mSmsInfo);
            }
            catch (Exception ex)
            {
                notice.Text = ex.Message;
                notice.IsError = true;
                notice.Visible = true;
                return;
            }
            mSmsInfo.SmsVerfied = mSmsInfo.SmsEnabled = mSmsInfo.SmsEnableManualAlerts = mSmsInfo.SmsEnableSystemNotification = false;
            string message;
            bool sent = new TwilioDB().SendMessage(SessionSettings.GroupId, mSmsInfo.SmsPhoneNumber, SessionSettings.UserId, ocr["Mobile Verification Code: "] + mSmsInfo.SmsVerficationCode, out message);
            if (sent)
            {
                new SmsAdminDB().SetSmsDetailInfo(mSmsInfo, uid);
                btnVerify.Visible = true;
                btnConfigure.Visible = false;
            }
            notice.Text = sent ? ocr["The Verification has been sent."] : ocr["Error: The Verification not sent."] + " " + message;
            notice.IsError = !sent;
            notice.Visible = true;
        }

        private void btnVerify_Click(object sender, EventArgs e)
        {
            Response.Redirect("VerifyMobile.aspx?uid=" + uid.ToString());
        }

        private void btnConfigure_Click(object sender, EventArgs e)
        {
            Response.Redirect("SmsOptions.aspx?uid=" + uid.ToString());
        }

        protected override void OnInit(EventArgs e)
        {
            Load += new EventHandler(this.Page_Load);
            btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
            btnVerify.Click += new EventHandler(this.btnVerify_Click);
            btnConfigure.Click += new EventHandler(this.btnConfigure_Click);
            base.OnInit(e);
        }
    }
}
