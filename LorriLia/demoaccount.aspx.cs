/*
 * Logs a visitor into a demo account and redirects them into the application. Page_Init reads the
 * email and app query values, then either pre-checks one application checkbox or picks an app id
 * from the first four letters of app. On postback, Page_Load turns the checked boxes into an app
 * id plus extra ids appended to showApps, then calls btnSet_Click. btnSet_Click logs the demo user
 * in through MainDB, sets the forms cookie and redirects to GetLorriLiaEntryUrl, or shows the
 * returned message on failure.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;

using LorriLia.Utils;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Account;
using LorriLia.General;
using LorriLia.Component;
using LorriLia.Invoice;
using LorriLia.UserControl;
using System.Web.Configuration;

namespace LorriLia
{
    public class Demo : OCBase
    {
        protected OCResources ocr;
        protected string emailAddress;
        protected string app;
        protected HtmlGenericControl Body;
        protected Notify error;
        protected CheckBox chkTime;
        protected CheckBox chkCont;
        protected CheckBox chkIssu;
        protected CheckBox chkColl;
        protected CheckBox chkExtr;
        protected Button btnSubmit;
        /// <summary>
        /// Fallback app id that Page_Init, Page_Load and GetLorriLiaEntryUrl may each overwrite;
        /// whatever value it holds last goes into the redirect URL.
        /// </summary>
        protected int appId = 14;
        /// <summary>
        /// Comma-separated app ids sent to SetDemoUserLogin; Page_Load only appends to this base
        /// list.
        /// </summary>
        protected string showApps = "1,10,13,14,18,19,20,21,23";

        protected void Page_Init(object sender, EventArgs e)
        {
            if (!Request.Browser.Cookies)
            {
                throw new OCException(ExceptionType.CookiesDisable, "Browser cookies needs to be enabled to use the current version of LorriLia");
            }

            ocr = new OCResources();

            emailAddress = Request.QueryString["email"];
            // Normalised to empty so the Length checks here and in GetLorriLiaEntryUrl never meet
            // null.
            app = string.IsNullOrEmpty(Request.QueryString["app"]) ? string.Empty : Request.QueryString["app"];

            error.Visible = false;
            error.IsError = true;

            // Only the first four letters, in any case, choose the branch: app=Timesheet gives
            // "time" and checks chkTime, while values shorter than four characters fall to the
            // default.
            switch (app.Length >= 4 ? app.Substring(0, 4).ToLower() : string.Empty)
            {
                case "cont":
                    chkCont.Checked = true;
                    break;
                case "time":
                    chkTime.Checked = true;
                    break;
                case "issu":
                    chkIssu.Checked = true;
                    break;
                case "grou":
                    appId = 1;
                    break;
                case "docu":
                    appId = 10;
                    break;
                default:
                    appId = 14;
                    break;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (Page.IsPostBack)
            {
                // When several boxes are checked, the last matching check sets appId (Issu and
                // Time together give 8), while showApps keeps the ids of every checked box.
                if (chkIssu.Checked)
                {
                    appId = 5;
                    showApps += ",5";
                }
                if (chkCont.Checked)
                {
                    appId = 22;
                    showApps += ",22,24,27,28";//add any extra subapps for proper core API call
                }
                if (chkTime.Checked)
                {
                    appId = 8;
                    showApps += ",7,8,29,30";//add any extra subapps for proper core API call
                }

                // The login runs on any postback, using the appId and showApps just set.
                btnSet_Click(sender, e);
            }
        }

        protected void btnSet_Click(object sender, EventArgs e)
        {
            ConfigureInfo configInfo = new ConfigureInfo();
            configInfo.IsDemoAccount = true;
            // Stored before the login call, so the session is flagged as demo even when the login
            // fails.
            HttpContext.Current.Session["ConfigureInfo"] = configInfo;
            string message;
            bool status = new MainDB().SetDemoUserLogin(emailAddress, showApps, out message);

            if (status)
            {
                // Passing false makes the auth cookie last only for the browser session.
                FormsAuthentication.SetAuthCookie(emailAddress, false);
                new UserDB().SetSuccessfulLoginDate(SessionSettings.UserId);
                Response.Redirect(GetLorriLiaEntryUrl());
            }
            else
            {
                error.Text = ocr["There is a problem login to the demo account. Please close this window and contact LorriLia Support (ocsupport@lorrilia.com)."];
                // Appends the reason returned by SetDemoUserLogin below the localised text.
                error.Text += "<br/><br/>" + message;
                error.Visible = true;
            }
        }

        protected string GetLorriLiaEntryUrl()
        {
            string redirectPageUrl = AppSettings.VDirPath + "general/master.aspx";

            // If app is shorter than four characters, the bare master page URL is returned with no
            // query string.
            if (app.Length >= 4)
            {
                redirectPageUrl += "?url=";
                // An unmatched prefix leaves url empty but still appends the current appId;
                // app=documents gives ?url= plus GetUrl(10) and &appId=10.
                switch (app.Substring(0, 4).ToLower())
                {
                    case "cont":
                        appId = 22;
                        redirectPageUrl += BusinessLayer.Framework.Constants.GetUrl(appId);
                        break;
                    case "time":
                        appId = 8;
                        redirectPageUrl += BusinessLayer.Framework.Constants.GetUrl(appId);
                        break;
                    case "issu":
                        appId = 5;
                        redirectPageUrl += BusinessLayer.Framework.Constants.GetUrl(appId);
                        break;
                    case "grou":
                        appId = 1;
                        redirectPageUrl += BusinessLayer.Framework.Constants.GetUrl(appId);
                        break;
                    case "docu":
                        appId = 10;
                        redirectPageUrl += BusinessLayer.Framework.Constants.GetUrl(appId);
                        break;
                }
                
                redirectPageUrl += "&appId=" + appId;
            }

            return redirectPageUrl;
        }

        protected override void OnInit(EventArgs e)
        {
            // The handlers must be attached before base.OnInit raises Init, or Page_Init would not
            // run.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Init += new EventHandler(Page_Init);
            Load += new EventHandler(Page_Load);
        }
    }
}
