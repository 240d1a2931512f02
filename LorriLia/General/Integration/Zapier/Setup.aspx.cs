using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Integration;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Integration;
using LorriLia.DBLayer.Framework;
using LorriLia.Component.EMail;
using Telerik.Web.UI;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Desktop;

namespace LorriLia.General.Integration.Zapier
{
    public partial class Setup : LorriLia.General.OCPage
    {       
        protected LorriLia.Utils.OCResources ocr;

        /// <summary>
        /// On page initialization
        /// </summary>
        private void Page_Init(object sender, EventArgs e)
        {
            this.EnableScreenWizard(true);
            OCBase.SetBodyStyle(this.Body);
        }

        /// <summary>
        /// On page load
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();

            btnBack.NavigateUrl = ocr.AppPath("setup/settings/integrations.aspx");            
            
            var introductionHtml = "integration/zapier.html";
            howToSetup.HRef = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl(introductionHtml);            
        }

        /// <summary>
        /// Enables or disables the screen wizard  depending on the criteria.
        /// </summary>
        /// <param name="isEnable">if set to <c>true</c> [is enable].</param>       
        private void EnableScreenWizard(bool isEnable)
        {
            divIntroduction.Visible = isEnable;
        }

        /// <summary>
        /// Handles the Click event of the BtnCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath("setup/settings/integrations.aspx"));
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            this.btnCancel.Click += new EventHandler(BtnCancel_Click);
        }


        #endregion
    }
}
