/*
 * Page base for application pages, layered on OCBase. Init signs out extranet users, loads the
 * user's general profile and framework resource, publishes vDirPath to script and applies the skin
 * manager. PreRender versions the themed CSS, forces a password change when the session flags a
 * reset, and adds a performance beacon when timing is enabled. Derived pages call SetFramework
 * after Init to check application access against the toolbar, register the help-URL script and
 * style the body. frameworkDb and generalUserProfile are assigned only in Init, so members that
 * use them depend on that branch having run.
 */
using System;
using System.Configuration;
using System.Net.Cache;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Framework;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.BusinessLayer.Timing;
using LorriLia.DBLayer.Framework;

#region LorriLia namespace
namespace LorriLia.General
{
    public class OCPage : OCBase
    {
        private OCResources ocr;


        protected HtmlGenericControl Body;

        private bool _isLicenseErrorBlocked;


        /// <summary>
        /// Application ids above this value, such as 501, count as custom and skip toolbar access
        /// checks; 500 itself is not custom.
        /// </summary>
        private const int CustomApplicationIdBoundary = 500;

        private  FrameworkDB frameworkDb;
        private LorriLia.BusinessLayer.Framework.Profile.GeneralUserProfile generalUserProfile;

        protected Literal litBusyBoxFooter;
        protected Literal litBusyBoxHeader;

        private const string ToastInitKey = "OC_TOAST_INIT";


        public OCPage()
        {
            // Together with OCBase's constructor, this gives the handler order PreInit, Init,
            // Load, PreRender.
            Init += Page_Init;
            PreRender += Page_PreRender;
            Error += Page_Error;
            
            litBusyBoxFooter = new Literal();
            litBusyBoxHeader = new Literal();
        }

        /// <summary>
        /// Constructor - Page
        /// </summary>
        public OCPage(bool isLicenseErrorBlocked)
        {
            _isLicenseErrorBlocked = isLicenseErrorBlocked;

            Init += Page_Init;
            PreRender += Page_PreRender;
            Error += Page_Error;
            litBusyBoxFooter = new Literal();
            litBusyBoxHeader = new Literal();
        }


        /// <summary>
        /// The web method is to be used from all the page where the framework is used.
        /// The method names may change on a per page basis
        /// </summary>
        public string QuickHelpPageMethodName => "ProcessQuickHelp";

        public bool IsLicenseErrorBlocked
        {
            set
            {
                _isLicenseErrorBlocked = value;
            }
        }

        
        protected virtual void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            if (SessionSettings.IsSessionExists())
            {
                var user = SessionSettings.GetConfigureInfo();
                // Extranet users may not use these pages; SessionOver signs them out and redirects
                // before the rest of Init runs.
                if (user.IsExtranetUser)
                    SessionOver();

            }


            // Profile and framework data load only with a non-empty connection string, an existing
            // session and no "upgrade" query parameter. Otherwise both fields stay null, and
            // SetLastVisitedApplicationId then does nothing.
            if (ConfigurationManager.ConnectionStrings["DbString"].ToString() != string.Empty
                && Request.QueryString["upgrade"] == null && SessionSettings.IsSessionExists())
            {
                generalUserProfile = new ProfileDB().GetGeneralUserProfile(SessionSettings.UserId);
                frameworkDb = (FrameworkDB)ocr.FrameworkResource;
            }

            // vDirPath has to exist on the client before the timing script runs, because the
            // beacon URL is built from it.
            SetVirtualDirectoryPathScript();
            SetSkinManager(Page);
            
        }

        private void SetVirtualDirectoryPathScript()
        {
            if (!Page.ClientScript.IsClientScriptBlockRegistered(Page.GetType(), "jsVariables"))
            {
                var script = "var vDirPath = '" + AppSettings.VDirPath + "';";
                Page.ClientScript.RegisterClientScriptBlock(Page.GetType(), "jsVariables", script, true);
            }
        }
        
