/*
 * Hosts the AI settings control inside the integration master page and supplies model lists for
 * each engine. Page_Init loads the group's AI integration record, hands it to AiSetupCtrl and sets
 * up the master. It then shows either the install button or the settings control, depending on
 * whether that record exists. GetModelsByEngine reads AiModels.json on each call and serves both
 * as a page web method and as a direct call from the AiSetup control.
 */
using System;
using System.Linq;
using System.Web.UI;
using LorriLia.BusinessLayer.Ai;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Import;
using LorriLia.BusinessLayer.Integration;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Ai;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Integration;
using LorriLia.General.Integration;
using LorriLia.General.Integration.AI;
using LorriLia.Utils;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;

namespace LorriLia.General.Integration.Ai
{
    public partial class Setup : LorriLia.General.OCPage
    {
        protected Integration master;
        protected IntegrationApps app;
        
        private IntegrationDB integrationDb = new IntegrationDB();
        private LorriLia.BusinessLayer.Integration.Integration integration;

        protected void Page_Init(object sender, EventArgs e)
        {
            app = IntegrationApps.AI;
            integration = integrationDb.GetIntegration(SessionSettings.GroupId, null, app.ToString());
            AiSetupCtrl.Integration = integration;

            // SetupMasterVariables assigns master, so it must run before the Headerlabel and
            // LoadScreenHeader calls below.
            SetupMasterVariables();
            master.Headerlabel("Ai Integration");
            master.LoadScreenHeader(app);

            if (!IsIntegrationEnabled())
            {
                this.EnableScreenWizard(false);
                master.ShowInstallButton(true);
            }
            else
            {
                // Once the integration is installed, InitializeUI replaces the header label set
                // above with the longer title.
                InitializeUI();
                this.EnableScreenWizard(true);
                master.ShowInstallButton(false);
            }
        }

        [System.Web.Services.WebMethod]
        public static List<Model> GetModelsByEngine(string engineCode)
        {
            try
            {
                string path = OCConvert.ToResourcePath("AiModels.json");
                string json = System.IO.File.ReadAllText(path);

                AIData data = JsonConvert.DeserializeObject<AIData>(json);

                // Engine codes must match exactly, case included; an unknown code, a missing file
                // or a parse failure all return an empty list, never null.
                Engine engine = data?.ai_engines?.FirstOrDefault(e => e.engine_code == engineCode);

                return engine?.models ?? new List<Model>();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("Error getting models: " + ex.Message);
                return new List<Model>();
            }
        }

        private void EnableScreenWizard(bool isEnable)
        {
            AiSetupCtrl.Visible = isEnable;
        }

        private void InitializeUI()
        {
            master.Headerlabel("Artificial Intelligence");
        }

        private bool IsIntegrationEnabled()
        {
            // The integration counts as enabled whenever a record exists for this group and app;
            // nothing else is checked.
            return integration != null;
        }

        #region Internal Members

        private void SetupMasterVariables()
        {
            master = (Integration)this.Master;
            master.App = this.app;
            master.IntegrationObject = integration;

            master.IntroductionFilePath = OCConvert.ToDiskPath("general/integration/AI/introduction.html");
        }
                
        #endregion

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
        }
                
        #endregion
    }
}
