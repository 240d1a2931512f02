/*
 * Starts Google sync setup for the signed-in user. When a Google refresh token is already stored
 * for the session email, it clears the googleCode cookie, puts the token in the session and
 * redirects straight to the group selection page for calendar or contacts. Otherwise the control
 * stays on this step, with protected fields such as oauthUrl and isCalStr available to its markup.
 * Next is disabled, with a one-line warning, when the configuration does not allow Google sync.
 */
using System;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.DeviceSync;
using LorriLia.DBLayer.DeviceSync;
using LorriLia.Interfaces.Driver.Google;

using LorriLia.Utils;


namespace LorriLia.General.DeviceSync
{
    public class GoogleLogin : System.Web.UI.UserControl
    {
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        #region "Declaration"
        protected UserControl.Notify notifyMsg;
        protected OCResources ocResources;

        protected UserControl.GuardWarning free;

        protected bool isStopInterval = false;

		protected string type = "code";
        protected string approvalPrompt = "force";
		protected string isCalStr = string.Empty;
		protected string oauthCode;
		protected string oauthUrl;
		protected string scope;

		private BusinessLayer.Framework.Version.Capability capability;

        protected System.Web.UI.HtmlControls.HtmlInputHidden hdnStopper;
        protected Telerik.Web.UI.RadButton btnNext;
        protected Telerik.Web.UI.RadButton btnCancel;

        #endregion

        #region "Event"

        protected void Page_Init(object sender, EventArgs e)
        {           
            
            // A query-string suffix that carries the calendar origin forward; it is empty when the
            // flow started from contacts.
            isCalStr = IsComingFromCalendar() ? "&isCal=true" : string.Empty;
            ocResources = new OCResources();
            notifyMsg.Visible = false;
            oauthUrl = ocResources.AppPath("general/OAuth2/Google/Sync.aspx");

            BusinessLayer.DeviceSync.OAuthProvider userInfoSync = new DeviceSyncDB().GetUserProviderInfo(SessionSettings.EmailAddress, OAuthProviderInfo.OAuthProviderType.Google.ToString());
            // A missing provider record and an empty token both fall through to the normal login
            // step.
            if (!string.IsNullOrEmpty(userInfoSync?.RefreshToken))
            {
			    try
			    {
				    var cCode = new OcCookie(Page, "googleCode");
				    cCode.Delete(Page);
				    // The refresh token stays on the server: GoogleGroupSelection reads it from the session.
				    Session["googleSyncRefreshKey"] = userInfoSync.RefreshToken;
				    // Only the email travels on the url, and it is url-encoded so characters such
				    // as + or @ arrive intact.
				    var encodedGoogleParams = String.Format("uId={0}", HttpUtility.UrlEncode(SessionSettings.EmailAddress));
				    var url = IsComingFromCalendar()
					  ? string.Format("desktop/calendar/GoogleGroupSelection.aspx?isCal=true&{0}", encodedGoogleParams)
					  : string.Format("crm/contacts/GoogleGroupSelection.aspx?{0}", encodedGoogleParams);
				    Response.Redirect(ocResources.AppPath(url));
			    }
			    catch (Exception ex)
			    {
				    // Shows the exception message plus up to two levels of inner exception
				    // messages, separated by line breaks.
				    notifyMsg.Text = "Error: " + ex.Message;
				    if (ex.InnerException != null)
				    {
					    notifyMsg.Text += "<br/>Inner Error: " + ex.InnerException.Message;
					    if (ex.InnerException.InnerException != null)
					    {
						    notifyMsg.Text += "<br/>Inner Inner Error: " + ex.InnerException.InnerException.Message;
					    }
				    }
				    notifyMsg.Visible = true;
			    }
            }

            // Runs whether or not the redirect branch was entered; when GoogleSync is not allowed,
            // the guard warning shows as one line and Next is disabled.
            capability = new BusinessLayer.Framework.Version.Capability(SessionSettings.GetConfigureInfo(), BusinessLayer.Framework.Version.CapabilityName.GoogleSync);
            if (!capability.IsAllowed)
            {
                free.Capability = capability;
                free.Visible = true;
                free.ShowOneLineAlert = true;
                btnNext.Enabled = false;
            }

        }
		
		private bool IsComingFromCalendar()
		{
		    return Request.QueryString["isCal"] != null;
		}
        protected void btnCancel_Click(object sender, System.EventArgs e)
        { 
            Response.Redirect(ocResources.AppPath("setup/settings/integrations.aspx"));
        }
        
        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent subscribes Page_Init before base.OnInit raises Init, so the handler
        /// runs on this request.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);

            btnCancel.Click += new System.EventHandler(btnCancel_Click);
        }
        #endregion
    }
}
