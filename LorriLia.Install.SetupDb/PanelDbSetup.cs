/*
 * A setup-wizard user control that collects where the installer's database lives and checks that
 * it can be used. The user picks either the bundled SQL Server Express instance or their own
 * server, with instance, login and database name. DatabaseName, DatabaseInstance and
 * GetConnectionString turn that choice, or web.config on an upgrade, into connection strings.
 * IsValid checks the inputs and then runs CheckDB, which queries the master and target databases
 * and records the outcome in _databaseState for DatabaseStateString. Para must be set before
 * validation, and the Load handler must run first because it sets isSqlExpress and the starting
 * radio choice.
 */
using System;
using System.Windows.Forms;
using LorriLia.Tools.Utility;
using LorriLia.Install.Utility;
using LorriLia.Tools.GenDb;

namespace LorriLia.Install.SetupDb
{
    public partial class PanelDbSetup : UserControl
    {
        #region Properties
        /// <summary>
        /// Holds a DatabaseConstants value written only by CheckDB and read through DatabaseState
        /// and DatabaseStateString; it keeps its last value when a later check fails partway.
        /// </summary>
        private int _databaseState= 0;
        /// <summary>
        /// Named instance probed in PanelDbSetup_Load and reached as (local)\LorriLia8 in the
        /// bundled-instance connection strings.
        /// </summary>
        private const string OCInstance = "LorriLia8";
        private const string OCDatabase = "LorriLia8";

        private string _title;

        /// <summary>
        /// Supplies IsUpgrade, VDirName and Version; GetConnectionString and CheckDB dereference
        /// it, so it must be assigned before IsValid or TestConnection runs.
        /// </summary>
        private Parameter _para;
        public Parameter Para { get { return _para; } set { _para = value; } }

        /// <summary>
        /// Base folder that is combined with Para.VDirName to find web.config during an upgrade.
        /// </summary>
        private string _setupPath;
        public string SetupPath { get { return _setupPath; } set { _setupPath = value; } }

        public string Title { get { return _title; } set { _title = value; } }

        public string DatabaseName
        {
            get 
            { 
                // With the own-server option the trimmed textbox wins, so " Shop " gives "Shop";
                // otherwise the fixed OCDatabase name is used and the textbox is ignored.
                return (radMyOwnServer.Checked) ? txtDbName.Text.Trim() : OCDatabase; 
            }
        }

        public string DatabaseInstance
        {
            get
            {
                // Follows the same rule as DatabaseName, using txtSqlInstance for an own server
                // and OCInstance otherwise.
                return (radMyOwnServer.Checked) ? txtSqlInstance.Text.Trim() : OCInstance;
            }
        }

        /// <summary>
        /// The public setter lets callers overwrite the state that CheckDB recorded.
        /// </summary>
        public int DatabaseState { get { return _databaseState; } set { _databaseState = value; } }

        #endregion

        public PanelDbSetup()
        {
            InitializeComponent();
        }

        #region Authentication

        /// <summary>
        /// Windows authentication needs no SQL credentials, so the login and password boxes are
        /// disabled.
        /// </summary>
        private void radWindows_CheckedChanged(object sender, EventArgs e)
        {
            Program.Log.WriteFunction("radWindows_CheckedChanged", "", "", "", "");
            txtLogin.Enabled = false;
            txtPassword.Enabled = false;
        }

        /// <summary>
        /// Mixed mode re-enables the credential boxes, because GetConnectionString sends their
        /// trimmed text as User ID and Password.
        /// </summary>
        private void radMixedMode_CheckedChanged(object sender, EventArgs e)
        {
            Program.Log.WriteFunction("radMixedMode_CheckedChanged", "", "", "", "");
            txtLogin.Enabled = true;
            txtPassword.Enabled = true;
        }

        #endregion
 
        #region GetConnectionString

