/*
 * A user control that prepares values its markup reads for an OAuth2 login step. At Init it builds
 * an "&isCal=true" suffix when the request came from the calendar, hides the notification, and
 * points oauthUrl at the application path of test1.aspx. The response type "code" and approval
 * prompt "force" are preset fields; scope, oauthCode and capability are not assigned here. Cancel
 * returns to the email accounts editing page.
 */
using System;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.Utils;

namespace LorriLia.General.DeviceSync
{
    public class OAuth2login : System.Web.UI.UserControl
    {
        protected bool isStopInterval = false;

        protected LorriLia.UserControl.Notify notifyMsg;
        protected OCResources ocResources;
        protected LorriLia.UserControl.GuardWarning free;
        protected string oauthCode;
        protected string oauthUrl;
        protected string type = "code";
        protected string approvalPrompt = "force";
        protected string scope;
        protected string isCalStr = string.Empty;
        Capability capability;
        protected System.Web.UI.HtmlControls.HtmlInputHidden hdnStopper;
        protected Telerik.Web.UI.RadButton btnNext;
        protected Telerik.Web.UI.RadButton btnCancel;

        protected void Page_Init(object sender, EventArgs e)
        {
            isCalStr = IsComingFromCalendar() ? "&isCal=true" : string.Empty;
            ocResources = new OCResources();
            notifyMsg.Visible = false;
            oauthUrl = ocResources.AppPath("test1.aspx");
        }

        private bool IsComingFromCalendar()
        {
            // Only the presence of the key counts, so "?isCal=" with an empty value still yields
            // true.
            return (Request.QueryString["isCal"] != null);
        }
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocResources.AppPath("desktop/email/neweditaccounts.aspx"));
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }
    }
}
