/*
 * Popup page that texts the signed-in user's mobile link to a phone number. On every Load it
 * fetches the link into mobileLink and sets the cancel button to focus the opener window and close
 * itself. btnSend_Command lets the SMSSelector fill an SmsInfo, sends the link through TwilioDB,
 * and reports the outcome in the notice control.
 */
using System;
using Telerik.Web.UI;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Integration;
using LorriLia.Utils;
using LorriLia.DBLayer.Mobile;
using LorriLia.BusinessLayer.Integration;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;

namespace LorriLia.Setup.Personal
{
    public class SMSSender : LorriLia.General.OCBase
    {
        protected LorriLia.General.SMSSelector SmsSelector1;
        protected LorriLia.UserControl.Notify notice;
        private OCResources ocr;
        protected ZenreNoResource ZenreNoResource1;
        protected OcButton btnSend;
        protected OcButton btnCancel;
        protected OCScriptManager ScriptManager1;

        private string mobileLink = string.Empty;

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();

            btnCancel.NavigateUrl = "javascript:{if (opener != null)opener.focus();self.close();}";
            MobileDB mobileDB = new MobileDB();
            // The link is fetched on every request, postbacks included, because the field is not
            // kept between requests and btnSend_Command needs it.
            mobileLink = mobileDB.GetMobileUrl(SessionSettings.UserId);

            if ( !IsPostBack) 
            {                

                SmsSelector1.Email = "@";
            }

         }
       
        protected void btnSend_Command(object sender, CommandEventArgs e)
        {
            SmsInfo info = new SmsInfo();

            LorriLia.DBLayer.Integration.TwilioDB TwilioDB = new LorriLia.DBLayer.Integration.TwilioDB();
            string Message;
            bool isSent;

            try
            {
                // Any exception thrown while reading the selector is shown as the notice and stops
                // the send.
                SmsSelector1.SetSMSInfoDetails(info);
            }
            catch (Exception ex)
            {
                notice.Text = ex.Message;
                notice.Visible = true;
                return;
            }

            // The message goes to the number the selector placed in info, as a fixed prefix
            // followed by the link.
            isSent = TwilioDB.SendMessage(SessionSettings.GroupId, info.SmsPhoneNumber, SessionSettings.UserId, "LorriLia Mobile Link: " + mobileLink, out Message);

            if (isSent)
            {
                notice.Text = ocr["SMS sent successfully."];
                notice.IsError = false;
                notice.Visible = true;
            }
            else
            {
                // A failed send always shows this fixed localised message, whatever the send call
                // reported.
                notice.Text = ocr["Error sending the verification code"];
                notice.Visible = true;
            }

        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            btnSend.Command += new CommandEventHandler(btnSend_Command);
        }
    }
}