        /// <summary>
        /// Returns null after logging Error 201 if the file cannot be read or parsed.
        /// </summary>
        public SqlConnectionString GetConnectionStringFromWebConfig()
        {
            Program.Log.WriteFunction("GetConnectionStringFromWebConfig","", "", "", "");
            // For example, SetupPath "C:\Site" and VDirName "App" give "C:\Site\App\web.config".
            string filePath = _setupPath + "\\" + _para.VDirName + "\\web.config";
            try
            {
                string str = Utils.ReadTextFile(filePath);
                // A plain text search picks the lookup: if no entry is named DbString, the first
                // connectionString attribute is used; otherwise the one on the element whose name
                // is DbString.
                if (str.IndexOf("name=\"DbString\"") == -1)
                    return new SqlConnectionString(WebConfig.GetValue(filePath, Program.Log, "connectionString"));
                return new SqlConnectionString(WebConfig.GetValue(filePath, Program.Log, "DbString", "name", "connectionString"));
            }
            catch (Exception ex)
            {
                Program.Log.Write(LogState.Error, "Web Config", "Error 201: Could not get Connection String: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns null unless the Load handler found the local Express instance; isMaster points
        /// the string at master instead of the product database.
        /// </summary>
        public SqlConnectionString GetSqlExpressConnectionString(bool isMaster)
        {
            Program.Log.WriteFunction("GetSqlExpressConnectionString",isMaster.ToString(), "", "", "");
            string str = string.Format("Server=(local)\\{0};User ID=sa;Password=YOUR_SA_PASSWORD;Trusted_Connection=False", OCInstance);
            
            str += (isMaster) ? ";Database=master" : ";Database=" + OCDatabase;

            return (isSqlExpress) ? new SqlConnectionString(str) : null;
        }

        /// <summary>
        /// Checks three cases in order: upgrade, own server, then bundled instance. isMaster swaps
        /// in the master database so that existence and permission checks work before the target
        /// database exists.
        /// </summary>
        public SqlConnectionString GetConnectionString(bool isMaster)
        {           
            Program.Log.WriteFunction("GetConnectionString",isMaster.ToString(), "", "", "");
            string str = string.Empty;

            try
            {
                // On an upgrade the radio choices and isMaster are ignored and web.config alone
                // decides, so this can return null.
                if (_para.IsUpgrade)
                {
                    return GetConnectionStringFromWebConfig();
                }
                else if (radMyOwnServer.Checked)
                {
                    string tempDatabase = isMaster ? "master" : DatabaseName;
                    string tempInstance = DatabaseInstance;
                    // radWindows starts disabled and no handler is wired to it, so the SQL-login
                    // branch is the usual one.
                    if (radWindows.Checked)
                    {
                        str = string.Format("Server={0};Database={1};Trusted_Connection=True;", tempInstance, tempDatabase);
                    }
                    else
                    {
                        // For example, instance "srv\SQLEXPRESS", database "Shop" and login "sa"
                        // give "Server=srv\SQLEXPRESS;Database=Shop;User
                        // ID=sa;Password=...;Trusted_Connection=False".
                        str = string.Format("Server={0};Database={1};User ID={2};Password={3};Trusted_Connection=False",
                            tempInstance, tempDatabase, txtLogin.Text.Trim(), txtPassword.Text.Trim());
                    }
                }
                else
                {
                    // Builds the same text as GetSqlExpressConnectionString, but without its
                    // isSqlExpress check.
                    str = string.Format("Server=(local)\\{0};User ID=sa;Password=YOUR_SA_PASSWORD;Trusted_Connection=False", OCInstance);
                    str += (isMaster) ? ";Database=master" : ";Database=" + OCDatabase;
                }                
            }
            catch (Exception ex)
            {
                Program.Log.WriteError("GetConnectionString", "Error 202: " + ex.Message);
                return null;
            }

            // This line sits outside the try, so an exception from the SqlConnectionString
            // constructor reaches the caller.
            return new SqlConnectionString(str);
        }

        #endregion

        #region IsValid
        /// <summary>
        /// Returns an empty string when everything passes, otherwise a message. Because it always
        /// ends by calling CheckDB, each call contacts the server and updates _databaseState.
        /// </summary>
        public string IsValid()
        {
            Program.Log.WriteFunction("IsValid", "", "", "", "");
            
            // The field checks apply only to the own-server option; the bundled instance uses
            // fixed names.
            if (radMyOwnServer.Checked)
            {
                if (txtSqlInstance.Text.Trim() == string.Empty)
                    return "Error 203: Sql Instance cannot be empty";

                if (txtDbName.Text.Trim() == string.Empty)
                    return "Error 204: Database name cannot be empty";
                               
                // Only the login is required under mixed mode; an empty password is accepted.
                if ((radMixedMode.Checked) && (txtLogin.Text.Trim() == string.Empty))
                    return "Error 205: Login name cannot be empty for mixed-mode authentication";
            }
            
            string str = CheckDB(Program.Log);
            if (!str.Equals(string.Empty))
                return str + Environment.NewLine +  "Please check the log file for details.";

            return string.Empty;
        }
        #endregion

        #region TestDb
        private void btnTest_Click(object sender, EventArgs e)
        {
            Program.Log.WriteFunction("btnTest_Click", "", "", "", "");
        }

        /// <summary>
        /// Returns -1 after showing the validation message and 0 otherwise. An exception from
        /// IsValid is shown through Messages.ShowErrorMessage, yet the method still returns 0.
        /// </summary>
        public int TestConnection(Log log)
        {
            Program.Log.WriteFunction("TestConnection", "Next Clicked", "", "", "");
            try
            {
                string str = IsValid();
                if (str != string.Empty)
                {
                    MessageBox.Show(string.Format("Incorrect Input: {0}", str), Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Program.Log.WriteError("TestConnection", str);
                    return -1;
                }
            }
            catch (Exception ex)
            {
                Messages.ShowErrorMessage(Title, "Database", "Error 206: - Exception generated: " + ex.Message, log);
            }
            finally
            {
                // Resets the cursor even if validation throws, because CheckDB sets the wait
                // cursor.
                Cursor.Current = Cursors.Default;
            }

            return 0;
        }

        /// <summary>Connects to the Db and Checks for Existance, emptyness and permissions </summary>
        /// <returns> Error string on error, else empty string is returned</returns>
        private string CheckDB(Log log)
        {
            // Stays empty unless the outer catch fills it; every other error leaves through an
            // early return.
            string result = string.Empty;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // This local snapshot shadows the property, so the name stays the same across all
                // the checks below.
                string DatabaseName = this.DatabaseName;

                // If GetConnectionString returns null, calling ToString throws, and the outer
                // catch turns that into Error 200.
                string sSqlConnectionString  = GetConnectionString(false).ToString();
                string sMasterConnectionString = GetConnectionString(true).ToString();

                Program.Log.WriteInfo("Test Db", string.Format("Connection String: {0} <br/>Master Connection String: {1}",
                    new SqlConnectionString(sSqlConnectionString).ToString(true), new SqlConnectionString(sMasterConnectionString).ToString(true)));

                if (sSqlConnectionString == string.Empty || sMasterConnectionString == string.Empty)
                    return "Error 207: Database Error - Connection string showing as empty.";

                string err= string.Empty;
                int dbPermission;
                // One handle targets the product database and the other targets master; the
                // existence and new-database permission checks go through master.
                Db OClipdb = new Db(sSqlConnectionString, log);
                Db OClipMasterdb = new Db(sMasterConnectionString, log);

                #region Existing Database Name

                // If database exist on a new local install return error
                bool isDatabasePresent = OClipMasterdb.IsDatabasePresent(DatabaseName,false);
                // An existing database is rejected only on a fresh local install; upgrades and
                // remote installs continue to the checks below.
                if (isDatabasePresent && !_para.IsUpgrade && !Program.Para.IsRemoteInstall)
                {
                    string Eerr = string.Format("Error 218: Database with '{0}' name is already exists. Choose a different database name. ", DatabaseName);

                    Program.Log.WriteError("DBSetup Screen", Eerr);
                    return string.Format(Eerr);
                }
                #endregion Existing Database Name

                if (err != string.Empty)
                {
                    Program.Log.WriteError("DBSetup Screen", "Error 208: Checking the existence of database. " + err);
                    return string.Format("Error 208: Error while checking the existence of database");
                }

                // A remote install needs a database that already exists, while a local install
                // only needs enough rights on master to create it.
                if (!isDatabasePresent)
                {
                    if (Program.Para.IsRemoteInstall)
                    {
                        err = string.Format("Error 218: Database does not exist on remote server.");
                        Program.Log.WriteError("DBSetup Screen", err);
                        return err;
                    }

                    _databaseState = (int)DatabaseConstants.dbsDoesNotExist;
                    try
                    {
                        dbPermission = OClipMasterdb.GetPermissions();
                    }
                    catch
                    {
                        Program.Log.WriteError("DBSetup", "Error 209:" + err);
                        return string.Format("Error 209: Error checking the permission of the database");
                    }

                    // Any of the three low bits is enough. For example, permission 4 gives 4 & 7 =
                    // 4 and passes, while permission 8 gives 0 and fails with Error 210.
                    if ((dbPermission & 7) == 0)
                    {
                        Program.Log.WriteError("DBSetup", "Error 210: The current connection parameter does not adequate have permission to create objects in the database: " + dbPermission.ToString());
                        return "Error 210: Database Error - The current connection parameter does not adequate have permission to create objects in the database.";
                    }

                    Program.Log.WriteInfo("DBSetup Permission", "Database Permission: " + dbPermission.ToString());
                }
             
                else
                {
                    // This branch handles an existing database and refines _databaseState one step
                    // at a time as each check passes.
                    bool isDBEmpty;

                    try
                    {
                        isDBEmpty = OClipdb.IsDatabaseEmpty();
                    }
                    catch
                    {
                        Program.Log.WriteError("DBSetup","Error 211: Checking if the database is empty. " + err);
                        return string.Format("Error 211: Database Error - Checking if the database is empty");
                    }

                    // The state is set to "empty" first and overwritten below when the database
                    // turns out to hold objects.
                    _databaseState = (int)DatabaseConstants.dbsExistsButEmpty;
                    if (isDBEmpty == false)
                    {
                        bool isOCDB;
                        try
                        {
                            isOCDB = OClipdb.IsDatabaseLorriLia();
                        }
                        catch
                        {
                            Program.Log.WriteError("DBSetup", string.Format("Error 212: Database Error - Checking if the database is LorriLia database: {0}", err));
                            return string.Format("Error 212: Database Error - Checking if the database is LorriLia database");
                        }
                  
                        if (isOCDB == false)
                        {
                            _databaseState = (int)DatabaseConstants.dbsExistsButNotLorriLia;
                            return "Error 213: Database Error - A non-LorriLia database is found for the current connection";
                        }

                        Program.Log.WriteInfo("DBSetup Screen (Else)", "The Database is LorriLia Database");

                        string ocVersion;
                        try
                        {
                           ocVersion = OClipdb.GetCurrentVersion();
                        }
                        catch
                        {
                            Program.Log.WriteError("DBSetup", string.Format("Error 214: Database Error - Getting the database version: {0}", err));
                            return string.Format("Error 214: Database Error - Getting the database version");
                        }

                        // A negative comparison is read as the database being newer than the
                        // version being installed, so setup stops with Error 215.
                        if (Constants.CompareVersion(_para.Version, ocVersion) < 0)
                        {
                            _databaseState = (int)DatabaseConstants.dbsLorriLiaHasLaterVersion;
                            Program.Log.WriteError("DBSetup", string.Format("Error 215: Database Error - Database version is larger than the requested version: {0}", ocVersion));
                            return string.Format("Error 215: Database Error - Database version is larger than the requested version");
                        }
                        
                        Program.Log.WriteInfo("DBSetup Version", string.Format("Database Version is: {0}, Oc Version: {1}", ocVersion, _para.Version));
                        // An earlier or equal version is accepted; only permissions remain to be
                        // checked.
                        _databaseState = (int)DatabaseConstants.dbsLorriLiaHasEarlierOrSameVersion;
                      
                        try
                        {
                            dbPermission = OClipdb.GetPermissions();
                        }
                        catch
                        {
                            Program.Log.WriteError("DBSetup", string.Format("Error 216: Database Error - checking the permission of the database: {0}", err));
                            return string.Format("Error 216: Database Error - checking the permission of the database.");
                        }

                        // Only bits 1 and 2 count for an existing database. With permission 1 this
                        // returns Error 217 while still leaving the state at
                        // dbsLorriLiaHasEarlierOrSameVersion.
                        if ((dbPermission & 6) == 0)
                        {
                            return "Error 217: Database Error - The current connection parameter does not have adequate permission to create objects in the database";
                        }
                         
                        

                        Program.Log.WriteInfo("DBSetup Permission (Else)", "Database Permission: " + dbPermission.ToString());
                    }
                }
            }
            catch(Exception ex)
            {
                // Any unexpected exception, including the null connection string case, becomes the
                // generic Error 200, while _databaseState keeps whatever it reached.
                Program.Log.WriteError("DBSetup", string.Format("Error 200: {0}", ex.Message));
                result = "Error 200: An error occurred while Database setup";
            }
            finally
            {
                // Resets the cursor on every exit path, including the early returns inside the
                // try.
                Cursor.Current = Cursors.Default;
            }

            return result;
        }

        /// <summary>
        /// Maps _databaseState to a readable sentence; a value outside these cases returns an empty
        /// string.
        /// </summary>
        public string DatabaseStateString()
        {
            string state = string.Empty;

            switch (_databaseState)
            {
                case (int)DatabaseConstants.dbsCallNotMadeToTestConnection:
                    state = "Call to testconnection is not made";
                    break;
                case (int)DatabaseConstants.dbsExistsButEmpty:
                    state = "Database exists but empty";
                    break;
                case (int)DatabaseConstants.dbsDoesNotExist:
                    state = "Database does not exists";
                    break;
                case (int)DatabaseConstants.dbsExistsButNotLorriLia:
                    state = "Database exists, not empty and not LorriLia";
                    break;
                case (int)DatabaseConstants.dbsLorriLiaHasLaterVersion:
                    state = "Database exists, not empty and have later version of LorriLia than what is installed";
                    break;
                case (int)DatabaseConstants.dbsLorriLiaHasEarlierOrSameVersion:
                    state = "Database exists, not empty and have previous or same version of LorriLia.";
                    break;
            }

            return state;
        }
        #endregion

        /// <summary>
        /// Set only by PanelDbSetup_Load; GetSqlExpressConnectionString reads it to decide whether
        /// to return a string.
        /// </summary>
        private bool isSqlExpress=false;
        /// <summary>
        /// Shows the own-server fields only while the bundled option is unchecked.
        /// </summary>
        private void radSqlExpress_CheckedChanged(object sender, EventArgs e)
        {
            // Sets the other option explicitly, so DatabaseName, DatabaseInstance and
            // GetConnectionString see a consistent choice.
            radMyOwnServer.Checked = !radSqlExpress.Checked;
            pnlMySqlServer.Visible = !radSqlExpress.Checked;
        }

        /// <summary>
        /// Sets the starting choice. A local install enables the bundled option only if that
        /// instance is found, and a remote install always uses the user's own server.
        /// </summary>
        private void PanelDbSetup_Load(object sender, EventArgs e)
        {

            if (!Program.Para.IsRemoteInstall)
            {
                // check for an instance of sql server express installed locally
                isSqlExpress = (Constants.IsSqlExpressPresent(OCInstance, Program.Log));
                // if not installed disable the sql express option & select my own server
                radSqlExpress.Enabled = isSqlExpress;
                // When the instance is missing, checking radMyOwnServer clears radSqlExpress in
                // the same group box, so the own-server panel appears.
                radMyOwnServer.Checked = !isSqlExpress;
            }
            else
            {
                // just enable open my server option
                radSqlExpress.Enabled = false;
                radMyOwnServer.Checked = true;
            }
            // Applied again after both branches so the panel matches the final choice even when no
            // CheckedChanged event fired.
            pnlMySqlServer.Visible = !radSqlExpress.Checked;
 
        }
    }
}
