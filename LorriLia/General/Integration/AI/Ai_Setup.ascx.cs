/*
 * Lets a group administrator choose between the shared managed AI key and a custom engine, model
 * and API key, and saves that choice for the group. Page_Init fills the engine combo from
 * AiModels.json on every request, and on the first request LoadUIValues applies the stored
 * settings. Page_Load then loads the help JSON and, in the box version, disables the managed
 * option. Choosing an engine rebinds the model combo through Setup.GetModelsByEngine, and
 * btnSave_Command validates the input and stores an AiGroupSettings record, encrypting a newly
 * entered key.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Ai;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Integration;
using LorriLia.Component.EMail;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Ai;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Integration;
using LorriLia.UserControl;
using LorriLia.Utils;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Newtonsoft.Json;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.General.Integration.AI
{
    /// <summary>
    /// Engine, Model and AIData mirror the layout of AiModels.json, so the snake_case property
    /// names must match its keys for Json.NET to fill them.
    /// </summary>
    public class Engine
    {
        public string engine_name { get; set; }
        public string engine_code { get; set; }
        public List<Model> models { get; set; }
    }

    public class Model
    {
        public string model_name { get; set; }
        public string model_code { get; set; }
    }

    public class AIData
    {
        public List<Engine> ai_engines { get; set; }
    }


    public partial class AiSetup : System.Web.UI.UserControl
    {
        protected OCResources ocr;
        public BusinessLayer.Integration.Integration Integration;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected IntegrationApps app;
        protected string secretKeyValue;
        
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            app = IntegrationApps.AI;

            // Engines are reloaded on every request, postbacks included, and before LoadUIValues
            // so a stored engine code can be selected; Items.Clear keeps repeated loads from
            // adding duplicates.
            LoadEngines();

            if (!IsPostBack)
            {
                LoadUIValues();
            }
        }
        private void LoadEngines()
        {
            try
            {
                string path = OCConvert.ToResourcePath("AiModels.json");
                string json = System.IO.File.ReadAllText(path);

                AIData data = JsonConvert.DeserializeObject<AIData>(json);

                cmbEngine.Items.Clear();

                if (data?.ai_engines != null)
                {
                    foreach (var engine in data.ai_engines)
                    {
                        var item = new RadComboBoxItem
                        {
                            Text = engine.engine_name,
                            Value = engine.engine_code
                        };
                        cmbEngine.Items.Add(item);
                    }
                }

                cmbEngine.EmptyMessage = "Select an Engine";
            }
            catch (Exception ex)
            {
                // A missing or malformed file only writes a debug message, which leaves the combo
                // empty with no error shown to the user.
                System.Diagnostics.Debug.WriteLine("Error loading engines: " + ex.Message);
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (AppSettings.BoxVersion)
            {
                // This runs after Page_Init, so in the box version it overrides a managed choice
                // that LoadUIValues may have checked.
                rbManaged.Enabled = false;
                rbManaged.Checked = false;
            }

            AiHelpJson = LoadAiHelpJsonFromAppData();
        }

        private string LoadAiHelpJsonFromAppData()
        {
            try
            {
                var path = Server.MapPath("~/App_Data/AiHelpConfig.json");
                // A missing file gives an empty engines object instead of an error, so the page
                // still receives valid JSON.
                if (string.IsNullOrWhiteSpace(path) || !System.IO.File.Exists(path))
                {
                    return "{\"engines\":{}}";
                }

                // Simple caching (avoid repeated disk reads)
                var cached = System.Web.HttpRuntime.Cache["OC_AiHelpConfig_AppData"] as string;
                // The cache is checked only after the file is confirmed to exist, and a cached
                // value is returned without reading the file again.
                if (!string.IsNullOrEmpty(cached)) return cached;

                // The text is parsed once as a check: invalid JSON throws into the catch, which
                // returns the empty default without caching. Valid text is cached until the file
                // changes or until 30 minutes pass without access.
                var json = System.IO.File.ReadAllText(path);

                // Validate json (fail-safe)
                Newtonsoft.Json.JsonConvert.DeserializeObject(json);

                // Cache with file dependency (auto refresh when file changes)
                System.Web.HttpRuntime.Cache.Insert(
                    "OC_AiHelpConfig_AppData",
                    json,
                    new System.Web.Caching.CacheDependency(path),
                    System.Web.Caching.Cache.NoAbsoluteExpiration,
                    TimeSpan.FromMinutes(30));

                return json;
            }
            catch
            {
                return "{\"engines\":{}}";
            }
        }

        private void LoadUIValues()
        {
            var aiDb = new LorriLia.DBLayer.Ai.AiDb();
            var settings = aiDb.GetAiModelForGroupId(SessionSettings.GroupId);

            if (settings != null)
            {
                if (settings.UseSharedKey)
                {
                    rbManaged.Checked = true;
                    rbCustom.Checked = false;
                }
                else
                {
                    rbManaged.Checked = false;
                    rbCustom.Checked = true;

                    // The engine is set first and its models are bound next, so the stored model
                    // code exists in cmbModel before it is selected.
                    cmbEngine.SelectedValue = settings.EngineName;

                    var models = LorriLia.General.Integration.Ai.Setup.GetModelsByEngine(settings.EngineName);
                    cmbModel.DataSource = models;
                    cmbModel.DataValueField = "model_code";
                    cmbModel.DataTextField = "model_name";
                    cmbModel.DataBind();

                    cmbModel.SelectedValue = settings.ModelName;
                    // The key is shown exactly as stored, which lets btnSave_Command detect an
                    // unchanged value by comparing it with the saved key.
                    txtClientId.Text = settings.CustomApiKey; 
                }
            }
            else
            {
                rbManaged.Checked = false;
                rbCustom.Checked = false;
            }
        }
        private void RemoveIntegrationIfPresent()
        {
            if (this.Integration != null)
            {
                IntegrationDB integrationDb = new IntegrationDB();
                integrationDb.DeleteIntegration(this.Integration.IntegrationId);
            }
        }
        private bool IsEnterpriseEdition()
        {
            return Constants.IsEnterpriseEdition;
        }
        

        protected void btnSave_Command(object sender, CommandEventArgs e)
        {
            if (IsPageValid())
            {
                AiDb aiDb = new AiDb();
                AiGroupSettings settings = new AiGroupSettings();

                settings.GroupId = SessionSettings.GroupId;

                // Managed mode clears the engine, model and key so no old custom values stay in
                // the saved record.
                if (rbManaged.Checked)
                {
                    settings.EngineName = "";
                    settings.ModelName = "";
                    settings.CustomApiKey = "";
                    settings.UseSharedKey = true;
                }
                else
                {
                    settings.EngineName = cmbEngine.SelectedValue;
                    settings.ModelName = cmbModel.SelectedValue;
                    string rawKey = txtClientId.Text.Trim();
                    var existing = aiDb.GetAiModelForGroupId(SessionSettings.GroupId);
                    // Text equal to the stored key is the value LoadUIValues displayed and is kept
                    // as it is; any other text is a new key and is encrypted. For example, saving
                    // a loaded key without edits writes the same stored string instead of
                    // encrypting it again.
                    settings.CustomApiKey = (existing != null && rawKey == existing.CustomApiKey)
                        ? rawKey
                        : OCSecurity.EncryptString(rawKey);
                    settings.UseSharedKey = false;
                }

                aiDb.SaveAiGroupSettings(settings);

                notifyMsg.Text = ocr["The information is saved successfully"];
                notifyMsg.IsError = false;
                notifyMsg.Visible = true;
            }
        }
        private bool IsPageValid()
        {
            // Managed mode needs no more input; the custom checks run in order and report only the
            // first problem.
            if (rbManaged.Checked) return true;

            if (cmbEngine.SelectedIndex < 0 || string.IsNullOrEmpty(cmbEngine.SelectedValue))
            {
                ShowError("Please select an AI Engine.");
                return false;
            }
            if (cmbModel.SelectedIndex < 0 || string.IsNullOrEmpty(cmbModel.SelectedValue))
            {
                ShowError("Please select an AI Model.");
                return false;
            }
            if (string.IsNullOrWhiteSpace(txtClientId.Text))
            {
                ShowError("Please enter the API Key.");
                return false;
            }
            return true;
        }

        private void ShowError(string messageKey)
        {
            // The message text is used as a key into ocr, so the displayed text comes from that
            // resource lookup.
            notifyMsg.Text = ocr[messageKey];
            notifyMsg.IsError = true;
            notifyMsg.Visible = true;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            RedirectToListScreen();
        }

        private void RedirectToListScreen()
        {
            // Any isInvoice query parameter, whatever its value, returns the user to the invoice
            // payment page instead of the integrations list.
            if (IsComingFromInvoice())
            {
                Response.Redirect(ocr.AppPath("invoice/admin/payment.aspx"));
            }
            else
            {
                Response.Redirect(ocr.AppPath("setup/settings/integrations.aspx"));
            }
        }

        private bool IsComingFromInvoice()
        {
            return Request.QueryString["isInvoice"] != null;
        }

        private void cmbEngine_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            string selectedEngine = e.Value;

            // An empty engine value leaves the models that were bound before.
            if (!string.IsNullOrEmpty(selectedEngine))
            {
                var models = LorriLia.General.Integration.Ai.Setup.GetModelsByEngine(selectedEngine);

                cmbModel.DataSource = models;
                cmbModel.DataValueField = "model_code";
                cmbModel.DataTextField = "model_name";
                cmbModel.DataBind();
            }
        }

        /// <summary>
        /// Default help data for the client; Page_Load replaces it on every request with the result
        /// of LoadAiHelpJsonFromAppData.
        /// </summary>
        protected string AiHelpJson = "{\"engines\":{}}";

        #region Web Form Designer generated code

        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }


        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.btnSave.Command += new System.Web.UI.WebControls.CommandEventHandler(this.btnSave_Command);
            this.btnCancel.Click += new EventHandler(BtnCancel_Click);
            this.cmbEngine.SelectedIndexChanged += cmbEngine_SelectedIndexChanged;
        }

        #endregion
    }
}
