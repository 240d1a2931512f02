/*
 * Configures the Google Sync integration page for the current group. During Init it loads the
 * group's integration record and hands it, with the app and introduction path, to the master page.
 * It then picks one of three states. Outside the enterprise edition, any stored record is deleted
 * and the install button is shown disabled with an error. With no record, only the install button
 * shows. With a record, the content panel is shown instead.
 */
using System;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Integration;
using LorriLia.BusinessLayer.Framework;

using LorriLia.Utils;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.General.Integration.GoogleSync
{
    public partial class Setup : OCPage
    {
        protected OCResources ocr;

        protected General.Integration.Integration master;
        protected IntegrationApps app;
        DBLayer.Integration.IntegrationDB integrationDb = new DBLayer.Integration.IntegrationDB();
        BusinessLayer.Integration.Integration integration;
       
        #region Control declaration

        protected System.Web.UI.HtmlControls.HtmlGenericControl divGoogleSyncContent;
        protected System.Web.UI.UserControl googleLoginCtrl;
        #endregion

        /// <summary>
        /// The content panel is hidden first, so only the installed-record branch turns it back on.
        /// </summary>
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            app = IntegrationApps.GoogleSync;
            
            // A null result means Google Sync is not installed for this group, and every later
            // branch tests that null.
            integration = integrationDb.GetIntegration(SessionSettings.GroupId, null, app.ToString());
            
            SetupMasterVariables();
            InitializeUI();
            EnableScreenWizard(false);
            if (!IsEnterpriseEdition())
            {
                // Opening the page outside the enterprise edition deletes any stored record for
                // the group.
                RemoveIntegrationIfPresent();
                master.ShowEnterpriseEditionError(app);
                master.ShowInstallButton(true);
                master.EnableInstallButton(false);
            }
            else if (!IsIntegrationEnabled())
            {
                master.ShowInstallButton(true);
            }
            else
            {
                EnableScreenWizard(true);
                master.ShowInstallButton(false);
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {

        }

    
        private void SetupMasterVariables()
        {
            // The explicit cast throws if the page runs under a master of another type.
            master = (Integration)Master;
            master.App = app;
            master.IntegrationObject = integration;
            master.IntroductionFilePath = OCConvert.ToDiskPath("general/integration/googlesync/introduction.html");
        }

        private void InitializeUI()
        {
            master.Headerlabel("Google Sync");
        }

        private bool IsIntegrationEnabled()
        {
            return integration != null;
        }

        private void RemoveIntegrationIfPresent()
        {
            if (integration != null)
            {
                integrationDb.DeleteIntegration(integration.IntegrationId);
            }
        }

        private bool IsEnterpriseEdition()
        {
            return Constants.IsEnterpriseEdition;
        }

        private void EnableScreenWizard(bool isEnable)
        {
            divGoogleSyncContent.Visible = isEnable;
        }

        /// <summary>
        /// InitializeComponent must subscribe Page_Init before base.OnInit raises Init, or
        /// Page_Init would not run for this request.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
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
