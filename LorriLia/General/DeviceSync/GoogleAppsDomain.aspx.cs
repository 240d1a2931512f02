using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using LorriLia.UserControl;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Oem;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Tools.Utility;

namespace LorriLia.General.DeviceSync
{
    /// <summary>
    /// Sign-in page where the user types a Google Apps domain and is sent on to googleuser.aspx
    /// with it.
    /// </summary>
    public class GoogleAppsDomain : OCPage
    {
        #region members
        /// <summary>
        /// Stays -1 unless the first load resolves an account. Fields are not kept across
        /// postbacks, so postbacks always use -1.
        /// </summary>
        private int accountId = -1;
        private string acctStr;
        protected string oauthUrl;
        public string ImageBcgd = string.Empty;
        public string ImageLogo = string.Empty;
        public string indexHtml = string.Empty;

        #endregion

        #region controls

        /// <summary>
        /// hypIndex control
        /// </summary>
        protected System.Web.UI.WebControls.HyperLink hypIndex;
        /// <summary>
        /// imgLogo control
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlImage imgLogo;
        /// <summary>
        /// form1 control
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        /// <summary>
        /// MainSM control
        /// </summary>
        protected System.Web.UI.ScriptManager MainSM;
        /// <summary>
        /// txtDomain control
        /// </summary>
        protected OCTextBox txtDomain;
        /// <summary>
        /// btnLogin control
        /// </summary>
        protected System.Web.UI.WebControls.Button btnLogin;
        /// <summary>
        /// error control
        /// </summary>
        protected Notify error;
        /// <summary>
        /// btnCancel control
        /// </summary>
        protected System.Web.UI.WebControls.Button btnCancel;
        /// <summary>
        /// ocr control
        /// </summary>
        protected OCResources ocr;
        #endregion

        #region EventHandlers
        /// <summary>
        /// Page_Init event
        /// </summary>
        /// <param name="sender">Event Contracter</param>
        /// <param name="e">Event Arguments</param>
        protected void Page_Init(object sender, System.EventArgs e)
        {
            // Paths are resolved in Init so they are ready when Load assigns them to the link and
            // logo.
            ocr = new OCResources();
            ImageBcgd = ocr.AppPath("images/bcgd.jpg");
            ImageLogo = ocr.AppPath("images/logo.jpg");
            indexHtml = ocr.AppPath("index.html");
        }

        /// <summary>
        /// OnLoad event.Contains code to display for user
        /// </summary>
        /// <param name="sender">Event Contracter</param>
        /// <param name="e">Event Arguments</param>
        protected void Page_Load(object sender, System.EventArgs e)
        {
             
            ocr = new OCResources();
            HeaderPart();
            hypIndex.NavigateUrl = indexHtml;
            imgLogo.Src = ImageLogo;
        }

        /// <summary>
        /// This method is used to display header
        /// </summary>
        protected void HeaderPart()
        {
            ocr = new OCResources();
            LoginSetupInfo loginInfo = null;
            if (!Page.IsPostBack)
            {
                if (AppSettings.BoxVersion)
                {
                    // A box installation always uses account 1.
                    accountId = 1;
                }
                else
                {
                    HttpCookie ocLogin = Request.Cookies["OcLogin"];
                    if (ocLogin != null)
                    {
                        string maStr = ocLogin.Values["DefaultAccount"];
                        if (!String.IsNullOrEmpty(maStr))
                        {
                            acctStr = ocLogin.Values["DefaultAccount"];
                            try
                            {
                                // The cookie holds the account id encrypted and base64-url-safe
                                // encoded. Any decode, decrypt or number-parse failure is
                                // swallowed, leaving accountId at -1.
                                accountId = Convert.ToInt32(OCSecurity.DecryptString(BaseConversion.FromBase64UrlSafeString(acctStr)));
                            }
                            catch { }


                        }

                    }
                }
            }
            if (AppSettings.GetConnectionString() != string.Empty)
            {
                // The lookup is skipped when no connection string is configured.
                new OemDB().GetLoginParameters(ref loginInfo, accountId);
            }
        }

        /// <summary>
        /// This event happens when Cancel button is clicked
        /// </summary>
        /// <param name="sender">Event Contracter</param>
        /// <param name="e">Event Arguments</param>
        protected void BtnCancelClick(object sender, System.EventArgs e)
        {
            Response.Redirect(ocr.AppPath("sessionover.aspx"));
        }
        
        /// <summary>
        /// when user clicks the button this method gets invocked and redirects.
        /// </summary>
        /// <param name="sender">Event Contracter</param>
        /// <param name="e">Event Arguments</param>
        protected void btnLoginClick(object sender, System.EventArgs e)
        {
            //checks whether the domain field is empty or not
            if (txtDomain.Text == string.Empty)
            {
                error.Visible = true;
                error.Text =
                    "The domain you entered is invalid for LorriLia login. Please contact your administrator to set it up with lorrilia";
            }
            else
            {
                // The trimmed domain is kept in the session and also sent in the query string.
                Session["domainFromLogin"] = txtDomain.Text.Trim();
                Response.Redirect( ocr.AppPath("general/devicesync/googleuser.aspx?domain=" + txtDomain.Text.Trim() + "&comingfrom=loginpagegoogleapps"));
            }
        }
        #endregion

        #region " Web Form Designer generated code "
        /// <summary>
        /// This call is required by the Web Form Designer.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs before base.OnInit so the Init handler is attached before
            // Init is raised.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Load += new System.EventHandler(Page_Load);
            Init += new System.EventHandler(Page_Init);
            btnLogin.Click += btnLoginClick;
        }
        #endregion
    }
}
