using System;
using System.Data;
using System.Data.Common;
using System.Configuration;
using System.Text;
using System.IO;
using System.Web;
using System.Diagnostics;
using System.Management;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI.PersistenceFramework;
using Telerik.Web.UI.Upload;
using Telerik.Web.UI;
using LorriLia.Tools.GenDb;
using LorriLia.Component.EMail;
using LorriLia.Utils;
using LorriLia.DBLayer.Oem;
using LorriLia.DBLayer.Account;
using LorriLia.Tools.Utility;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Framework.Migrate;


namespace LorriLia.Configuration
{
    public partial class NewInstallation : LorriLia.General.OCBase
    {
        #region constants
        const string OCInstance = "LorriLia9";
        const string OCInstanceUser = "sa";
        const string OCInstancePassword = "<SQL_SA_PASSWORD>";
        const string DefaultExpressInstance = "SQLEXPRESS";
        const string OCDatabase = "LorriLia10";
        #endregion
        #region private members
        Utils.OCResources ocr;
        int totalDatabaseFiles;
        string uploadPath;
        string oldDatabaseVersion;
        #endregion private members

        #region public properties
        protected String DatabaseName
        {
            get
            {
                return radMyOwnServer.Checked ? txtDbName.Text.Trim() : OCDatabase;
            }

        }
        protected String DatabaseInstance
        {
            get
            {
                
                return radMyOwnServer.Checked ? txtSqlInstance.Text.Trim() : OCInstance;
            }
        }
        public static Log Log
        {
            get { return Controller.Log; }
        }

        private bool IsUpgrade
        {
            // if querystring exists then this is an upgrade
            // if querystring does not exist we assume it is a new installation
            get
            {
                return Request.QueryString["upgrade"] != null;
            }
        }

        private bool IsNewInstallation
        {
            get
            {
                return ViewState["DoNewInstall"] != null && Convert.ToBoolean(ViewState["DoNewInstall"]);
            }
        }

        private RadButton WizardDoneButton
        {
            get
            {
                return (RadButton)newSiteWizard.FindControl("FinishNavigationTemplateContainerID").FindControl("DoneButton");
            }
        }
        #endregion

        #region Event handlers
        #region Page_Init
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            ocr.IsUpgradingDatabase = true;

            // this creates the log folder if it does not exist
            Controller.StartLog();

            chkAuthenticate.Attributes.Add("onclick", string.Format("javascript:ShowHide('{0}');",
                chkAuthenticate.ClientID));

            radDisableSmtp.Attributes.Add("onclick", "javascript:HideSmtp();");
            radSetupSmtp.Attributes.Add("onclick", "javascript:ShowSmtp();");

            radMyOwnServer.Attributes.Add("onclick", "javascript:ShowCustom();");
            radSqlExpress.Attributes.Add("onclick", "javascript:HideCustom();");

            uploadPath = Controller.Parameter.SetupDir + "\\upload";

            WizardDoneButton.Click += new EventHandler(Done_Click);


            string s = string.Format("Check the log file for details. Log files are at: {0}",
                Log.FolderPath);
            lblError.Text = "Upgrading the database failed. " + s;
            
            lblerrorr3.Text = "Creation of the database failed. " + s;
            hypRefresh.NavigateUrl = ocr.AppPath("configuration/newinstallation.aspx");
            tdBrowserRefresh.Visible = Request.Browser.Type.ToUpper().Contains("IE");

            rowUpgrade.Visible = false;
            SetControlForMediumTrust();
        }

        private void SetControlForMediumTrust()
        {
            bool b = ocr.IsMediumOrLowTrust();
            divMediumTrust.Visible = b;
        } 
        #endregion

