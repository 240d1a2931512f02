/*
 * Runs a setup wizard that configures a database-backed web site. Several full-size panels are
 * stacked at the same origin and only one is shown at a time; the panels field records which one
 * is current, so the Next, Back, Cancel and Help handlers can switch on it. Next validates the
 * visible panel and moves on. From the SMTP panel, or as soon as the form is first shown during an
 * upgrade, FinalTask hands off to ProcessServerRun, which stops at its first failing step. Its
 * message decides whether the Success or Fail panel follows. The isClosed flag lets later closes
 * skip the cancel prompt.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Net;
using LorriLia.Tools.Utility;
using LorriLia.Tools.GenDb;

namespace LorriLia.Install.SetupDb
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
        const int ProductType = 5;
        /// <summary>
        /// Text given to the Next button once the wizard reaches a terminal panel; a Next click in
        /// that state exits the application.
        /// </summary>
        const string finishStr = "Finish";
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnLog;
        private PanelDbSetup panelDbSetup1;
        private PanelServerSetup panelServerSetup1;
        private PanelSMTP panelSMTP1;
        private PanelServerRun panelServerRun1;
        private PanelFail panelFail1;
        private PanelSuccess panelSuccess1;
        private PanelAbort panelAbort1;
        private PanelEdition panelEdition1;
        /// <summary>
        /// When true, MainForm_FormClosing lets the form close without asking for confirmation; it
        /// is set after the final task runs, on a confirmed cancel, and before each
        /// Application.Exit.
        /// </summary>
        private bool isClosed = false;
        /// <summary>
        /// Current wizard step. It starts at PanelDbSetup to match the constructor making
        /// panelDbSetup1 visible, and every handler that changes panel visibility must update it
        /// too, or the later switches act on the wrong panel.
        /// </summary>
        private Constants.Controls panels = Constants.Controls.PanelDbSetup;
        /// <summary>
        /// These field initializers read Program.Para while the form is being constructed, so
        /// Program.Para must be populated before MainForm is created.
        /// </summary>
        private string setupPath = Program.Para.SetupDir;
        private string title = Program.Para.VDirName +" - Setup Wizard";
        private string dbFilePath;
        private string sqlFolder;
        private string uploadPath;
        /// <summary>
        /// Copied from Program.Para.IsUpgrade in the constructor; when true, MainForm_Shown runs
        /// FinalTask as soon as the form first appears.
        /// </summary>
        bool isFinalTaskRunOnLoad = false;
        /// <summary>
        /// When true, the cancel and finish paths exit the application instead of showing the
        /// Abort, Success or Fail panel; the constructor also reads it to decide whether Help and
        /// Log are visible.
        /// </summary>
        public bool isHide = false;

		private System.ComponentModel.IContainer components = null;

		public MainForm()
		{
			Program.Log.WriteFunction("MainForm","","","","");
            dbFilePath = setupPath + "\\data";
            sqlFolder = setupPath + "\\sql";
            uploadPath = setupPath + "\\upload";

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Replaces the placeholder caption set by InitializeComponent, so it must come after
            // that call.
            this.Text = title;
            // The panels are created only after InitializeComponent has built the buttons; each
            // LoadPanel call adds its panel hidden.
            LoadPanelDbSetup();
            LoadPanelSMTP();
            LoadPanelServerRun();
            LoadPanelServerSetup();
            LoadPanelSuccess();
            LoadPanelFail();
            LoadPanelAbort();
            LoadPanelEdition();
            // Visibility has to be set here, after every panel is loaded, because LoadPanelDbSetup
            // leaves its panel hidden like the others.
            panelDbSetup1.Visible = true;
            // This must follow LoadPanelServerSetup, which creates panelServerSetup1; the combo is
            // filled from tz.xml in the setup directory.
            panelServerSetup1.LoadCombo(setupPath + "\\tz.xml");
            // Back stays disabled on the first panel; btnNext_Click enables it when moving to the
            // server setup panel.
            this.btnBack.Enabled = false;
            panelDbSetup1.Para = Program.Para;
            panelDbSetup1.Title = this.title;
            panelDbSetup1.SetupPath = this.setupPath;
            // Any failure inside CreateUploadFolder is only logged, so construction always
            // continues past this call.
            CreateUploadFolder();
            isFinalTaskRunOnLoad = Program.Para.IsUpgrade;
            panelServerRun1.IsUpgrade = isFinalTaskRunOnLoad;
            // isHide is read during construction, so assigning it after the form exists does not
            // change the visibility of these two buttons.
            btnHelp.Visible = !isHide;
            btnLog.Visible = !isHide;
        }
        /// <summary>
        /// Creates the upload folder with its Grp220 and Usr220 subfolders when it is missing, then
        /// grants full access to it; an exception is logged as error 111 and not rethrown.
        /// </summary>
        protected void CreateUploadFolder()
        {
            try
            {
                if (!Directory.Exists(uploadPath))
                {
                    Directory.CreateDirectory(uploadPath);
                    // The subfolders are created only in the same run that creates the upload
                    // folder; an upload folder that already exists is left as it is, whether or
                    // not it has them.
                    Directory.CreateDirectory(uploadPath + "\\Grp220");
                    Directory.CreateDirectory(uploadPath + "\\Usr220");
                    Program.Log.WritePass("Upload Folder Creation", "Upload Folder Creation: successful");
                }
                else
                {
                    Program.Log.WriteInfo("Upload Folder Creation", "Upload Folder Creation: skipped, folder present");
                }
                // Access is granted in both branches, so an upload folder that already existed
                // also gets it.
                LorriLia.Tools.Utility.Constants.ProvideFullAccess(uploadPath);
            }
            catch (System.Exception ex)
            {
                Program.Log.WriteError("Upload Folder Creation", "Error 111: Upload Folder Creation failed: " + ex.Message);
            }
        }
        /// <summary>
        /// Each LoadPanel method follows one pattern: build the panel at (0,0) with the same size
        /// and tab index, add it to Controls and hide it. Because the panels overlap exactly,
        /// visibility alone decides which one the user sees.
        /// </summary>
        protected void LoadPanelSMTP()
        {
		    Program.Log.WriteFunction("LoadPanelSMTP","","","","");
            panelSMTP1 = new PanelSMTP();
            panelSMTP1.Location = new System.Drawing.Point(0, 0);
            panelSMTP1.Margin = new System.Windows.Forms.Padding(1);
            panelSMTP1.Name = "panelSMTP1";
            panelSMTP1.Size = new System.Drawing.Size(786, 486);
            panelSMTP1.TabIndex = 7;
            this.Controls.Add(panelSMTP1);
            panelSMTP1.Visible = false;
        }
        protected void LoadPanelEdition()
        {
		    Program.Log.WriteFunction("LoadPanelEdition","","","","");
            panelEdition1 = new PanelEdition();
            panelEdition1.Location = new System.Drawing.Point(0, 0);
            panelEdition1.Margin = new System.Windows.Forms.Padding(1);
            panelEdition1.Name = "panelEdition1";
            panelEdition1.Size = new System.Drawing.Size(786, 486);
            panelEdition1.TabIndex = 7;
            this.Controls.Add(panelEdition1);
            panelEdition1.Visible = false;

        }
        protected void LoadPanelServerSetup()
        {
            Program.Log.WriteFunction("LoadPanelServerSetup","","","","");
            panelServerSetup1 = new PanelServerSetup();
            panelServerSetup1.Location = new System.Drawing.Point(0, 0);
            panelServerSetup1.Margin = new System.Windows.Forms.Padding(1);
            panelServerSetup1.Name = "panelServerSetup1";
            panelServerSetup1.Size = new System.Drawing.Size(786, 486);
            panelServerSetup1.TabIndex = 7;
            this.Controls.Add(panelServerSetup1);
            panelServerSetup1.Visible = false;
        }
        /// <summary>
        /// Like the other panels this starts hidden; the constructor shows it once all panels
        /// exist.
        /// </summary>
        protected void LoadPanelDbSetup()
        {
            Program.Log.WriteFunction("LoadPanelDbSetup","","","","");
            panelDbSetup1 = new PanelDbSetup();
            panelDbSetup1.Location = new System.Drawing.Point(0, 0);
            panelDbSetup1.Margin = new System.Windows.Forms.Padding(1);
            panelDbSetup1.Name = "panelDbSetup1";
            panelDbSetup1.Size = new System.Drawing.Size(786, 486);
            panelDbSetup1.TabIndex = 7;
            this.Controls.Add(panelDbSetup1);
            panelDbSetup1.Visible = false;
        }
        protected void LoadPanelServerRun()
        {
		    Program.Log.WriteFunction("LoadPanelServerRun","","","","");
            panelServerRun1 = new PanelServerRun();
            panelServerRun1.Location = new System.Drawing.Point(0, 0);
            panelServerRun1.Margin = new System.Windows.Forms.Padding(1);
            panelServerRun1.Name = "panelServerRun1";
            panelServerRun1.Size = new System.Drawing.Size(786, 486);
            panelServerRun1.TabIndex = 7;
            this.Controls.Add(panelServerRun1);
            panelServerRun1.Visible = false;
        }
        protected void LoadPanelFail()
        {
		    Program.Log.WriteFunction("LoadPanelFail","","","","");
            panelFail1 = new PanelFail();
            panelFail1.Location = new System.Drawing.Point(0, 0);
            panelFail1.Margin = new System.Windows.Forms.Padding(1);
            panelFail1.Name = "panelFail1";
            panelFail1.Size = new System.Drawing.Size(786, 486);
            panelFail1.TabIndex = 7;
            this.Controls.Add(panelFail1);
            panelFail1.Visible = false;
        }
        protected void LoadPanelSuccess()
        {
		    Program.Log.WriteFunction("LoadPanelSuccess","","","","");
            panelSuccess1 = new PanelSuccess();
            panelSuccess1.Location = new System.Drawing.Point(0, 0);
            panelSuccess1.Margin = new System.Windows.Forms.Padding(1);
            panelSuccess1.Name = "panelSuccess1";
            panelSuccess1.Size = new System.Drawing.Size(786, 486);
            panelSuccess1.TabIndex = 7;
            this.Controls.Add(panelSuccess1);
            panelSuccess1.Visible = false;
        }
        protected void LoadPanelAbort()
        {
		    Program.Log.WriteFunction("LoadPanelAbort","","","","");
            panelAbort1 = new PanelAbort();
            panelAbort1.Location = new System.Drawing.Point(0, 0);
            panelAbort1.Margin = new System.Windows.Forms.Padding(1);
            panelAbort1.Name = "panelAbort1";
            panelAbort1.Size = new System.Drawing.Size(786, 486);
            panelAbort1.TabIndex = 7;
            this.Controls.Add(panelAbort1);
            panelAbort1.Visible = false;
        }

        /// <summary>
        /// Asks for confirmation and, on Yes, hides whichever input or run panel is current. If
        /// isHide is set the application exits. Otherwise the Abort panel is shown and Next becomes
        /// Finish, so the next Next click exits.
        /// </summary>
        private void InstallationCancel()
        {
    		Program.Log.WriteFunction("InstallationCancel","","","","");
            DialogResult result = MessageBox.Show(string.Format("Are you sure you want to cancel {0}?", title), title,
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                // Success, Fail and Abort have no case, so a cancel on those panels leaves their
                // visibility unchanged.
                switch (panels)
                {
                    case Constants.Controls.PanelDbSetup:
                        panelDbSetup1.Visible = false;
                        break;
                    case Constants.Controls.PanelServerRun:
                        panelServerRun1.Visible = false;
                        break;
                    case Constants.Controls.PanelServerSetup:
                        panelServerSetup1.Visible = false;
                        break;
                    case Constants.Controls.PanelSMTP:
                        panelSMTP1.Visible = false;
                        break;
                    case Constants.Controls.PanelEdition:
                        panelEdition1.Visible = false;
                        break;
                }
                if (isHide == true)
                {
                    // isClosed is set before Application.Exit so that the FormClosing handler
                    // raised during the exit does not ask a second time.
                    isClosed = true;
                    Program.Log.WriteInfo("Action", "Closing Wizard");
                    Program.Log.Flush();
                    Application.Exit();
                }
                else
                {
                    panels = Constants.Controls.PanelAbort;

                    panelAbort1.Visible = true;
                    // Back and Cancel are disabled on the Abort panel, which leaves Finish as the
                    // only way forward.
                    btnBack.Enabled = false;
                    btnCancel.Enabled = false;
                    btnNext.Text = finishStr;
                    Program.Log.WriteInfo("Action", "Installation Cancelled");
                    isClosed = true;
                }

            }
        }
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
    		Program.Log.WriteFunction("btnCancel_Click","","","","");
            InstallationCancel();
        }

        /// <summary>
        /// Performs the configuration steps in a fixed order and stops at the first failure with
        /// -1. For a fresh install it creates the database when asked, populates it and writes a
        /// license; otherwise it upgrades the database. Both paths then process web.config, run
        /// stored procedures and stamp the version. A fresh install also registers the
        /// administrator, and a local install writes the registry value. Each failure shows a
        /// message box, logs an error and leaves its text in msg.
        /// </summary>
        int ProcessServerRun(ref string msg)
        {
    		Program.Log.WriteFunction("ProcessServerRun","","","","");
            string returnMsg = string.Empty;
            // Next is disabled and repainted immediately because the steps below run on the UI
            // thread and block painting until they finish.
            btnNext.Enabled = false;
            btnNext.Update();
            bool isSqlError;
            try
            {
                SqlConnectionString cs = panelDbSetup1.GetConnectionString(false);
                // GetConnectionString(false) gives the connection to the target database; a null
                // here ends the run before any database work starts.
                if (cs == null)
                {
                    returnMsg = "Error 101: Connection string returned as empty";
                    Program.Log.WriteError("Database", returnMsg);
                    MessageBox.Show(returnMsg, this.title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return -1;
                }
                Program.Log.WriteInfo("Database", "Connection String: " + cs.ToString(true));
                // Generate is bound to the target database connection and the sql folder; the
                // populate, upgrade, stored procedure and registration steps all go through this
                // one instance.
                Generate generate = new Generate(cs.ToString(), this.sqlFolder, Program.Log);

                // The fresh-install branch runs only when this is not an upgrade and DatabaseState
                // is not 5; in every other case the else branch upgrades the existing database
                // instead.
                if (Program.Para.IsUpgrade == false && panelDbSetup1.DatabaseState != 5)
                {
                    // A remote install skips the master connection and database creation entirely
                    // and goes straight to populating the database.
                    if (!Program.Para.IsRemoteInstall)
                    {
                        // GetConnectionString(true) is used only for creating the database; every
                        // later step uses cs.
                        SqlConnectionString cs1 = panelDbSetup1.GetConnectionString(true);
                        Program.Log.WriteInfo("Database", "Connection String Master: " + cs1.ToString(true));


                        if (panelDbSetup1.DatabaseState == 1)//create new db
                        {

                            panelServerRun1.UpdateProgressBar(10, "Creating new database...");
                            Db dbTemp = new Db(cs1, Program.Log);
                            // The data directory is created only when it is missing, and full
                            // access is granted only in that case.
                            if (!Directory.Exists(this.dbFilePath))
                            {
                                try
                                {
                                    Directory.CreateDirectory(this.dbFilePath);
                                }
                                catch (Exception e)
                                {
                                    returnMsg = "Error 102: Could not create the database directory.";
                                    Program.Log.WriteError("Database", string.Format("{0}: {1} - {2}", returnMsg, dbFilePath, e.Message));
                                    MessageBox.Show(returnMsg, this.title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return -1;
                                }
                                LorriLia.Tools.Utility.Constants.ProvideFullAccess(this.dbFilePath);
                                Program.Log.WritePass("Database", "Directory Successfully created: " + this.dbFilePath);
                            }
                            // Cleared before the create attempt so that only a failure below can
                            // set an error message.
                            returnMsg = string.Empty;
                            try
                            {
                                // The database files go under the data directory, named after the
                                // database; with a dbFilePath of C:\Setup\data and a name of Sales
                                // this passes C:\Setup\data\Sales.
                                dbTemp.CreateNewDatabase(panelDbSetup1.DatabaseName, dbFilePath + "\\" + panelDbSetup1.DatabaseName);
                                Program.Log.WritePass("Database", string.Format("Successfully created database: {0} at {1}", panelDbSetup1.DatabaseName, dbFilePath));
                            }
                            catch
                            {
                                returnMsg = "Error 103: Could not create a new database. Try creating an empty database before running the setup again.";
                                Program.Log.WriteError("Database", returnMsg);
                                MessageBox.Show(returnMsg, this.title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return -1;
                            }
                        }
                    }

                    panelServerRun1.UpdateProgressBar(20, "Populating database...");
                    // PopulateNewDatabase and UpgradeDatabase report failure by returning true,
                    // which leads to error 104 or 106.
                    isSqlError = generate.PopulateNewDatabase(false);
                    if (isSqlError == true)
                    {
                        returnMsg = "Error 104: Populating the database failed.";
                        Program.Log.WriteError("Database", returnMsg);
                        MessageBox.Show(returnMsg, this.title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return -1;
                    }
                    Program.Log.WriteInfo("Database", "Successfully populated the database");

                    panelServerRun1.UpdateProgressBar(25, "Creating License...");
                    // CreateLicense takes the product type and free-user flag from the edition
                    // panel and the administrator email from the server setup panel; a false
                    // result is error 105.
                    if (!panelServerRun1.CreateLicense(this.uploadPath, panelEdition1.ProductType, panelServerSetup1.AdminEmailAddress, panelEdition1.IsFreeUser))
                    {
                        returnMsg = "Error 105: Could not create the license file.";
                        Program.Log.WriteError("License", returnMsg);
                        MessageBox.Show(returnMsg, this.title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return -1;
                    }
                }
                else
                {
                    panelServerRun1.UpdateProgressBar(20, "Upgrade database...");
                    isSqlError = generate.UpgradeDatabase(false);
                    if (isSqlError == true)
                    {
                        returnMsg = "Error 106: Upgrading the database failed.";
                        Program.Log.WriteError("Upgrade Database", returnMsg);
                        MessageBox.Show(returnMsg, this.title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return -1;
                    }
                }
                panelServerRun1.UpdateProgressBar(30, "Process Web.Config...");
                // ProcessWebConfig counts as successful only when it returns 0. It takes the
                // target connection string, the virtual directory name, the local host name and
                // values gathered from the server setup and SMTP panels.
                if (panelServerRun1.ProcessWebConfig(this.setupPath, Program.Para.VDirName, cs.ToString(), panelServerSetup1.AdminEmailAddress, panelServerSetup1.TimeZoneValue, Dns.GetHostName(), panelServerSetup1.RegisteredCompany, panelSMTP1.EmailServerString) != 0)
                {
                    returnMsg = "Error 107: Processing the web.config failed.";
                    Program.Log.WriteError("Process Web.Config", returnMsg);
                    MessageBox.Show(returnMsg, this.title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return -1;
                }
                panelServerRun1.UpdateProgressBar(35, "Creating stored procedures...");
                // ExecuteStoredProcedure reports failure through the shared Constants.IsError flag
                // rather than a return value, so the flag is checked right after the call.
                generate.ExecuteStoredProcedure();
                if (LorriLia.Tools.Utility.Constants.IsError == true)
                {
                    returnMsg = "Error 108: Some Stored Procedure could not be run.";
                    Program.Log.WriteError("Updating SPs", returnMsg);
                    MessageBox.Show(returnMsg, this.title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return -1;
                }
                panelServerRun1.UpdateProgressBar(50, "Updating version...");

                Db db = new Db(cs, Program.Log);
                // Single quotes in the version are doubled so the value stays one T-SQL string
                // literal; a version of 1'2 is sent as EXECUTE UpdOemDbVersionSP '1''2'. A null
                // version becomes an empty literal.
                db.ExecuteSql("EXECUTE UpdOemDbVersionSP '" + (Program.Para.Version ?? string.Empty).Replace("'", "''") + "'");
                // Failure of ExecuteSql is detected through the shared Constants.ErrorMessage, and
                // that text is added to the logged error.
                if (LorriLia.Tools.Utility.Constants.ErrorMessage != string.Empty)
                {
                    returnMsg = "Error 109: Version upgrade failed";
                    Program.Log.Write(LogState.Error, "Database", returnMsg + " : " + LorriLia.Tools.Utility.Constants.ErrorMessage);
                    MessageBox.Show(returnMsg, this.title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return -1;

                }
                // Same condition as the fresh-install branch above, so the administrator is
                // registered only when the database was populated rather than upgraded.
                if ((Program.Para.IsUpgrade == false) && (panelDbSetup1.DatabaseState != 5))
                {
                    int returnVal;
                    int id;
                    int registerResult = generate.RegisterUser(panelServerSetup1.AdminFirstName, panelServerSetup1.AdminLastName, panelServerSetup1.AdminEmailAddress, panelServerSetup1.AdminPassword, panelServerSetup1.GroupName, panelEdition1.IsFreeUser, panelServerSetup1.TimeZoneValue, out id, out returnVal);
                    // Any nonzero result from RegisterUser is a failure; its code is logged but
                    // not shown, and this message carries no error number.
                    if (registerResult != 0)
                    {
                        returnMsg = "Could not register the administrator user.";
                        Program.Log.WriteError("Register User", string.Format("{0} Result={1}", returnMsg, registerResult));
                        MessageBox.Show(returnMsg, this.title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return -1;
                    }
                }
                // Program.ReturnValue is assigned by ProcessServer only after this method returns,
                // so this check sees whatever value it held before the run; remote installs never
                // write the registry.
                if (Program.ReturnValue == 0 && (Program.Para.IsRemoteInstall == false))
                {
                    Registry r = new Registry(Program.Log);
                    if (!r.SetRegistryValue(@"SOFTWARE\LORRILIA", "VDir", Program.Para.VDirName))
                    {
                        returnMsg = "Error 110: Could not write into the registry.";
                        Program.Log.WriteError("Updating Registry", returnMsg);
                        MessageBox.Show(returnMsg, this.title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return -1;
                    }
                }
            }
            catch (Exception ex)
            {
                returnMsg = "Error 100: An error occurred while configuring the LorriLia";
                MessageBox.Show(returnMsg, this.title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Program.Log.Write(LogState.Error, "SetUp", ex.Message);
            }
            finally
            {
                // The finally block runs on the early returns too, so the caller always receives
                // the message of the step that stopped the run, or an empty string on success.
                msg = returnMsg;
            }
            // Returns 0 only when no step set a message, and -1 otherwise.
            return (returnMsg == string.Empty) ? 0 : -1;
        }
        /// <summary>
        /// Shows the wait cursor for the duration of ProcessServerRun, then stores its 0 or -1
        /// result in Program.ReturnValue and sets isClosed so the form can close without a prompt.
        /// It returns the error text, which is empty on success.
        /// </summary>
        private string ProcessServer()
        {
            int ret = 0;
            Cursor.Current = Cursors.WaitCursor;
            string msg = string.Empty;
            ret = ProcessServerRun(ref msg);
            Cursor.Current = Cursors.Default;
            isClosed = true;
            Program.ReturnValue = ret;
            return msg;
        }

        /// <summary>
        /// Hides the input panels, shows the run panel and disables Back, Next and Cancel so
        /// nothing can be clicked while the run is in progress. Callers re-enable Next afterwards
        /// to turn it into Finish.
        /// </summary>
        string FinalTask()
        {
    		Program.Log.WriteFunction("FinalTask","","","","");
            panelDbSetup1.Visible = false;
            panelServerSetup1.Visible = false;
            panelServerRun1.Visible = true;
            btnBack.Enabled = false;
            btnNext.Enabled = false;
            btnCancel.Enabled = false;
            return ProcessServer();
        }

        /// <summary>
        /// Advances the wizard according to panels. Input panels are validated first, and a
        /// non-empty message from IsValid keeps the user on the same panel. The SMTP step runs the
        /// final task and then shows Success or Fail, and any terminal panel exits.
        /// </summary>
        private void btnNext_Click(object sender, System.EventArgs e)
        {
    		Program.Log.WriteFunction("btnNext_Click","","","","");
            string msg = String.Empty;
            switch (panels)
            {
                case Constants.Controls.PanelDbSetup:
                    msg = panelDbSetup1.IsValid();
                    if (msg != String.Empty)
                    {
                        MessageBox.Show(string.Format("Incorrect Input: {0}", msg), this.title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Program.Log.WriteError("DBSetup Screen", msg);
                    }
                    else
                    {
                        panels = Constants.Controls.PanelServerSetup;
                        btnBack.Enabled = true;
                        btnNext.Enabled = true;
                        panelDbSetup1.Visible = false;
                        panelServerSetup1.Visible = true;
                    }
                    break;
                case Constants.Controls.PanelServerSetup:
                    msg = panelServerSetup1.IsValid();
                    // The administrator email is copied to the SMTP panel before validation, so it
                    // is passed on even when the user then has to correct this panel.
                    panelSMTP1.SiteAdministratorEmail = panelServerSetup1.AdminEmailAddress ;
                    if (msg != String.Empty)
                    {
                        MessageBox.Show(string.Format("Incorrect Input: {0}", msg), this.title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Program.Log.WriteError("ServerSetup Screen", msg);
                    }
                    else
                    {
                        panelServerSetup1.Visible = false;
                        // For an upgrade the edition and SMTP panels are skipped and the run panel
                        // is shown directly.
                        if (Program.Para.IsUpgrade == false)
                        {
                            panels = Constants.Controls.PanelEdition;
                            panelEdition1.Visible = true;
                        }
                        else
                        {
                            panels = Constants.Controls.PanelServerRun;
                            panelServerRun1.Visible = true;
                        }
                        Program.Log.WriteInfo("Panel Screen Parameters", string.Format("Product Type={0}, Timezone Index={1}, Server Email={2}", 5, panelServerSetup1.TimeZoneValue, panelServerSetup1.AdminEmailAddress));
                        Program.Log.Flush();
                    }
                    break;
                case Constants.Controls.PanelEdition:
                    panelEdition1.Visible = false;
                    if (Program.Para.IsUpgrade == false)
                    {
                        panels = Constants.Controls.PanelSMTP;
                        panelSMTP1.Visible = true;
                    }
                    else
                    {
                        panels = Constants.Controls.PanelServerRun;
                        panelServerRun1.Visible = true;
                    }
                    break;
                case Constants.Controls.PanelSMTP:
                    msg = panelSMTP1.IsValid();
                    // The pointer size is appended only to the logged error text, not to the
                    // message box.
                    string dotNetMsg = string.Format("DotNet Bit Size : {0}.", DotNetBitSize());
                    if (msg != String.Empty)
                    {
                        MessageBox.Show(string.Format("Incorrect Input: {0}", msg), this.title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Program.Log.WriteError("SMTP Screen", msg + dotNetMsg);
                    }
                    else
                    {
                        panels = Constants.Controls.PanelServerRun;
                        panelSMTP1.Visible = false;
                        panelServerRun1.Visible = true;
                        // FinalTask blocks until every configuration step has finished or one has
                        // failed, so msg holds the final outcome.
                        msg = FinalTask();
                        panelServerRun1.Visible = false;
                        if (isHide == true)
                        {
                            // With isHide set the result panels are never shown; the outcome is
                            // left in Program.ReturnValue, which ProcessServer assigned.
                            isClosed = true;
                            Program.Log.WriteInfo("Action", "Closing Wizard");
                            Program.Log.Flush();
                            Application.Exit();

                        }
                        else
                        {
                            // An empty or whitespace-only message means success; any other text is
                            // shown on the Fail panel.
                            if (msg.Trim() == string.Empty)
                            {
                                panels = Constants.Controls.PanelSuccess;
                                panelSuccess1.Visible = true;
                                string url = string.Format("http://{0}/{1}", System.Environment.MachineName, Program.Para.VDirName);
                                panelSuccess1.SetSiteLink(url);
                            }
                            else
                            {
                                panels = Constants.Controls.PanelFail;
                                panelFail1.Visible = true;
                                panelFail1.SetError(msg);
                            }
                            // Next was disabled by FinalTask and is re-enabled here as Finish,
                            // which leads to the terminal case below.
                            btnNext.Enabled = true;
                            btnNext.Text = finishStr;
                        }
                    }
                    break;
                // Every terminal panel exits the same way; isClosed is already true on these
                // panels, so the closing handler does not prompt.
                case Constants.Controls.PanelFail:
                case Constants.Controls.PanelSuccess:
                case Constants.Controls.PanelAbort:
                    Program.Log.WriteInfo("Action", "Closing Wizard");
                    Program.Log.Flush();
                    Application.Exit();
                    break;

            }// end switch
        }
        /// <summary>
        /// Steps one panel backwards through the input panels only. Back is disabled again on the
        /// first panel, and other panels have no case, so a click there does nothing.
        /// </summary>
        private void btnBack_Click(object sender, System.EventArgs e)
        {
    		Program.Log.WriteFunction("btnBack_Click","","","","");
            switch (panels)
            {
                case Constants.Controls.PanelServerSetup:
                    btnBack.Enabled = false;
                    panelDbSetup1.Visible = true;
                    panelServerSetup1.Visible = false;
                    panels = Constants.Controls.PanelDbSetup;
                    break;
                case Constants.Controls.PanelEdition:
                    panels = Constants.Controls.PanelServerSetup;
                    panelEdition1.Visible = false;
                    panelServerSetup1.Visible = true;
                    break;
                case Constants.Controls.PanelSMTP:
                    panels = Constants.Controls.PanelEdition;
                    panelSMTP1.Visible = false;
                    panelEdition1.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// Unless isClosed is set, asks before closing and cancels the close when the user answers
        /// No.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
    		Program.Log.WriteFunction("MainForm_FormClosing","","","","");
            if (isClosed)
                return;
            DialogResult result = MessageBox.Show(string.Format("Are you sure you want to cancel {0}?", title), title,
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.No)
            {
                e.Cancel = true;
            }

        }
        /// <summary>
        /// This code block executed only for upgrade
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            // isFinalTaskRunOnLoad mirrors Program.Para.IsUpgrade, so an upgrade runs immediately
            // without the user going through the input panels.
            if (isFinalTaskRunOnLoad)
            {
                string msg = FinalTask();
                if (isHide == true)
                {
                    Program.Log.WriteInfo("Action", "Closing Wizard");
                    Program.Log.Flush();
                    Application.Exit();
                }
                else
                {
                    // From here on the outcome is handled the same way as at the end of the SMTP
                    // step in btnNext_Click: Success with the site link, or Fail with the message,
                    // and Next becomes Finish.
                    panelServerRun1.Visible = false;
                    panelServerRun1.Visible = false;
                    if (msg.Trim() == string.Empty)
                    {
                        panels = Constants.Controls.PanelSuccess;
                        panelSuccess1.Visible = true;
                        string url = string.Format("http://{0}/{1}", System.Environment.MachineName, Program.Para.VDirName);
                        panelSuccess1.SetSiteLink(url);
                    }
                    else
                    {
                        panels = Constants.Controls.PanelFail;
                        panelFail1.SetError(msg);
                        panelFail1.Visible = true;
                    }

                    btnNext.Enabled = true;
                    btnNext.Text = finishStr;
                }
            }
        }

        /// <summary>
        /// ShowLogFile returning false is reported to the user as a missing log file.
        /// </summary>
        private void btnLog_Click(object sender, EventArgs e)
        {
            Process p = new Process();
            if (!p.ShowLogFile())
            {
                MessageBox.Show("Log File does not exist", "Log File", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // The compiled help file is looked up next to the executable, and the topic opened
            // depends on the current panel.
            string helpFile = AppDomain.CurrentDomain.BaseDirectory + @"//setup.chm";
            string anchor = string.Empty;
            // Fail and Abort open a separate topic. PanelEdition has no case, so on that panel the
            // anchor stays empty and ShowHelp gets no topic.
            switch (panels)
            {
                case Constants.Controls.PanelDbSetup:
                    anchor = "ch02.html#id378393";
                    break;
                case Constants.Controls.PanelServerSetup:
                    anchor = "ch02.html#id378393";
                    break;
                case Constants.Controls.PanelSMTP:
                    anchor = "ch02.html#id378393";
                    break;
                case Constants.Controls.PanelServerRun:
                    anchor = "ch02.html#id378393";
                    break;
                case Constants.Controls.PanelFail:
                case Constants.Controls.PanelAbort:
                    anchor = "ch08.html#id408958";
                    break;
                case Constants.Controls.PanelSuccess:
                    anchor = "ch02.html#id378393";
                    break;
            }
            Help.ShowHelp(this, helpFile, HelpNavigator.Topic, anchor);
        }
        /// <summary>
        /// Reports the process bitness from the pointer size: an IntPtr.Size of 8 gives 64, and any
        /// other size, such as 4, gives 32.
        /// </summary>
        protected int DotNetBitSize()
        {
            return (IntPtr.Size == 8) ? 64 : 32;
        }

		/// <summary>
		/// Standard designer disposal: the components container, when one was created, is disposed
		/// only on an explicit dispose, before the base form cleans up.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnLog = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(423, 329);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 22);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.Location = new System.Drawing.Point(319, 329);
            this.btnNext.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(88, 22);
            this.btnNext.TabIndex = 5;
            this.btnNext.Text = "Next >";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack.Location = new System.Drawing.Point(229, 329);
            this.btnBack.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(88, 22);
            this.btnBack.TabIndex = 6;
            this.btnBack.Text = "< Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox2.Location = new System.Drawing.Point(0, 317);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(523, 2);
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            // 
            // btnHelp
            // 
            this.btnHelp.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHelp.Location = new System.Drawing.Point(9, 329);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(88, 22);
            this.btnHelp.TabIndex = 7;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnLog
            // 
            this.btnLog.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLog.Location = new System.Drawing.Point(101, 329);
            this.btnLog.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnLog.Name = "btnLog";
            this.btnLog.Size = new System.Drawing.Size(88, 22);
            this.btnLog.TabIndex = 8;
            this.btnLog.Text = "Show Log...";
            this.btnLog.UseVisualStyleBackColor = true;
            this.btnLog.Click += new System.EventHandler(this.btnLog_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 361);
            this.Controls.Add(this.btnLog);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pictureBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
