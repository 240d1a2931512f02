/*
 * User control that renders the help panel for a help id and lets client script show or hide it
 * later through a static page method. The id set through QuickHelpID is kept on the instance for
 * rendering, and in the session for ToggleQuickHelp, which runs in a separate request with no
 * control instance. PreRender hides the panel when the account has quick help hidden; otherwise it
 * records whether the user suppresses this help and fills in the content. The host page must
 * derive from OCPage, since Load reads the page method name from it.
 */
using System;
using LorriLia.Utils;
using System.Web;
using System.Web.UI;
using static LorriLia.BusinessLayer.Framework.QuickHelpConstants;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General
{
    public class QuickHelp : System.Web.UI.UserControl
    {
        protected System.Web.UI.HtmlControls.HtmlGenericControl quickHelpDiv;

        protected System.Web.UI.WebControls.Literal litTitle;

        protected System.Web.UI.HtmlControls.HtmlGenericControl divHelpContent;

        /// <summary>
        /// The last help id set for this user, kept in the session because the static
        /// ToggleQuickHelp runs in a later request that has no instance to read.
        /// </summary>
        private static int qHelpId
        {
            // A missing session, a missing key or a non-int value all yield
            // Constants.NotAvailable.
            get { return HttpContext.Current.Session?["QuickHelpId"] as int? ?? Constants.NotAvailable; }
            set { HttpContext.Current.Session["QuickHelpId"] = value; }
        }
        
        private System.Web.UI.WebControls.Unit height;

        private int quickHelpId = Constants.NotAvailable;

        protected OCResources ocr = null;

        protected bool isHide = false;

        protected string textAlign = string.Empty; //used for right alling the Title 

        #region Constructor

        public QuickHelp()
        {
            PageMethodName = string.Empty;
            Width = System.Web.UI.WebControls.Unit.Percentage(100);
        }

        #endregion

        #region Event Handlers
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // Reset during Init, so a value takes effect only if it is set after Init and before
            // Load.
            IsFancyBoxUsed = false;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // This cast requires the hosting page to derive from OCPage.
            PageMethodName = ((OCPage)Page).QuickHelpPageMethodName;
            if (IsFancyBoxUsed)
            {
                var filePath = ocr.AppPath("Javascript/fancybox/jquery.fancybox-1.3.4.pack.js");
                var jsFileBlock = "<script src='" + filePath + "' language='text/javascript'></script>";

                filePath = ocr.AppPath("Javascript/fancybox/jquery.fancybox-settings.js");
                jsFileBlock += "<script src='" + filePath + "' language='text/javascript'></script>";
                // The key check keeps several instances on one page from registering the fancybox
                // scripts more than once.
                if (!Page.ClientScript.IsStartupScriptRegistered("fancyboxJs"))
                {
                    Page.ClientScript.RegisterStartupScript(typeof(string), "fancyboxJs", jsFileBlock, false);
                }
                OCHtmlControls.AddCss(Page.Header, ocr.AppPath("Javascript/fancybox/jquery.fancybox-1.3.4.css"));

            }
        }

        protected bool IsVisible()
        {
            return !new AccountDB().IsQuickHelpHidden(SessionSettings.AccountId);
        }
        protected void Page_PreRender(object sender, EventArgs e)
        {
            if (!IsVisible())
            {
                quickHelpDiv.Visible = false;
            }
            else
            {
                // Check this user is suppressing the QuickHelp content.
                var generalDB=new GeneralDB();
                // The suppression flag goes into isHide, but the help content is still filled in
                // below either way.
                isHide = generalDB.IsQuickHelpSupressed((QuickHelpType)quickHelpId);
                divHelpContent.InnerHtml = GetHelpString(quickHelpId);
            }
        }

        private static string GetHelpString(int helpId)
        {
            var str = LorriLia.BusinessLayer.Framework.QuickHelpConstants.GetHelpHtml((QuickHelpType)helpId);
            // Replaces %VDirPath% tokens in the help HTML with the application's virtual
            // directory, so relative links resolve under it.
            return str.Replace("%VDirPath%", AppSettings.VDirPath);
        }

        /// <summary>
        /// Saves the user's show/hide choice for the session's help id, then returns the help HTML
        /// when showing and an empty string when hiding.
        /// </summary>
        public static string ToggleQuickHelp(bool isShow)
        {
            var generalDB=new GeneralDB();
            generalDB.SaveQuickHelpProfile((QuickHelpType)qHelpId, isShow);
            if(isShow)
                return GetHelpString(qHelpId);
            return "";
        }



        #endregion

        #region Properties
        public System.Web.UI.WebControls.Unit Width
        {
            get;
            set;
        }

        public string PageMethodName
        {
            get;
            set;
        }

        public bool IsFancyBoxUsed
        {
            get;
            set;
        }

        public string Title
        {
            set
            {
                litTitle.Text = value;
            }
        }

        public bool IsTitleAlignRight
        {
            set
            {
                // A false value leaves any earlier alignment in place.
                if (value)
                    textAlign = "text-align : right";
            }
        }

        /// <summary>
        /// Sets both the instance id used for rendering and the session's id used by ToggleQuickHelp.
        /// </summary>
        public int QuickHelpID
        {
            set
            {
                quickHelpId = value;
                // The session copy lets a later ProcessQuickHelp call toggle the same help that
                // this request rendered.
                qHelpId = value;
            }
        }
        #endregion

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            // InitializeComponent runs before base.OnInit so the Init handler it attaches is
            // raised by base.OnInit in the same call.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Load += Page_Load;
            Init += Page_Init;
            PreRender += Page_PreRender;

        }
        #endregion
    }
}
