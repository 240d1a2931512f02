namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::Telerik.Web.UI;

    /// <summary>
    /// Page class for ~/Configuration/NewInstallation.aspx, which the first commit does not hold:
    /// it builds the controls of the NewInstallation designer file, the database and SMTP steps of
    /// the wizard with its navigation buttons, and wires the wizard's events to the base class.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class configuration_newinstallation_aspx : global::LorriLia.Configuration.NewInstallation, System.Web.SessionState.IRequiresSessionState
    {
        public configuration_newinstallation_aspx()
        {
            AppRelativeVirtualPath = "~/Configuration/NewInstallation.aspx";
        }

        /// <summary>The base class wires its handlers itself.</summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }


        /// <summary>A table of label/field rows: each row's parts go in its cells, one a cell.</summary>
        private static HtmlTable Table(string id, params object[][] rows)
        {
            var table = new HtmlTable { ID = id };
            foreach (object[] row in rows)
            {
                var tableRow = new HtmlTableRow();
                foreach (object part in row)
                {
                    var cell = part as HtmlTableCell;
                    if (cell == null) Add(cell = new HtmlTableCell(), part);
                    tableRow.Cells.Add(cell);
                }
                table.Rows.Add(tableRow);
            }
            return table;
        }

        private static RequiredFieldValidator Required(string id, string controlToValidate)
        {
            return new RequiredFieldValidator { ID = id, ControlToValidate = controlToValidate, ErrorMessage = "*", Display = ValidatorDisplay.Dynamic };
        }

        private static Label ErrorLabel(string id)
        {
            return new Label { ID = id, Visible = false, ForeColor = System.Drawing.Color.Red };
        }

        private static RadButton Button(string id, string text, string commandName)
        {
            return new RadButton { ID = id, Text = text, CommandName = commandName };
        }

        private global::LorriLia.UserControl.Notify Notify(string id)
        {
            var notify = (global::LorriLia.UserControl.Notify)LoadControl("~/UserControl/Notify.ascx");
            notify.ID = id;
            return notify;
        }

        private void BuildWizard()
        {
            error1 = Notify("error1");
            radSqlExpress = new RadioButton { ID = "radSqlExpress", GroupName = "server", Text = "Use the LorriLia SQL Server Express instance" };
            radMyOwnServer = new RadioButton { ID = "radMyOwnServer", GroupName = "server", Text = "Use my own SQL Server" };
            panelSelectDatabaseServer = new HtmlGenericControl("div") { ID = "panelSelectDatabaseServer" };
            Add(panelSelectDatabaseServer, radSqlExpress, "<br />", radMyOwnServer);
            txtSqlInstance = new TextBox { ID = "txtSqlInstance" };
            txtLogin = new TextBox { ID = "txtLogin" };
            txtPassword = new TextBox { ID = "txtPassword", TextMode = TextBoxMode.Password };
            txtDbName = new TextBox { ID = "txtDbName" };
            rfv1 = Required("rfv1", "txtSqlInstance");
            RequiredFieldValidator1 = Required("RequiredFieldValidator1", "txtLogin");
            RequiredFieldValidator2 = Required("RequiredFieldValidator2", "txtPassword");
            RequiredFieldValidator3 = Required("RequiredFieldValidator3", "txtDbName");
            pnlMySqlServer = Table("pnlMySqlServer",
                new object[] { "SQL Server instance:", txtSqlInstance, rfv1 },
                new object[] { "Login:", txtLogin, RequiredFieldValidator1 },
                new object[] { "Password:", txtPassword, RequiredFieldValidator2 },
                new object[] { "Database name:", txtDbName, RequiredFieldValidator3 });
            hypRefresh = new HyperLink { ID = "hypRefresh", Text = "Refresh this page" };
            tdBrowserRefresh = new HtmlTableCell { ID = "tdBrowserRefresh" };
            Add(tdBrowserRefresh, "If the page does not respond, ", hypRefresh, ".");
            WizardStep1 = new WizardStep { ID = "WizardStep1", Title = "Database" };
            Add(WizardStep1, error1, panelSelectDatabaseServer, pnlMySqlServer, Table(null, new object[] { tdBrowserRefresh }));

            notifyMsg = Notify("notifyMsg");
            radDisableSmtp = new RadioButton { ID = "radDisableSmtp", GroupName = "smtp", Text = "Do not set up email now", Checked = true };
            radSetupSmtp = new RadioButton { ID = "radSetupSmtp", GroupName = "smtp", Text = "Set up the SMTP server" };
            txtEmailServer = new RadTextBox { ID = "txtEmailServer" };
            chkAuthenticate = new CheckBox { ID = "chkAuthenticate", Text = "The server requires authentication" };
            txtSmtpLogin = new RadTextBox { ID = "txtSmtpLogin" };
            txtSmtpPassword = new RadTextBox { ID = "txtSmtpPassword", TextMode = InputMode.Password };
            pnlDisable = Table("pnlDisable",
                new object[] { "Login:", txtSmtpLogin },
                new object[] { "Password:", txtSmtpPassword });
            txtSmtpPort = new RadTextBox { ID = "txtSmtpPort", Text = "25" };
            txtTimeout = new RadTextBox { ID = "txtTimeout", Text = "30" };
            cmbSecurity = new DropDownList { ID = "cmbSecurity" };
            cmbSecurity.Items.Add("None");
            cmbSecurity.Items.Add("SSL");
            cmbSecurity.Items.Add("STARTTLS");
            txtSmtpTestEmailAddress = new RadTextBox { ID = "txtSmtpTestEmailAddress" };
            btnTest = new RadButton { ID = "btnTest", Text = "Send Test Mail", CausesValidation = false };
            error2 = Notify("error2");
            pnlSetupSmtp = Table("pnlSetupSmtp",
                new object[] { "Email server:", txtEmailServer },
                new object[] { "", chkAuthenticate },
                new object[] { "", pnlDisable },
                new object[] { "Port:", txtSmtpPort },
                new object[] { "Timeout (seconds):", txtTimeout },
                new object[] { "Security:", cmbSecurity },
                new object[] { "Send a test email to:", txtSmtpTestEmailAddress },
                new object[] { "", btnTest });
            WizardStep2 = new WizardStep { ID = "WizardStep2", Title = "SMTP" };
            Add(WizardStep2, notifyMsg, radDisableSmtp, "<br />", radSetupSmtp, pnlSetupSmtp, error2);

            step5Title = new Label { ID = "step5Title", Text = "Press Finish to configure LorriLia with these settings:" };
            lblerrorr3 = ErrorLabel("lblerrorr3");
            lbldbServer = new Label { ID = "lbldbServer" };
            lbldbAdmin = new Label { ID = "lbldbAdmin" };
            lbldbname = new Label { ID = "lbldbname" };
            lblsmtpServer = new Label { ID = "lblsmtpServer" };
            lblsmtpLogin = new Label { ID = "lblsmtpLogin" };
            lblPort = new Label { ID = "lblPort" };
            lblTimeout = new Label { ID = "lblTimeout" };
            lblSecurity = new Label { ID = "lblSecurity" };
            pnldetails = new Panel { ID = "pnldetails" };
            Add(pnldetails, Table(null,
                new object[] { "Database server:", lbldbServer },
                new object[] { "Database login:", lbldbAdmin },
                new object[] { "Database name:", lbldbname },
                new object[] { "SMTP server:", lblsmtpServer },
                new object[] { "SMTP login:", lblsmtpLogin },
                new object[] { "Port:", lblPort },
                new object[] { "Timeout:", lblTimeout },
                new object[] { "Security:", lblSecurity }));
            WizardStep5 = new WizardStep { ID = "WizardStep5", Title = "Finish", StepType = WizardStepType.Finish };
            Add(WizardStep5, step5Title, "<br />", lblerrorr3, pnldetails);

            newSiteWizard = new Wizard { ID = "newSiteWizard", DisplaySideBar = false, ActiveStepIndex = 0 };
            newSiteWizard.WizardSteps.Add(WizardStep1);
            newSiteWizard.WizardSteps.Add(WizardStep2);
            newSiteWizard.WizardSteps.Add(WizardStep5);
            newSiteWizard.StartNavigationTemplate = new CompiledTemplateBuilder(c => Add(c, Button("StartNextButton", "Next", Wizard.MoveNextCommandName)));
            newSiteWizard.StepNavigationTemplate = new CompiledTemplateBuilder(c => Add(c,
                Button("StepPreviousButton", "Previous", Wizard.MovePreviousCommandName), " ", Button("StepNextButton", "Next", Wizard.MoveNextCommandName)));
            newSiteWizard.FinishNavigationTemplate = new CompiledTemplateBuilder(c => Add(c,
                Button("FinishPreviousButton", "Previous", Wizard.MovePreviousCommandName), " ", Button("FinishButton", "Finish", Wizard.MoveCompleteCommandName), " ", Button("DoneButton", "Done", null)));
            newSiteWizard.ActiveStepChanged += OnActiveStepChanged;
            newSiteWizard.FinishButtonClick += OnFinishButtonClick;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            Head1 = new HtmlHead("head") { ID = "Head1" };
            Add(Head1, new HtmlTitle { Text = "LorriLia Configuration" });

            lblError = ErrorLabel("lblError");
            lbllicError = ErrorLabel("lbllicError");
            progressManager = new RadProgressManager { ID = "progressManager" };
            progressArea = new RadProgressArea { ID = "progressArea" };
            lblLorriLiaVersion = new Label { ID = "lblLorriLiaVersion" };
            lblDatabaseVersion = new Label { ID = "lblDatabaseVersion" };
            litUpgrade = new Literal { ID = "litUpgrade", Text = "The database is older than this version of LorriLia and will be upgraded." };
            UpgradeNextButton = new RadButton { ID = "UpgradeNextButton", Text = "Upgrade" };
            HtmlTable upgrade = Table(null, new object[] { "LorriLia version: ", lblLorriLiaVersion, "Database version: ", lblDatabaseVersion, litUpgrade, UpgradeNextButton });
            rowUpgrade = upgrade.Rows[0];
            rowUpgrade.ID = "rowUpgrade";
            divMediumTrust = new HtmlGenericControl("div") { ID = "divMediumTrust" };
            Add(divMediumTrust, "LorriLia runs in medium trust: the database must exist and the configuration files be writable before you go on.");
            BuildWizard();

            form1 = new HtmlForm { ID = "form1" };
            Add(form1, progressManager, progressArea, "\r\n<div class=\"heading\">LorriLia Configuration</div>\r\n", lblError, "<br />", lbllicError, upgrade, divMediumTrust, newSiteWizard);
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, "\r\n", form1, "\r\n");
            Add(this, "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", Head1, "\r\n", Body, "\r\n</html>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 2093512634;
        }
    }
}
