/*
 * Sends one text message through the current group's SMS integration to a phone number that is
 * entered on the page or prefilled. Page_Init runs on every request. It first checks the SMS
 * sender capability and then that the group has the Twilio SMS integration; if either check fails,
 * it hides the form and shows a warning. Otherwise it prefills the phone or the message according
 * to which query-string key is present. The send button posts to btnSend_Command, which validates
 * both fields, passes them with the group and user ids to TwilioDB.SendMessage, and reports the
 * outcome through the notify control.
 */
using System;
using System.Linq;
using System.Web.UI.WebControls;

using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Integration;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Integration;
using LorriLia.DBLayer.Metabase;
using LorriLia.General;
using LorriLia.Utils;

namespace LorriLia.Desktop.Member
{
	public partial class SmsSender : OCPage
	{
		private LorriLia.Utils.OCResources ocr;
		
		private int senderUid;
        private LorriLia.BusinessLayer.Framework.Version.Capability capability;
        private LorriLia.BusinessLayer.Integration.Integration integration;
        private IntegrationDB integrationDb = new IntegrationDB();

        protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new LorriLia.Utils.OCResources();
			Page.Title = ocr["Send SMS"];
			senderUid = OCString.ReplaceNullOrEmpty(Request.QueryString["uid"], -1);
            capability = new LorriLia.BusinessLayer.Framework.Version.Capability(SessionSettings.GetConfigureInfo(), CapabilityName.AllowLorriLiaSmsSender);
            if (!capability.IsAllowed)
			{
				free.Capability = this.capability;
				free.Visible = true;
				free.ShowOneLineAlert = true;
				tblContent.Visible = false;
			}
			else
			{
                integration = integrationDb.GetIntegration(SessionSettings.GroupId, null, IntegrationApps.TwilioSms.ToString());

                if (integration == null)
                {
                    notify.Visible = true;
                    notify.Text = "Please install and subscribe Twilio SMS in integration to enable this feature.";
                    notify.IsError = true;
                    tblContent.Visible = false;
                    // The early return leaves the query-string prefill below unreached.
                    return;
                }

                // Keys are tested in FromWhichApplication's order, so a request carrying both ph
                // and attr takes the user branch.
                switch (FromWhichApplication())
                {
                    case "user":
                        inpPhone.Value = OCString.ReplaceNullOrEmpty(Request.QueryString["ph"], string.Empty);
                        // hdnPhone keeps a copy of the prefilled number alongside the editable
                        // input.
                        hdnPhone.Value = inpPhone.Value;
                        break;
                    case "metabase":
                        SetValuesFromMetabaseQueryString();
                        break;
                    case "mobilelink":
                        string mobileUrl = GetMobileLink();
                        if (mobileUrl.Length > 0)
                        {
                            // Locking the box makes the mobile link the whole message; when the
                            // link comes back empty, the box stays editable.
                            tbShortMessage.Text = mobileUrl;
                            tbShortMessage.Enabled = false;
                        }
                        break;
                    default:
                        // There is NO Query String
                        break;
                }
			}
		}

		protected void Page_Load(object sender, EventArgs e)
		{
		}

        public string GetMobileLink()
        {
            string mobileLinkValue = OCExtension.GetQueryString(Request, "mobilelink", "");
            LorriLia.DBLayer.Mobile.MobileDB db = new LorriLia.DBLayer.Mobile.MobileDB();
            // Only a mobilelink value of exactly 1 fetches the signed-in user's mobile URL; any
            // other value yields an empty string.
            return (mobileLinkValue == "1")
                ? db.GetMobileUrl(SessionSettings.UserId)
                : string.Empty;
        }

        private string FromWhichApplication()
        {
            if (Request.QueryString.AllKeys.Contains("ph"))
            {
                return "user";
            }
            else if (Request.QueryString.AllKeys.Contains("attr"))
            {
                return "metabase";
            }
            else if (Request.QueryString.AllKeys.Contains("mobilelink"))
            {
                return "mobilelink";
            }
            else
            {
                return string.Empty;
            }
        }

        public bool IsMobileNumFromUserApplication()
        {
            return Request.QueryString.AllKeys.Contains("ph");
        }

        private void SetValuesFromMetabaseQueryString()
        {
            // -1 is the fallback passed for a missing or empty query value.
            int attrId = OCString.ReplaceNullOrEmpty(Request.QueryString["attrId"], -1);
            int contactId = OCString.ReplaceNullOrEmpty(Request.QueryString["contactId"], -1);
            LorriLia.DBLayer.Metabase.MetaDB metaDB = new LorriLia.DBLayer.Metabase.MetaDB();
            System.Data.DataSet dsColumn = metaDB.GetMetaColumnValueUsingAttrId(attrId, contactId);
            // Reads the first row of the first table, so the query must return at least one row; a
            // DBNull value becomes an empty phone.
            inpPhone.Value = OCConvert.ReplaceDBNull(dsColumn.Tables[0].Rows[0]["columnName"], string.Empty);
            hdnPhone.Value = inpPhone.Value;
        }

		private bool IsValid(out string errorMessage)
		{
			errorMessage = string.Empty;
			
			// Each failing check assigns errorMessage, and the method reports valid only when no
			// check set it.
			if (inpPhone.Value.Trim() == string.Empty)
			{
				errorMessage = "Phone Number cannot be Empty<br/>";
			}

			//Required.
			if (tbShortMessage.Text.Trim() == string.Empty)
			{
				errorMessage = "Message cannot be Empty<br/>";
			}
			
			return (errorMessage.Length == 0);
		}

		protected void btnSend_Command(object sender, CommandEventArgs e)
		{
			bool isSuccessful = false;
			string strMsg;
            // strMsg carries the validation text into the failure notice when IsValid fails, or
            // SendMessage's own message once a send is tried; an empty message shows "Error
            // Sending Message: Message cannot be Empty<br/>".
            if (IsValid(out strMsg))
			{
                TwilioDB db = new TwilioDB();
				isSuccessful = db.SendMessage(SessionSettings.GroupId, inpPhone.Value.Trim(), SessionSettings.UserId, tbShortMessage.Text, out strMsg);
			}
			notify.Visible = true;
			if (!isSuccessful)
			{
                notify.Text = "Error Sending Message: " + strMsg;
				notify.IsError = true;
			}
			else
			{
                notify.Text = "Successfully sent the message";
				notify.IsError = false;
			}
		}

		#region Web Form Designer generated code
		/// <summary>
		/// Handlers must be attached before base.OnInit raises Init, or Page_Init would not run.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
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
			this.btnSend.Command += new CommandEventHandler(this.btnSend_Command);
			this.Init += new System.EventHandler(this.Page_Init);
		}
		#endregion
	}
}
