/*
 * Master page shared by the integration setup screens. It shows the chosen app's logo and title,
 * shows an introduction when no integration exists, and holds the Install, Uninstall and Back
 * buttons. Content pages set App, IntegrationObject and IntroductionFilePath during their own
 * Init. The master's Page_Load then reads them, which works because ASP.NET raises Load on the
 * page before its master. Install and uninstall write through IntegrationDB and then reload the
 * same URL, so the content page reads the stored integration again. The Back button picks its
 * target from flags in the query string.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Integration;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Integration;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Framework;
using Integrations = LorriLia.BusinessLayer.Integration;

namespace LorriLia.General.Integration
{
    public class Integration : System.Web.UI.MasterPage
    {
        #region event declarations and procedures
        public HtmlGenericControl MasterBody { get { return Body; } }

        protected void Page_Init(object sender, EventArgs e)
        {
            // ocr is created here because Page_Load (through LoadScreenHeader) and btnCancel_Click
            // both build paths with it.
            ocr = new OCResources();
            OCBase.SetBodyStyle(Body);
        }

        public void LoadIntroduction()
        {
            //load from standard location
            litIntroduction.Text = OCFile.ReadTextFile(IntroductionFilePath);
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            LoadScreenHeader(App);
            // The content page leaves IntegrationObject null when no stored record was found. In
            // that case the introduction is loaded and shown; otherwise it is hidden.
            if (IntegrationObject == null)
            {
                LoadIntroduction();
                divIntroduction.Visible = true;
            }
            else
            {
                divIntroduction.Visible = false;
            }
        }

        private bool IsComingFromCalendar()
        {
            return Request.QueryString["isCal"] != null;
        }

        private bool IsComingFromContact()
        {
            return Request.QueryString["isContact"] != null;
        }

        private bool IsComingFromInvoice()
        {
            return Request.QueryString["isInvoice"] != null;
        }
        #endregion //event declarations and procedures

        #region public functions
        public void LoadScreenHeader(IntegrationApps app)
        {
            string foldername, displayname;


            // Two configuration values are looked up by the app's enum name. The display name
            // becomes the logo source through ocr.AppPath, and the folder name becomes the detail
            // text.
            IntegrationDB.GetIntegrationConfigurationValues(app.ToString(), out foldername, out displayname);
            imgLogo.Src = ocr.AppPath(displayname);
            litDetail.Text = foldername;
        }

        public void ShowEnterpriseEditionError(IntegrationApps app)
        {
            // Shows the warning control in its non-limit mode, tagged with the app's name as the
            // error type.
            free.IsLimitType = false;
            free.ErrorType = app.ToString();
            free.Visible = true;
        }
        
        public void Notify(string message)
        {
            notifyMsg.Visible = true;
            notifyMsg.Text = message;
        }
        
        public void Headerlabel(string text)
        {
            lblHeader.Text = text;
        }
        #endregion //public functions

        #region properties definition
        public string IntroductionFilePath { get; set; }
        public Integrations.Integration IntegrationObject { get; set; }
        public IntegrationApps App { get; set; }
        #endregion //properties definition

        #region private functions, methods and special implementation

        /// <summary>
        /// Install and Uninstall never show together: true shows only Install, and false shows only
        /// Uninstall.
        /// </summary>
        public void ShowInstallButton(bool isInstall)
        {
            btnInstall.Visible = isInstall;
            btnUninstall.Visible = !isInstall;
        }

        public void EnableInstallButton(bool isEnabled)
        {
            btnInstall.Enabled = isEnabled;
        }
        /// <summary>
        /// Enterprise feature; install integration
        /// </summary>
        private void BtnInstall_Click(object sender, EventArgs e)
        {
            // The new record is a CloudConnect integration owned by the session's group. It has no
            // user attached and is for the app the content page put in App.
            Integrations.Integration integration = new Integrations.Integration()
            {
                IntegrationType = IntegrationType.CloudConnect,
                OrgId = SessionSettings.GroupId,
                UserId = null,
                ProductType = App
            };

            IntegrationDB integrationDb = new IntegrationDB();
            int rows = integrationDb.InsertIntegration(integration, SessionSettings.UserId);
                // Reloading the same URL runs the content page's Init again. It then finds the
                // stored integration and switches to the configuration view.
                Response.Redirect(Request.RawUrl);
        }
        /// <summary>
        /// Enterprise feature, remove an integration
        /// </summary>
        private void BtnUninstall_Click(object sender, EventArgs e)
        {
            // Nothing is deleted when the content page found no integration.
            if (IntegrationObject != null) 
            {
            IntegrationDB integrationDb = new IntegrationDB();

            integrationDb.DeleteIntegration(IntegrationObject.IntegrationId);
                Response.Redirect(Request.RawUrl);
            }
        }
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            // The flags are checked in this order, and only their presence counts. A URL carrying
            // both isCal and isContact returns to the calendar. With no flag the user goes back to
            // the integrations settings list.
            if (IsComingFromCalendar())
            {
                Response.Redirect(ocr.AppPath("desktop/Calendar/importexport.aspx"));
            }
            else if (IsComingFromContact())
            {
                // The group id is appended after eid=, outside the AppPath call.
                Response.Redirect(ocr.AppPath("crm/importexport.aspx?mid=2&eid=") + SessionSettings.GroupId.ToString());
            }
            else if (IsComingFromInvoice())
            {
                Response.Redirect(ocr.AppPath("invoice/admin/payment.aspx"));
                
            }
            else
            {
                Response.Redirect(ocr.AppPath("setup/settings/integrations.aspx"));
            }
        }
        #endregion //private functions, methods and special implementation

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            // InitializeComponent must run before base.OnInit, because base.OnInit raises Init and
            // Page_Init is only attached inside InitializeComponent. In the reverse order
            // Page_Init would never run and ocr would stay null.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            btnBack.Click += new System.EventHandler(btnCancel_Click);
            btnUninstall.Click += new System.EventHandler(BtnUninstall_Click);
            btnInstall.Click += new System.EventHandler(BtnInstall_Click);
            this.Load += new EventHandler(Page_Load);
        }
        #endregion //Web Form Designer generated code

        protected Label lblHeader;
        protected OCResources ocr;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected LorriLia.UserControl.FreeGuardWarning free;
        protected HtmlImage imgLogo;
        protected Literal litDetail;
        protected ContentPlaceHolder head;
        protected HtmlGenericControl Body;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected OcButton btnBack;
        protected Button btnInstall;
        protected Button btnUninstall;
        protected HtmlGenericControl divIntroduction;
        protected Literal litIntroduction;
        protected ContentPlaceHolder ContentPlaceHolder1;
    }

}
