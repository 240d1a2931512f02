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
    /// The SMS options of a user whose mobile is verified (uid): SMS on or off, for system notifications and
    /// for manual alerts, a test SMS, and a reset of the mobile number.
    /// </summary>
    public class SmsOptions : OCBase
    {
        protected HtmlHead head;
        protected HtmlGenericControl Body;
        protected HtmlForm ocform;
        protected OCScriptManager ocScriptManager1;
        protected ZenreNoResource ZenreNoResource1;
        protected Label lblErrorMsg;
        protected Literal litSuccess;
        protected RadioButton rbDisableSMS, rbEnableSMS;
        protected CheckBox cbSystemNotify, cbManual;
        protected Panel Panel1;
        protected HtmlTableRow rowPanel;
        protected OcButton btnSend, btnSave, btnChangeSMS;
        protected LinkButton btnCancel;
        private int uid = -1;
        private SmsInfo mSmsInfo;
        private OCResources ocr;
        private bool isCreatorOrAdmin;

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            Page.Title = ocr["SMS Options"];
            uid = string.IsNullOrEmpty(Request.QueryString["uid"]) ? -1 : Convert.ToInt32(Request.QueryString["uid"]);
            isCreatorOrAdmin = SessionSettings.IsAdminOrCreator(uid);
            litSuccess.Visible = false;
            if (!isCreatorOrAdmin)
            {
                Form.Visible = false;
                Response.Write(ocr["SMS is not configured for this User."]);
                return;
            }
            if (OCSmsDB.MobileVerifiedState(uid, out mSmsInfo) != SmsInfoVerifiedState.Verified)
            {
                Response.Redirect(string.Format("VerifyMobile.aspx?uid={0}", uid));
            }
            if (!IsPostBack)
            {
                rbEnableSMS.Checked = mSmsInfo.SmsEnabled;
                rbDisableSMS.Checked = !mSmsInfo.SmsEnabled;
                cbSystemNotify.Checked = mSmsInfo.SmsEnableSystemNotification;
                cbManual.Checked = mSmsInfo.SmsEnableManualAlerts;
            }
        }

        /// <summary>Sends a test SMS to the verified mobile.</summary>
        protected void btnSend_Click(object sender, EventArgs e)
        {
            if (!isCreatorOrAdmin) return;
            string message;
            if (!new TwilioDB().SendMessage(SessionSettings.GroupId, mSmsInfo.SmsPhoneNumber, SessionSettings.UserId, ocr["Test SMS from LorriLia"], out message))
            {
                lblErrorMsg.Text = ocr["Error: The SMS was not sent."] + " " + message;
                lblErrorMsg.Visible = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!isCreatorOrAdmin) return;
            mSmsInfo.SmsEnabled = rbEnableSMS.Checked;
            mSmsInfo.SmsEnableSystemNotification = rbEnableSMS.Checked && cbSystemNotify.Checked;
            mSmsInfo.SmsEnableManualAlerts = rbEnableSMS.Checked && cbManual.Checked;
            new SmsAdminDB().SetSmsDetailInfo(mSmsInfo, uid);
            litSuccess.Visible = true;
        }

        /// <summary>Starts again with another mobile number.</summary>
        private void btnChangeSMS_Click(object sender, EventArgs e)
        {
            if (!isCreatorOrAdmin) return;
            Response.Redirect(string.Format("SmsSender.aspx?uid={0}", uid));
        }

        protected override void OnInit(EventArgs e)
        {
            Load += new EventHandler(this.Page_Load);
            btnSave.Click += new EventHandler(this.btnSave_Click);
            btnChangeSMS.Click += new EventHandler(this.btnChangeSMS_Click);
            base.OnInit(e);
        }
    }
}