        protected virtual void Page_Error(object sender, EventArgs e)
        {
            try
            {
                var exception = Server.GetLastError();
                if (exception.InnerException != null)
                {
                    exception = exception.InnerException;
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Exposed as a page method so client script can call it by the name in
        /// QuickHelpPageMethodName; the help id to toggle comes from the session, not from the
        /// caller.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string ProcessQuickHelp(bool isShow)
        {
            return QuickHelp.ToggleQuickHelp(isShow);
        }

        #region Setting up header for all pages

        /// <summary>
        /// This method verifies, whether applicationType passed is allowed to access current page or not.
        /// </summary>
        private bool IsApplicationValid(ToolbarType toolbarType, int applicationType)
        {
            // It is not possible to do perform any access check to custom applications
            // unless, we introduce permanent access for custom applications as well
            // like AppTimesheet.
            if (IsCustomApplication(applicationType))
            {
                return true;
            }

            // As Admin tools section is common for application access and admin access levels
            // we allow checking it here directly
            if (SessionSettings.IsAdmin && applicationType == (int)ApplicationType.AdminTools)
            {
                return true;
            }

            // Access can be granted only by a toolbar entry that matches toolbarType and is
            // visible for the user's application access list.
            var lstToolbarItems = frameworkDb.GetNonRedundantToolbar();
            foreach (var toolbarItem in lstToolbarItems)
            {
                if (toolbarItem.Id == (int)toolbarType && 
                    toolbarItem.IsVisible(LorriLia.BusinessLayer.Framework.Constants.ApplicationAccess.AppIdByteArray))
                {
                    // An application type of 0 names no specific application, so a visible
                    // matching toolbar is enough.
                    if (applicationType == 0)
                    {

                        return true;
                    }
                    // Otherwise the id must appear in the user's access list; for example, type 7
                    // passes only if the list contains 7.
                    foreach (var type in LorriLia.BusinessLayer.Framework.Constants.ApplicationAccess.AppIdByteArray)
                    {
                        if (type == applicationType)
                        {
                            return true;
                        }
                    }

                }
            }
            // With no matching visible toolbar, or an id missing from the list, access is denied
            // and SetFramework redirects to the home page.
            return false;
        }




        private static bool IsCustomApplication(int applicationType)
        {
            return applicationType > CustomApplicationIdBoundary;
        }

        private void AddTimingJavascript()
        {
            // Waits 500 ms after window load so loadEventEnd is filled in, then posts server,
            // download, render and total times as JSON to Beacon.ashx under vDirPath. Browsers
            // lacking sendBeacon or the timing API skip it entirely.
            var script = @"
<script type='text/javascript'>
(function () {
    if (!navigator.sendBeacon || !window.performance || !performance.timing)
        return;

    window.addEventListener('load', function () {
        setTimeout(function () {
            var t = performance.timing;

            var stats = {
                url: window.location.pathname,
                serverTime: t.responseEnd - t.requestStart,
                downloadTime: t.responseEnd - t.responseStart,
                renderTime: t.loadEventEnd - t.responseEnd,
                totalTime: t.loadEventEnd - t.navigationStart
            };

            var blob = new Blob(
                [JSON.stringify(stats)],
                { type: 'application/json' }
            );

            navigator.sendBeacon(vDirPath + 'HttpHandlers/Beacon.ashx', blob);
        }, 500);
    });
})();
</script>";
            ClientScript.RegisterStartupScript(
                GetType(),
                "ocPerf",
                script,
                false);
        }
        #endregion

        protected virtual void Page_PreRender(object sender, EventArgs e)
        {
            // Adding the themed content version to the header
            OCHtmlControls.AddVersiontoCssFilesInHeader(Page, e, "~/App_Themes/" + Page.Theme);

            // Handle implicit password expiry
            // Since the OCPage is inherited for all "Pages", we can handle password expiry using "SESSION" variables easier
            if (HttpContext.Current.Session != null)
            {
                var isPasswordReset = HttpContext.Current.Session["IsPasswordReset"];
                // The flag is cleared before redirecting so the change-password page is not
                // redirected again. The current path and query are URL-encoded into "url" so the
                // user can be sent back afterwards.
                if (isPasswordReset != null && (bool)isPasswordReset)
                {
                    // Unset the value
                    HttpContext.Current.Session["IsPasswordReset"] = null;
                    // Force the User to Change Password Page
                    Response.Redirect(string.Format("{0}?url={1}&checkOldPw=0", ocr.AppPath("setup/personal/changepassword.aspx"), HttpUtility.UrlEncode(Request.Url.PathAndQuery)));
                }
            }
            // The beacon script is added only when a timing context exists for this request and
            // has timing enabled.
            var timingContext = TimingContextAccessor.Current;
            if(timingContext != null && timingContext.TimingEnabled)
                AddTimingJavascript();
        }

        #region Basic HTML Functionality

        public void SetBodyOnLoad(string onLoadFunction, bool removeExistingLoadFunction)
        {
            // Example: with an existing "a();" and input "b()", the result is "a();b();". When the
            // attribute is empty, or removal is requested, the result is just "b();". Body must
            // already be bound from the page's markup.
            if (string.IsNullOrEmpty(Body.Attributes["onload"]) | removeExistingLoadFunction)
            {
                Body.Attributes.Add("onload", onLoadFunction + ";");
            }
            else
            {
                Body.Attributes.Add("onload", Body.Attributes["onload"] + onLoadFunction + ";");
            }
        }


        /// <summary>
        /// This method sets up the secondary navigation system.
        /// </summary>
        public void SetFramework(bool isChangeGroupVisible, int applicationType, string buttonText, string _helpUrl, string addLoadFunction = null)
        {
            // Extranet users get no framework setup at all, not even body styling.
            if (SessionSettings.GetConfigureInfo().IsExtranetUser)
                return;

            var toolbarItem = frameworkDb.GetToolbarForApplication(applicationType);
            // Relies on frameworkDb from Page_Init. A missing toolbar maps to ToolbarType.None,
            // which skips the access check entirely.
            var toolbarType = toolbarItem == null ? ToolbarType.None : (ToolbarType)toolbarItem.Id;
            if (toolbarType != ToolbarType.None)
            {
                if (!IsApplicationValid(toolbarType, applicationType))
                {
                    // Response.Redirect ends the response, so a page the user may not access does
                    // not render.
                    Response.Redirect(ocr.AppPath("OfficePortal/homepage/homepage.aspx"));
                }
            }

            // After each client load, runOnce waits 1 s, does nothing when the page is the top
            // window, sets the top help URL only when there is no opener, and then runs
            // addLoadFunction.
            if (!Page.ClientScript.IsClientScriptBlockRegistered(Page.GetType(), "RunOnceOnLoad"))
            {
                StringBuilder script = new StringBuilder();
                script.AppendLine(@" function runOnLoad() { 
                    setTimeout('runOnce()', 1000);
                    }");
                script.AppendLine(@" function runOnce() {
                                if (top.location == self.location) {
                                return;
                                }
                                if((self.opener == null) || (self.opener == undefined)){");  // If the popup is opened to return the select item back to opener, we dont want to change the title
                // A supplied help URL is lowercased; without one, the site's /help page is used.
                var helpUrl = !string.IsNullOrEmpty(_helpUrl) ? _helpUrl.ToLower() : AppSettings.LorriLiaWebSite + @"/help";
                script.AppendLine(@"top.setHelpUrl('" + helpUrl + "');");
                script.AppendLine(@" }");
                if (!string.IsNullOrEmpty(addLoadFunction))
                {

                    script.AppendLine(@"" + addLoadFunction + ";");

                }
                script.AppendLine(@"}");
                script.Append(@"Sys.Application.add_load(runOnLoad);");
                Page.ClientScript.RegisterStartupScript(Page.GetType(), "RunOnceOnLoad", script.ToString(), true);
            }
            // Body styling runs even when the script was already registered by an earlier call.
            SetBodyStyle(Body);

        }

        public void SetLastVisitedApplicationId(ApplicationType aType)
        {
            // The choice is saved only when Page_Init loaded a profile; otherwise the call has no
            // effect.
            if (generalUserProfile != null)
            {
                generalUserProfile.LastVisitedApplicationId = (int)aType;
                new ProfileDB().SetGeneralUserProfile(SessionSettings.UserId, generalUserProfile);
            }
        }

        
        #endregion

        protected void ToastSuccess(string msg)
        {
            // These helpers pass this page to OCToast so the message is rendered on it.
            OCToast.Success(Page, msg);
        }

        protected void ToastError(string msg)
        {
            OCToast.Error(Page, msg);
        }

        protected void ToastInfo(string msg)
        {
            OCToast.Info(Page, msg);
        }
    }
}
#endregion