        #region Page_Load - login to windows server and connect to sql
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                ManageSqlExpressPanel();
                if (WizardDoneButton != null)
                {
                    WizardDoneButton.Visible = false;
                }            
            }

            SetupProgressbar();
            ConfigFileHelper.CopyWebConfigFrom7x(Controller.Parameter.SetupDir); 
            
            pnlDisable.Style.Add("display", chkAuthenticate.Checked ? "block" : "none");
            pnlSetupSmtp.Style.Add("display", radSetupSmtp.Checked ? "block" : "none");
            pnlMySqlServer.Style.Add("display", radMyOwnServer.Checked ? "block" : "none");
        } 
        #endregion

        private void Done_Click(object sender, EventArgs e)
        {
            ViewState["DoNewInstall"] = false;
            Redirection(ocr.AppPath("default.aspx"));
        }

        #region private functions
        /// <summary>
        /// Check if instance of databases already installed
        /// </summary>
        private bool IsInstanceOfSqlExpressPresent
        {
            get
            {
                return ocr.IsMediumOrLowTrust()||
                    DatabaseHelper.IsInstanceOfSqlExpressPresent(DefaultExpressInstance);
            }
        }

        private bool IsLorriLiaInstanceInstalled
        {
            get
            {
                return ocr.IsMediumOrLowTrust() ? false :
                    DatabaseHelper.IsInstanceOfSqlExpressPresent(OCInstance);
            }
        }

        /// <summary>
        /// List those instances already installed
        /// </summary>
        private void ManageSqlExpressPanel()
        {
            bool enable = ocr.IsMediumOrLowTrust()? false: 
                DatabaseHelper.IsInstanceOfSqlExpressPresent(OCInstance);
            radSqlExpress.Enabled = enable;
            radMyOwnServer.Checked = !enable;
            panelSelectDatabaseServer.Visible = enable;
            if (ocr.IsMediumOrLowTrust() 
                || DatabaseHelper.IsInstanceOfSqlExpressPresent(DefaultExpressInstance))
            {
                txtSqlInstance.Text = "(local)\\SQLEXPRESS";
            }
            txtDbName.Text = OCDatabase;
        }

        /// <summary>
        /// Called only for upgrades during postback
        /// </summary>
        /// <returns></returns>
        private void DoDatabaseUpgrade()
        {
            Log.WriteMethod();
            
            try
            {

                Notify("1", "Database is upgrading.Please wait...");

                newSiteWizard.Visible = false;
                divMediumTrust.Visible = false;

                string s = GetConnectionStringForUpgrade();

                string databaseVersion = new OemDB(s).GetDatabaseVersionNumber();

                Log.WriteInfo("NewInstallation::DoDatabaseUpgrade",
                    "DatabaseVersion: " + databaseVersion);
                bool sameVersion = LorriLia.Utils.Constants.productVersion == databaseVersion;

                if (!sameVersion)
                {
                    // check license for 7x/8x/9x databases
                    if (!CheckForLicenseUpgrade())
                    {
                        lbllicError.Text = "Error 901: Your license duration has expired: " +
                            "Database version: " + databaseVersion + ", " +
                            "LorriLia Version: " + LorriLia.Utils.Constants.productVersion +
                            ", please contact LorriLia";
                        lbllicError.Visible = true;
                        Log.WriteError("NewInstallation::DoDatabaseUpgrade", lbllicError.Text);
                        return;
                    }

                    DatabaseHelper.Generate = new Generate(s, Controller.Parameter.SetupDir + "\\sql", Log);
                    totalDatabaseFiles = DatabaseHelper.Generate.TotalFilesForUpgradeDb(4);
                    DatabaseHelper.Generate.Change += new Generate.ProgressDelegate(Generate_Change);

                    Controller.Parameter.IsUpgrade = true;
                    DatabaseHelper.UpgradeDatabase();

                    if (Controller.IsUpgradeFrom8x)
                    {
                        DatabaseHelper.SetLicenseInformation(s); // set the license
                        RunOnceDB.RunOnceOnDB(s);
                    }
                    else
                    {
                        int dbMajorVer = Convert.ToInt32(databaseVersion.Split('.')[0]);
                        int dbMinorVer = Convert.ToInt32(databaseVersion.Split('.')[1]);

                        if ((dbMajorVer == 9 && dbMinorVer <= 2))
                        {
                            RunOnceDB.RunOnceOnDB(s);
                        }
                        else if (dbMajorVer == 10 && dbMinorVer == 9)
                        {
                            RunOnceDBForTasks.RunOnceOnDB(s);
                        }
                    }
                }

                if (Controller.IsUpgradeFrom8x)
                {
                        try
                        {
                            ConfigFileHelper.DoWebConfigChangesFor8x(s);
                        }
                        catch (Exception e)
                        {
                            Log.WriteError("NewInstallation::DoDatabaseUpgrade:DoWebConfigChangesFor8x", e.Message);
                            string url = "ManualFileUpdate.aspx";
                            url += "?connstr=" + BaseConversion.ToBase64String(s);
                            url += "&isUpgradefrom8x=true";
                            Redirection(url);
                        }
                }

                bool isSuccess = ConfigFileHelper.AppendKeysToDynamicConfig("aspnet:MaxHttpCollectionKeys",
                    "5500");

                if (!isSuccess)
                {
                    Redirection("ManualFileUpdate.aspx?dynamicConfigDenied=true");
                }

                isSuccess = ConfigFileHelper.AppendKeysToDynamicConfig("helpSite", "");

                if (!isSuccess)
                {
                    Redirection("ManualFileUpdate.aspx?dynamicConfigDenied=true");
                }

                Notify("100", "Database is upgrading.Please wait...");


                Migrate.Run(databaseVersion, Log);
                Redirection(new OCResources().AppPath("default.aspx"));
            }
            catch (Exception ex)
            {
                Log.WriteError("NewInstallation::DoDatabaseUpgrade", ex.Message);
                lblError.Visible = true;
            }
        }

        private string GetConnectionStringForUpgrade()
        {
            Log.WriteMethod();
            string connstr;
            if (Controller.IsUpgradeFrom8x)
            {
                connstr = Tools.Utility.WebConfig.GetValue(Controller.Parameter.SetupDir + "\\web.config.old",
                        Log, "DbString", "name", "connectionString");
            }
            else
            {
                connstr = ConfigFileHelper.DbString;
            }
            return connstr;
        }

        /// <summary>
        /// Redirects to target page from server side. Used in the following
        /// scenarios
        ///    1. Manual upgrade of web.config in complete trust      DoDatabaseUpgrade()
        /// </summary>
        /// <param name="url">Url of the target page to redirect</param>
        public void Redirection(string url)
        {
            string sScript = "<script type=\"text/javascript\">parent.document.location.href='"
                + url + "';scroll(0,0);</script>";
            if (!Page.IsStartupScriptRegistered("redir"))
                Page.RegisterStartupScript("redir", sScript);
        }

        /// <summary>
        /// Upgrading progress bar
        /// </summary>
        private void SetupProgressbar()
        {
            progressArea.Localization.UploadedFiles = "Completed Steps: ";
            progressArea.Localization.CurrentFileName = "Step: ";
            progressArea.Localization.TotalFiles = "Total Steps:";
            progressArea.Localization.Total = "Total";
            progressArea.HeaderText = "Updating Database";
            progressArea.DisplayCancelButton = false;
        }

        /// <summary>
        /// Called during upgrade
        /// Checks on license validity before upgrading
        /// </summary>
        /// <returns></returns>
        private static bool CheckForLicenseUpgrade()
        {
            Log.WriteMethod();

            OCSysInfo ocinfo;
            AccountDB aDB = new AccountDB();
            DateTime dt;

            if (Controller.IsUpgradeFrom8x)
            {
                string path = Tools.Utility.WebConfig.GetValue(ConfigFileHelper.OldWebconfigFilePath,
                    Controller.Log, "uploadFolderPath", "key", "value");
                if (!path.EndsWith("\\")) path += "\\";
                string licenseFilepath = path + "LorriLia.lic";

                Log.WriteInfo("NewInstallation::CheckForLicenseUpgrade", "UploadFolderPath: " + licenseFilepath);
                
                try
                {
                    if (!File.Exists(licenseFilepath))
                    {
                        throw new OCException(ExceptionType.Unexpected, "File does not exist");
                    }
                    ocinfo = aDB.GetLicenseInformationFromFile(); // will thrown an exception 
                    //  if error reading file
                }
                catch (Exception e)
                {
                    string s1 = string.Format("Error 902: Could not read file at: {0} - {1}", licenseFilepath, e.Message);
                    Log.WriteError("NewInstallation::CheckForLicenseUpgrade", s1);
                    throw new OCException(ExceptionType.Unexpected, s1);
                }
            }
            else
            {
                AccountDB adb1 = new AccountDB();
                try
                {
                    ocinfo = adb1.GetLicenseInformationFromDatabase();
                }
                catch (Exception e)
                {
                    string s1 = string.Format("Error 903: Could not read license from database: {0}", e.Message);
                    Log.WriteError("NewInstallation::CheckForLicenseUpgrade", s1);
                    throw new OCException(ExceptionType.OCAccountDbRead, s1);
                }

            }

            dt = new DateTime(ocinfo.yr, ocinfo.mn, ocinfo.dy);
            dt = dt.AddDays(ocinfo.np);


            if (dt < DateTime.Now)  // user account has expired
            {
                return false;
            }

            return true;
        }
        #endregion

        #region MAIN DISPLAY AND PROGRESS
        /// <summary>
        /// Progress Bar is loaded first 
        /// 1) during New installation, the wizard is first loaded, and later 
        ///    the DoNewInstall () code is called to Modify Database and settings
        /// 2) during Upgrade, the rowUpgrade will be visible. The databse will
        ///    be upgraded first
        /// </summary>
        public void ShowProgress()
        {
            if (IsNewInstallation) // finish button in wizard clicked
            {
                Notify("1", "Database is Creating.Please wait...");
                DoNewInstall();
                ViewState["DoNewInstall"] = false;
                Notify("100", "Database is Creating.Please wait...");
            }
            else if (IsUpgrade)  // use has to click upgrade button here
            {
                newSiteWizard.Style.Add("display", "none");
                divMediumTrust.Style.Add("display", "none");
                newSiteWizard.Visible = false;
                divMediumTrust.Visible = false;
                rowUpgrade.Visible = true;

                string s = GetConnectionStringForUpgrade();
                oldDatabaseVersion = new OemDB(s).GetDatabaseVersionNumber();

                lblLorriLiaVersion.Text = LorriLia.Utils.Constants.productVersion;
                lblDatabaseVersion.Text = oldDatabaseVersion;
            }
            else // wizard is visible if this is the first time
            {
                newSiteWizard.Style.Add("display", "inline-table");
            }
        }

        void Generate_Change(object sender, GenerateArgs args)
        {
            Notify(args.PercentDone().ToString("0.##"), args.Message());
        }

        public void Notify(string strPercent, string strMessage)
        {
            #region radprogress
            if (totalDatabaseFiles == 0) return;
            RadProgressContext progress = RadProgressContext.Current;
            progress.SecondaryTotal = totalDatabaseFiles.ToString();
            for (int i = 1; i < 100; i++)
            {
                progress.SecondaryValue = strPercent;
                progress.SecondaryPercent = strPercent;
                progress.CurrentOperationText = strMessage;
            }
            #endregion
        }


        #endregion

        #region Input validation
        private string IsInputValidForMyOwnServerChecked()
        {
            StringBuilder sb = new StringBuilder();

            if (radMyOwnServer.Checked)
            {
                pnlMySqlServer.Visible = true;

                if (txtSqlInstance.Text.Trim() == string.Empty)
                {
                    sb.Append("Error 203: Sql Instance cannot be empty <br/>");
                }
                if (txtDbName.Text.Trim() == string.Empty)
                {
                    sb.Append("Error 204: Database name cannot be empty <br/>");
                }
                if (txtLogin.Text.Trim() == string.Empty)
                {
                    sb.Append("Error 205: Login name cannot be empty for mixed-mode authentication <br/>");
                }
            }
            return sb.ToString();
        }


        /// <summary>
        /// Called from WizardStepSetupDatabase OnPostBack
        /// </summary>
        /// <returns></returns>
        public string IsInputValid()
        {
            Log.WriteMethod();

            StringBuilder sb = new StringBuilder();

            sb.Append(IsInputValidForMyOwnServerChecked());

            String connStr = GetConnectionString(false).ToString();
            String connStrMaster = GetConnectionString(true).ToString();

            ViewState["connStr"] = connStr;
            ViewState["connStrMaster"] = connStrMaster;

            Db dbw = new Db(connStr, Log);
            Db dbMaster = new Db(connStrMaster, Log);

            #region return true if database is valid
            try
            {
                if (dbMaster.IsDatabasePresent(DatabaseName, false)
                    && DatabaseHelper.CheckIfDatabaseIsValid(dbw))
                {
                    ViewState["skipDatabase"] = true;
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            ViewState["skipDatabase"] = false;

            try
            {
                if (!DatabaseHelper.IsDatabaseValidForNewInstall(DatabaseName, connStr, connStrMaster))
                {
                    sb.Append("Error 312: Database is not valid for new installation. Please check the log file for details");
                }
            }
            catch (Exception eq)
            {
                sb.Append(eq.Message);
            }
            #endregion return true if database is valid
            return sb.ToString();
        } 
        #endregion

        #region finish button
        protected void OnFinishButtonClick(object sender, WizardNavigationEventArgs e)
        {
#if DEBUG
            Log.WriteMethod();
#endif

            divMediumTrust.Visible = false;
            ViewState["DoNewInstall"] = true;
            RadButton finishButton = (RadButton)newSiteWizard.FindControl("FinishNavigationTemplateContainerID").FindControl("FinishButton");
            finishButton.Text = "Finish";
        } 
        #endregion

        #region new site setup
        protected void DoNewInstall()
        {
            Log.WriteMethod();

            Controller.Parameter.IsUpgrade = false;

            Tools.Utility.SqlConnectionString Connstr = GetConnectionString();
            Tools.Utility.SqlConnectionString ConnstrMaster = GetConnectionStringMaster();
            Db dbMaster = new Db(ConnstrMaster, Log);

            DatabaseHelper.Generate = new Generate(ViewState["connStr"].ToString(),
                Controller.Parameter.SetupDir + "\\sql", Log);
            
            totalDatabaseFiles = DatabaseHelper.Generate.TotalFilesForPopulateDb(2);

            if (ViewState["skipDatabase"] != null && !Convert.ToBoolean(ViewState["skipDatabase"]))
            {
                DatabaseHelper.Generate.Change += new Generate.ProgressDelegate(Generate_Change);

                try
                {
                    String dataPath = Controller.Parameter.RootDir + "\\data\\" + DatabaseName;
                    //create the database files
                    DatabaseHelper.CreateNewDatabase(Connstr.ToString(), dbMaster, dataPath, DatabaseName);
                }
                catch (Exception)
                {
                    lblerrorr3.Visible = true;
                    return;
                }
            }
            ViewState["smtp"] = string.Empty;
            if (radSetupSmtp.Checked)
            {
                smtpsetup();
            }

            try
            {
                ConfigFileHelper.DoWebConfigChangesFor9x(ViewState["connStr"].ToString(), 
                    ViewState["smtp"].ToString(), uploadPath);
                Control finishPreviousButton = newSiteWizard.FindControl("FinishNavigationTemplateContainerID").FindControl("FinishPreviousButton");
                if (finishPreviousButton != null)
                {
                    finishPreviousButton.Visible = false;
                }
                Control finishButton = newSiteWizard.FindControl("FinishNavigationTemplateContainerID").FindControl("FinishButton");
                if (finishButton != null){ finishButton.Visible = false; }

                RadButton doneButton = (RadButton)newSiteWizard.FindControl("FinishNavigationTemplateContainerID").FindControl("DoneButton");
                if (doneButton != null)
                {
                    doneButton.RegisterWithScriptManager = false;
                    doneButton.Visible = true;
                }
                pnldetails.Visible = false;
                step5Title.Text = ocr["Configuration has been completed successfully. Press the Done button to redirect to the setup site"]; 

                lblerrorr3.Visible = false;
            }
            catch (Exception ex) 
            {
                Log.WriteError("DoNewInstall()", ex.Message);
                string url = "ManualFileUpdate.aspx";
                url += "?connstr=" + BaseConversion.ToBase64String(ViewState["connStr"].ToString());
                url += "&smtp=" + BaseConversion.ToBase64String(ViewState["smtp"].ToString());
                Redirection(url);
            }
        }
        #endregion new site setup

        private Tools.Utility.SqlConnectionString GetConnectionStringMaster()
        {
            Tools.Utility.SqlConnectionString cs = new Tools.Utility.SqlConnectionString(ViewState["connStrMaster"].ToString());
            Log.WriteInfo("DoNewInstall", "Connection String Master: " + cs.ToString(true));
            return cs;
        }

        private Tools.Utility.SqlConnectionString GetConnectionString()
        {
            Tools.Utility.SqlConnectionString cs = new Tools.Utility.SqlConnectionString(ViewState["connStr"].ToString());
            
            Log.WriteInfo("GetConnectionString", "Connection String: " + cs.ToString(true));
            return cs;
        }

        protected void OnActiveStepChanged(object sender, EventArgs e)
        {
            if (newSiteWizard.ActiveStepIndex > 0)
            {
                RadButton previousButton = (RadButton)newSiteWizard.FindControl("StepNavigationTemplateContainerID").FindControl("StepPreviousButton");
                RadButton nextButton = (RadButton)newSiteWizard.FindControl("StepNavigationTemplateContainerID").FindControl("StepNextButton");
                RadButton startNextButton = (RadButton)newSiteWizard.FindControl("StartNavigationTemplateContainerID").FindControl("StartNextButton");
                RadButton finishPreviousButton = (RadButton)newSiteWizard.FindControl("FinishNavigationTemplateContainerID").FindControl("FinishPreviousButton");
                finishPreviousButton.Text = "Previous";
                previousButton.Text = "Previous";
                nextButton.Text = "Next";
                startNextButton.Text = "Next";
                if (WizardDoneButton != null)
                {
                    WizardDoneButton.Visible = false;
                }
            }
            ViewState["DoNewInstall"] = false;
            ocr = new OCResources();

            switch (newSiteWizard.ActiveStepIndex)
            {
                // configure database
                case 0:
                    newSiteWizard.HeaderText = ocr["Step 1: Setup LorriLia Database"];
                    break;

                // configure smtp server
                case 1:
                    WizardStepSetupDatabase();
                    
                    newSiteWizard.HeaderText = ocr["Step 2: Setup SMTP Information"];
                    
                    break;
                // finish
                case 2:
                    WizardStepSetupSMTP();
                    newSiteWizard.HeaderText = ocr["Step 3: Finish"];
                    WizardFillFinalScreen();
                    lblerrorr3.Visible = false;
                    break;
            }
        }

        private void WizardStepSetupSMTP()
        {
            SetupSMTPPassword();    // this is called when radSetupSmtpselected and clientfinishbutton is
                                    // clicked; it sets txtSmptPassword properly
            if (!Page.IsPostBack) return;

            #region smtp section
            if (!radSetupSmtp.Checked) return; //disable smtp checked
            String s2 = IsSmtpValid();   // valid email address

            notifyMsg.Text = string.Empty;
            if (s2 != string.Empty)
            {
                notifyMsg.Text = s2;
                notifyMsg.Visible = true;
                newSiteWizard.ActiveStepIndex = 1;
            }
            #endregion smtp section
        }

        private void WizardStepSetupDatabase()
        {
            if (txtPassword.Text != string.Empty)
            {
                ViewState["password"] = txtPassword.Text;
            }
            if (ViewState["password"] != null)
            {
                txtPassword.Text = ViewState["password"].ToString();
                txtPassword.Attributes.Add("value", ViewState["password"].ToString());
            }

            if (!Page.IsPostBack) return;

            string isError = IsInputValid();

            // database validation
            if (isError != string.Empty)
            {
                Log.WriteError("Error", isError);
                newSiteWizard.ActiveStepIndex = 0;
                error1.Text = isError;
                error1.Visible = true;
                return;
            }
        }

        private void WizardFillFinalScreen()
        {
            #region label for the final screen (details)
            lbldbname.Text = radMyOwnServer.Checked ? txtDbName.Text : OCDatabase;
            lbldbAdmin.Text = radMyOwnServer.Checked ? txtLogin.Text : OCInstanceUser;
            lbldbServer.Text = radMyOwnServer.Checked ? txtSqlInstance.Text : "(local)\\LorriLia9";
            lblsmtpServer.Text = radSetupSmtp.Checked ? txtEmailServer.Text : string.Empty;
            lblsmtpLogin.Text = radSetupSmtp.Checked ? txtSmtpLogin.Text : string.Empty;
            lblPort.Text = radSetupSmtp.Checked ? txtSmtpPort.Text : string.Empty;
            lblSecurity.Text = radSetupSmtp.Checked ? cmbSecurity.SelectedItem.Text : string.Empty;
            lblTimeout.Text = radSetupSmtp.Checked ? txtTimeout.Text : string.Empty;
            #endregion label for the final screen (details)
        }

        protected bool IsSiteAdminInfoValidated()
        {
            error1.Visible = false;
            bool b = true;
            TextBox tb;

            tb = (TextBox)WizardStep1.FindControl("txtSqlInstance");
            if (tb.Text.Trim() == string.Empty)
            {
                b = false;
            }

            tb = (TextBox)WizardStep1.FindControl("txtLogin");
            if (tb.Text.Trim().Equals(string.Empty))
            {
                b = false;
            }
            tb = (TextBox)WizardStep1.FindControl("txtPassword");
            if (tb.Text.Trim().Equals(string.Empty))
            {
                b = false;
            }
            tb = (TextBox)WizardStep1.FindControl("txtDbName");
            if (tb.Text.Trim().Equals(string.Empty))
            {
                b = false;
            }
            return b;

        }

        /// <summary>
        /// Called from DoNewInstall()
        /// </summary>
        /// <returns></returns>
        public void smtpsetup()
        {
            if (radSetupSmtp.Checked == false)
            {
                return;
            }

            string s = IsSmtpValid();
            if (s != string.Empty)
            {
                notifyMsg.Text = s;
                notifyMsg.Visible = true;
                notifyMsg.IsError = true;
                Log.WriteError("smtpsetup()", s + ". DotNet Bit Size : " + DotNetBitSize() + ".");

            }
            else
            {

                if (ViewState["smtppassword"] != null && txtSmtpPassword.Text == string.Empty)
                {
                    txtSmtpPassword.Text = ViewState["smtppassword"].ToString();
                }

                string ssl = cmbSecurity.SelectedIndex == 1 ? "Yes" : "No";
                string starttls = cmbSecurity.SelectedIndex == 2 ? "Yes" : "No";

                string l = string.Format("server={0};user={1};password={2};port={3};timeout={4};ssl={5};starttls={6}",
                    txtEmailServer.Text.Trim(), txtSmtpLogin.Text.Trim(), txtSmtpPassword.Text.Trim(),
                    txtSmtpPort.Text.Trim(), txtTimeout.Text.Trim(), ssl, starttls);

                ViewState["smtp"] = l;
            }
        }


        public int DotNetBitSize()
        {
            // if 32bit 4
            // if 64bit 8
            return IntPtr.Size == 8 ? 64 : 32;
        }

        protected void btnTest_Click(object sender, EventArgs e)
        {
            //log file
            Log.WriteMethod();

            //test email
            btnTest.Text = "Send Test Mail";
            SetupSMTPPassword();

            //check if smtp data is valid
            if (IsSmtpValid() != string.Empty)
            {
                notifyMsg.Text = IsSmtpValid();
                notifyMsg.Visible = true;
                notifyMsg.IsError = true;

            }
            //if smtp data  is valid and  test message is null.
            else if (txtSmtpTestEmailAddress.Text.Trim() == string.Empty)
            {
                notifyMsg.Text = "Your email address is required to send test email";
                notifyMsg.Visible = true;
                notifyMsg.IsError = true;
                return;
            }
            else
            {
                int port, timeout;
                if (!int.TryParse(txtSmtpPort.Text.Trim(), out port))
                {
                    notifyMsg.Text = "Error 403: SMTP Port should have an integer value.";
                    notifyMsg.Visible = true;
                    notifyMsg.IsError = true;
                    return;
                }
                if (!int.TryParse(txtTimeout.Text.Trim(), out timeout))
                {
                    notifyMsg.Text = "Error 404: Timeout should have an integer value.";
                    notifyMsg.Visible = true;
                    notifyMsg.IsError = true;
                    return;
                }
                SmtpInfo si = new SmtpInfo()
                {
                    Host = txtEmailServer.Text.Trim(),
                    Port = port,
                    Ssl = cmbSecurity.SelectedIndex == 1 ? true : false,
                    StartTLS = cmbSecurity.SelectedIndex == 2 ? true : false,
                    ConnectTimeout = timeout,
                };
                if (chkAuthenticate.Checked)
                {
                    si.LogonName = txtSmtpLogin.Text.Trim();
                    si.LogonPassword = txtSmtpPassword.Text.Trim();
                }
                else
                {
                    si.LogonName = si.LogonPassword = String.Empty;
                }


                MailMessageInfo mmi = new MailMessageInfo();
                mmi.From = new EmailAddressInfo(LorriLia.Utils.AppSettings.OcEmailAddress);
                mmi.To = new EmailAddressInfo(txtSmtpTestEmailAddress.Text.Trim());
                mmi.Subject = "Test Email from LorriLia Configuration";
                mmi.Body = "Successfully received the test message";
                string message;
                //send mail
                string stackTrace = string.Empty;

                bool success = true;
                try
                {
                    success = DBLayer.Mailer.SendMessage(si, mmi, ocr.IsMediumOrLowTrust(), out message,ref stackTrace);
                }
                catch (Exception ex)
                {
                    success = false;
                    message = ex.Message;
                    stackTrace = ex.StackTrace;
                }
                if (!success)
                {
                    notifyMsg.Text = "Error 408: Could not initialize smtp server - " + message;
                    Log.WriteError("SMTP", notifyMsg.Text);
                    notifyMsg.IsError = true;
                    notifyMsg.Visible = true;
                }
                else
                {
                    string s = string.Format(ocr["Successfully sent the test email message to {0}."],
                        txtSmtpTestEmailAddress.Text.Trim());
                    notifyMsg.Text = s;
                    notifyMsg.IsError = false;
                    notifyMsg.Visible = true;
                    Log.WritePass("SMTP", s);
                    // display to user
                }
            }
        }
        private void SetupSMTPPassword()
        {
            if (txtSmtpPassword.Text.Trim().Length > 0)  // this is called when the clientfinishbutton is
            // clicked; it sets txtSmptPassword properly
            {
                ViewState["smtppassword"] = txtSmtpPassword.Text;
            }
            if (ViewState["smtppassword"] != null)
            {
                txtSmtpPassword.Text = ViewState["smtppassword"].ToString();
                txtSmtpPassword.Attributes.Add("value", ViewState["smtppassword"].ToString());
            }
        }

        public string IsSmtpValid()
        {
            if (txtEmailServer.Text.Trim() == string.Empty)
            {
                return "Error 401: Email Server cannot be empty.";
            }

            if (chkAuthenticate.Checked)
            {
                if (txtSmtpLogin.Text.Trim() == string.Empty)
                {
                    return "Error 402: Smtp Login cannot be empty.";
                }
                try { Convert.ToInt32(txtSmtpPort.Text.Trim()); }
                catch
                {
                    return "Error 403: SMTP Port should have an integer value.";
                }
                try { Convert.ToInt32(txtTimeout.Text.Trim()); }
                catch
                {
                    return "Error 404: Timeout should have an integer value.";
                }
            }

            return String.Empty;
        }

        /// <summary>
        /// Called from GetConnectionString(), IsInputValid()
        /// </summary>
        /// <param name="isMaster"></param>
        /// <returns></returns>
        public Tools.Utility.SqlConnectionString GetConnectionString(bool isMaster)
        {
            Log.WriteMethod(isMaster);
            string conn;

            try
            {
                if (radMyOwnServer.Checked)
                {
                    String database = isMaster ? "master" : DatabaseName;
                    String server = DatabaseInstance;
                    StringBuilder csb = new StringBuilder();
                    DbConnectionStringBuilder.AppendKeyValuePair(csb, "Server", server);
                    DbConnectionStringBuilder.AppendKeyValuePair(csb, "Database", database);
                    DbConnectionStringBuilder.AppendKeyValuePair(csb, "User ID", txtLogin.Text.Trim());
                    DbConnectionStringBuilder.AppendKeyValuePair(csb, "Password", txtPassword.Text.Trim());
                    DbConnectionStringBuilder.AppendKeyValuePair(csb, "Trusted_Connection", "False");
                    conn = csb.ToString();

                }
                else
                {
                    conn = @"Server=(local)\LorriLia9;User ID=sa;Password=<SQL_SA_PASSWORD>;Trusted_Connection=False";
                    conn += isMaster ? ";Database=master" : ";Database=LorriLia10";
                }
            }
            catch (Exception ex)
            {
                Log.WriteError("GetConnectionString", "Error 202: " + ex.Message);
                return null;
            }

            return new Tools.Utility.SqlConnectionString(conn);
        } 
        #endregion new site setup

        private void Page_PreRender(object sender, EventArgs e)
        {
            ShowProgress();
            System.Threading.Thread.Sleep(2000);
        } 

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }



        private void InitializeComponent()
        {
            this.Page.Init += new System.EventHandler(this.Page_Init);
            this.Page.Load += new System.EventHandler(this.Page_Load);
            this.Page.PreRender += new System.EventHandler(this.Page_PreRender);
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);

            UpgradeNextButton.Click += new EventHandler(UpgradeNextButton_Click);
        }


        void UpgradeNextButton_Click(object sender, EventArgs e)
        {
            rowUpgrade.Style.Add("display","none");
            DoDatabaseUpgrade();
            
            if (ocr.WhatsNewLink == null)
                ocr.WhatsNewLink = new OemDB().GetWhatsNewLink();
        }
    }
}
