/*
 * Shows an introduction page for the QuickBooks integration with an external install link, a help
 * link and ways back to the integrations list; nothing is saved here.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;
using LorriLia.UserControl;
using LorriLia.Utils;
using LorriLia.CustomControl;
using LorriLia.BusinessLayer.Framework;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia;
using Newtonsoft.Json;
using LorriLia.BusinessLayer.Integration;
using LorriLia.DBLayer.Integration;

namespace LorriLia.General.Integration.Quickbooks
{
    public class Setup : OCPage
    {
        protected OCResources ocr;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected ZenreNoResource ZenreNoResource1;
        protected OcButton btnBack;
        protected System.Web.UI.UserControl notifyMsg;
        protected OcButton btnInstall;
        protected HtmlGenericControl divIntroduction;
        protected HtmlAnchor howToSetup1;
        protected LinkButton btnCancel;

        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached before base.OnInit so Page_Init runs when Init is raised.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            btnCancel.Click += new EventHandler(BtnCancel_Click);
        }

        private void Page_Init(object sender, EventArgs e)
        {
            // The introduction block is always shown here.
            EnableScreenWizard(true);
            OCBase.SetBodyStyle(Body);
            btnInstall.NavigateUrl = "https://www.vendor.example/web/add-in/quickbooks.html";
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // ocr is created in Page_Load, so the cancel handler, which runs after load in a
            // postback, can use it.
            ocr = new OCResources();
            btnBack.NavigateUrl = ocr.AppPath("setup/settings/integrations.aspx");
            var howToKey = "integration/timesheet.quickbooks.html";
            howToSetup1.HRef = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl(howToKey);
        }

        private void EnableScreenWizard(bool isEnable)
        {
            divIntroduction.Visible = isEnable;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath("setup/settings/integrations.aspx"));
        }

    }
}
