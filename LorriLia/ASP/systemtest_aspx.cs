/*
 * Serves a diagnostic page that checks whether the host can do the application's basic work, and
 * renders the results as an HTML report. On each request Page_Load builds a 23-row DataTable with
 * one row per TestType value. It then runs the file system, resource file, database and
 * environment checks in a fixed order. Each check writes an HTML Result badge and a Comments text
 * into its own row, and clears isPassed when it fails. ShowOverallHealth turns isPassed into the
 * banner, and the render methods read the rows by enum index while writing the page. A url query
 * value instead runs a one-off reachability check that writes its own small page and ends the
 * response, and mode=1 adds a cell with platform, path, module, server-variable and license
 * details.
 */
namespace ASP {
    public class systemtest_aspx : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// HTML badges stored in a row's Result column. The render methods write them into the page
        /// as they are, so they must stay valid markup.
        /// </summary>
        private const string sPass = "<span style=\"color:white;background-color:green;font-weight:bold\">Pass</span>";
        private const string sFail = "<span style=\"color:white;background-color:red;font-weight:bold\">Fail</span>";
        /// <summary>
        /// Only the database version check uses the Warning badge, and unlike Fail it leaves
        /// isPassed unchanged, so a warning alone keeps the banner green.
        /// </summary>
        private const string sWarning = "<span style=\"color:black;background-color:Yellow;font-weight:bold\">Warning</span>";
        /// <summary>
        /// Shown beside the email box on the page, and also sent as both the subject and the body
        /// of the test message.
        /// </summary>
        private const string testEmailSubject = "This is a test email from the LorriLia System Test";
        /// <summary>
        /// The error tables are hidden on every load, and a failing check shows the table for its
        /// group. tblErrorTest1 serves the folder and file checks, 2 the resource read, 3 the
        /// database checks and 5 the email test.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlTable tblErrorTest1;
        protected System.Web.UI.HtmlControls.HtmlTable tblErrorTest2;
        protected System.Web.UI.HtmlControls.HtmlTable tblErrorTest3;
        protected System.Web.UI.WebControls.TextBox txtEmail;
        protected System.Web.UI.WebControls.Button Button2;
        /// <summary>
        /// Row holding the email outcome. It is hidden on every load and shown only after the send
        /// button's handler has run.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlTableRow rowEmailResult;
        protected System.Web.UI.HtmlControls.HtmlTable tblErrorTest5;
        /// <summary>
        /// Advanced diagnostics cell, hidden unless mode is 1. A hidden control is not rendered, so
        /// its render method and the advanced helpers it calls only run in that mode.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlTableCell cellAdvanced;
        protected System.Web.UI.HtmlControls.HtmlGenericControl Body;
        /// <summary>
        /// Static, so every instance of the page shares it. The constructor computes the file
        /// dependency list once, and later requests reuse it.
        /// </summary>
        private static bool __initialized;
        private static object __stringResource;
        private static object __fileDependencies;
        /// <summary>
        /// Stays empty, so the MapPath call in Page_Load resolves the physical directory of the
        /// current request.
        /// </summary>
        private string scriptName = string.Empty;
        /// <summary>
        /// Read each time a page instance is constructed. Every database check opens its own
        /// connection with this string.
        /// </summary>
        private string connectionString = LorriLia.Utils.AppSettings.ConnectionString;
        /// <summary>
        /// Used only to build the command in the connect check, and that check tests opening and
        /// closing the connection.
        /// </summary>
        private string sqlString = "SELECT * from Groups";
        private System.Text.StringBuilder _SBDBProperties = new System.Text.StringBuilder();
        /// <summary>
        /// Results table with one row per TestType value and two columns, Result (an HTML badge)
        /// and Comments. PopulateTable creates it, so every check and render method depends on
        /// PopulateTable having run first.
        /// </summary>
        private System.Data.DataTable dt;
        /// <summary>
        /// Set to true at the start of each load. Any failing check sets it false and nothing sets
        /// it back, so a single failure turns the banner red.
        /// </summary>
        private bool isPassed;
        /// <summary>
        /// Banner HTML chosen by ShowOverallHealth and written near the top of the form.
        /// </summary>
        private string overallHealth;
        /// <summary>
        /// Physical directory that the resource-file check uses as its base path.
        /// </summary>
        private string ocFolder = "";
        /// <summary>
        /// Root of the upload folder. The folder and file checks create and remove testdir beneath
        /// it.
        /// </summary>
        private string ocUploadFolder = "";
        /// <summary>
        /// Copied from the mode query value. Only the exact string 1 keeps the advanced cell
        /// visible.
        /// </summary>
        private string mode = string.Empty;
        /// <summary>
        /// Each value is a row index into dt, and TestTypeTotalFields is the row count. A new test
        /// therefore needs a value placed before TestTypeTotalFields and a matching block in the
        /// form's render method.
        /// </summary>
        public enum TestType : int {
            Test1ReadAccess = 0,
            Test1FolderCreation = 1,
            Test1FileCreation = 2,
            Test1FileDeletion = 3,
            Test1FolderDeletion = 4,
            Test2ReadResource = 5,
            Test3DatabaseConnect = 6,
            Test3DatabaseRead = 7,
            Test3DatabaseRowWrite = 8,
            Test3DatabaseRowDelete = 9,
            Test3DatabaseColumnCreate = 10,
            Test3DatabaseColumnDelete = 11,
            Test3DatabaseSPExecute = 12,
            Test4DatabaseVersion = 13,
            Test4OSVersion = 14,
            Test4DotnetVersion = 15,
            Test4LorriLiaCodeVersion = 16,
            Test4LorriLiaDbVersion = 17,
            Test4LorriLiaSerialNumber = 18,
            Test4LorriLiaLicenseInfo = 19,
            Test4LorriLiaClientBrowser = 20,
            Test4LorriLiaPatchNumber = 21,
            Test5EmailResult = 22,
            /// <summary>
            /// Equals 23, the number of rows PopulateTable creates. It must stay last so that every
            /// other value is a valid row index.
            /// </summary>
            TestTypeTotalFields = 23,
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        public systemtest_aspx() {
            // Sets the app-relative path on every instance before the one-time initialization
            // check.
            this.AppRelativeVirtualPath = "~/SystemTest.aspx";
            // The static flag makes the dependency list be built once per application domain
            // instead of once per request.
            if ((global::ASP.systemtest_aspx.__initialized == false)) {
                string[] dependencies;
                dependencies = new string[1];
                dependencies[0] = "~/SystemTest.aspx";
                // Stored in the static field that FrameworkInitialize passes to
                // AddWrappedFileDependencies for each instance.
                global::ASP.systemtest_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.systemtest_aspx.__initialized = true;
            }
        }
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if the profile
        /// is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        /// <summary>
        /// Typed view of the request's application object, cast to the global_asax class.
        /// </summary>
        protected ASP.global_asax ApplicationInstance {
            get {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Builds a colon-separated license summary in this order: the current user count from
        /// OemDB, the licensed user count, Limit and UpgradeLimit as yyyyMMdd, then the Al entries
        /// joined by commas. With 12 users, 50 licensed and Al holding A and B, the result is
        /// 12:50:, then the two eight-digit dates, then :A,B. An empty Al leaves the string ending
        /// in a colon. Exceptions from the data layer propagate to Test4, which marks the license
        /// row Fail.
        /// </summary>
        protected string GetLicenseInfo() {
            LorriLia.DBLayer.Oem.OemDB oem = new LorriLia.DBLayer.Oem.OemDB();
            LorriLia.DBLayer.Account.AccountDB account = new LorriLia.DBLayer.Account.AccountDB();
            LorriLia.BusinessLayer.Account.OCSysInfo sysInfo = account.GetLicenseInformationFromDatabase();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(oem.GetUsersCount().ToString());
            sb.Append(":");
            sb.Append(sysInfo.NumberOfUsers);
            sb.Append(":");
            sb.Append(sysInfo.Limit.ToString("yyyyMMdd"));
            sb.Append(":");
            sb.Append(sysInfo.UpgradeLimit.ToString("yyyyMMdd"));
            sb.Append(":");
            // The comma is written before every entry except the first, so no separator trails the
            // list.
            for (int i = 0; (i < sysInfo.Al.Count); i = (i + 1)) {
                if ((i > 0)) {
                    sb.Append(",");
                }
                sb.Append(sysInfo.Al[i].ToString());
            }
            return sb.ToString();
        }
        /// <summary>
        /// Runs every check on each request, postbacks included. The table is therefore rebuilt
        /// before the email button's click handler runs, since that handler runs after Page_Load
        /// and adds its own row.
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e) {
            // A non-empty url value sends the request to the reachability check. That check ends
            // the response itself, so the checks below do not run for that request.
            if (string.IsNullOrEmpty(this.Request.QueryString["url"]) == false) {
                this.IsExtranetUrlCheck();
            }
            // QueryString returns null when mode is absent, which leaves mode as the empty string.
            object queryMode = this.Request.QueryString["mode"];
            if ((queryMode != null)) {
                this.mode = ((string)(queryMode));
            }
            // MapPath of the empty scriptName gives the current request's physical directory, and
            // the resource check appends its App_Data path to it.
            this.ocFolder = System.Web.HttpContext.Current.Server.MapPath(this.scriptName);
            this.ocUploadFolder = LorriLia.Utils.AppSettings.UploadFolderPath;
            // Hides the error tables and the email row first, so a table is visible only when a
            // check in this request turns it back on.
            this.tblErrorTest1.Visible = false;
            this.tblErrorTest2.Visible = false;
            this.tblErrorTest3.Visible = false;
            this.tblErrorTest5.Visible = false;
            this.rowEmailResult.Visible = false;
            this.isPassed = true;
            // Must run before any check, because each check writes into dt by row index and does
            // not add rows.
            this.PopulateTable();
            // The four file system checks run in this order because each one works on what the
            // previous one left in the upload folder: create the folder, write a file in it,
            // delete the file, remove the folder.
            this.Test1FolderCreate();
            this.Test1FileCreate();
            this.Test1FileDelete();
            this.Test1FolderDelete();
            this.Test2ReadResource();
            // The database checks are paired. The row inserted with id 500 is removed by the
            // following check, and the test column added later is dropped by the check after it.
            this.Test3DatabaseConnect();
            this.Test3DatabaseRead();
            this.Test3DatabaseRowWrite();
            this.Test3DatabaseRowDelete();
            this.Test3DatabaseColumnCreate();
            this.Test3DatabaseColumnDelete();
            this.Test3DatabaseSPExecute();
            this.Test4();
            // Computed after all the checks, so the banner reflects every failure from this load.
            this.ShowOverallHealth();
            // Any value other than exactly 1, including an absent mode, hides the advanced cell.
            if ((this.mode != "1")) {
                this.cellAdvanced.Visible = false;
            }
        }
        /// <summary>
        /// Decodes the url query value and checks that it is an absolute http or https address
        /// accepted by IsPublicHttpUri on externalurltest_aspx. It then requests that address and
        /// builds a small stand-alone HTML page saying whether it was reached. Success and failure
        /// each build their own page in output. The finally block closes any response, writes the
        /// page and ends the response, so nothing else on this page runs for the request.
        /// </summary>
        private bool IsExtranetUrlCheck() {
            System.Net.HttpWebResponse response = null;
            string output = string.Empty;
            try {
                // Reads the raw value through OcQueryString with an empty default, then decodes it
                // with FromBase32Or64String. A value that fails to decode lands in the catch block
                // and is reported as an error page.
                string urlEncoded = LorriLia.Utils.OcQueryString.Request(this.Page, "url", string.Empty);
                string url = LorriLia.Utils.BaseConversion.FromBase32Or64String(urlEncoded);
                System.Uri requestUri;
                // Rejects relative addresses and other schemes, such as ftp or file, before any
                // request is made. The exception message becomes the error text on the page.
                if (((System.Uri.TryCreate(url, System.UriKind.Absolute, out requestUri) == false) 
                            || ((requestUri.Scheme != System.Uri.UriSchemeHttp) 
                            && (requestUri.Scheme != System.Uri.UriSchemeHttps)))) {
                    throw new System.Exception("The url must be an absolute http or https address");
                }
                if ((externalurltest_aspx.IsPublicHttpUri(requestUri) == false)) {
                    throw new System.Exception("The url must be an address that can be reached from outside your network");
                }
                System.Net.WebRequest request = System.Net.WebRequest.Create(requestUri);
                // 60 * 60 * 1000 is 3,600,000 milliseconds, so a single request may wait up to one
                // hour before it times out.
                request.Timeout = (60 * (60 * (1000 * 1)));
                // GetResponse throws WebException for error statuses such as 404 or 500, so those
                // also reach the catch block, carrying the exception message.
                response = ((System.Net.HttpWebResponse)(request.GetResponse()));
                System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(1252);
                // Only 200 OK counts as success. Any other status that arrives as a normal
                // response is raised as an exception carrying its status description.
                if ((response.StatusCode == System.Net.HttpStatusCode.OK)) {
                    
                output = @"
                <html>
                    <body margin=""20px"">
                        Successfully accessed the extranet site from outside your network.
                        To view the extranet web page, please do the following:
                        <ol>
                            <li>Bring up a new browser window (not a tab on this window)</li>
                            <li>Copy and Paste the url on the address bar of the window</li>
                        </ol>
                        <b>Url:</b> {0}
                    </body>
                 </html>";
                    // The decoded url is HTML-encoded before it is placed into the page text.
                    output = string.Format(output, System.Web.HttpUtility.HtmlEncode(url));
                }
                else {
                    throw new System.Exception(response.StatusDescription);
                }
            }
            catch (System.Exception e) {
                
                output = @"
                <html>
                    <body margin=""20px"">
                        This url could not be reached from outside your network.
                        <br/>
                        <span style=""color:red"">Error: {0}</span> <br/>
                        Please check the following:
                        <ul>
                            <li>Are you using url that is publicly accessible?</li>
                            <li>Is you firewall stopping in-bound http packets</li>
                        </ul>
                    </body>
                 </html>";
                // The exception message is HTML-encoded the same way before it is inserted.
                output = string.Format(output, System.Web.HttpUtility.HtmlEncode(e.Message));
            }
            finally {
                // Closes the response only if one was received. A failure before GetResponse
                // returns leaves response null.
                if ((response != null)) {
                    response.Close();
                }
                // Runs on both the success and the failure path, so exactly one of the two pages
                // is written before the response ends.
                this.Response.Write(output);
                this.Response.End();
            }
            return true;
        }
        /// <summary>
        /// Creates the results table with string columns Result and Comments, plus 23 blank rows,
        /// one for each TestType value below TestTypeTotalFields. Later checks can then write by
        /// index without adding rows, and rows no check fills render as empty text.
        /// </summary>
        private void PopulateTable() {
            this.dt = new System.Data.DataTable();
            this.dt.Columns.Add(new System.Data.DataColumn("Result", System.Type.GetType("System.String")));
            this.dt.Columns.Add(new System.Data.DataColumn("Comments", System.Type.GetType("System.String")));
            for (int i = 0; (i < ((int)(global::ASP.systemtest_aspx.TestType.TestTypeTotalFields))); i = (i + 1)) {
                System.Data.DataRow dtr = this.dt.NewRow();
                // DataTable matches column names case-insensitively when there is no exact match,
                // so result addresses the Result column.
                dtr["result"] = string.Empty;
                dtr["Comments"] = string.Empty;
                this.dt.Rows.Add(dtr);
            }
        }
        /// <summary>
        /// Creates testdir under the upload folder and confirms that it exists. Paths are joined by
        /// plain concatenation, so UploadFolderPath must end with a directory separator.
        /// CreateDirectory succeeds when the folder already exists, so a folder left from an
        /// earlier run still passes.
        /// </summary>
        private void Test1FolderCreate() {
            try {
                System.IO.Directory.CreateDirectory((this.ocUploadFolder + @"testdir\"));
                if (System.IO.Directory.Exists((this.ocUploadFolder + @"testdir\"))) {
                    this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FolderCreation))]["Result"] = global::ASP.systemtest_aspx.sPass;
                    this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FolderCreation))]["Comments"] = ("Successfully created the folder: " + (this.ocUploadFolder + @"testdir"));
                }
                else {
                    this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FolderCreation))]["Result"] = global::ASP.systemtest_aspx.sFail;
                    this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FolderCreation))]["Comments"] = ("Cannot create the folder: " + (this.ocUploadFolder + @"testdir"));
                    this.tblErrorTest1.Visible = true;
                    this.isPassed = false;
                }
            }
            catch (System.Exception e) {
                // Any exception, such as access denied, marks the row Fail with the exception
                // message as the comment and shows the first error table.
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FolderCreation))]["Result"] = global::ASP.systemtest_aspx.sFail;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FolderCreation))]["Comments"] = e.Message;
                this.tblErrorTest1.Visible = true;
                this.isPassed = false;
            }
        }
        /// <summary>
        /// Deletes any leftover copy, writes a fixed sentence to retestoc.txt inside testdir,
        /// closes the writer and checks that the file exists. File.Delete does nothing when the
        /// file is missing, but it throws when testdir itself is absent, so a failed folder
        /// creation usually makes this check fail too.
        /// </summary>
        private void Test1FileCreate() {
            try {
                System.IO.File.Delete((this.ocUploadFolder + @"testdir\retestoc.txt"));
                System.IO.StreamWriter detailStreamWriter = System.IO.File.CreateText((this.ocUploadFolder + @"testdir\retestoc.txt"));
                detailStreamWriter.Write("If this data can be created in the file then we are fine.");
                // The writer is closed before the existence check, so the text is flushed and the
                // handle is released before the delete check runs.
                detailStreamWriter.Close();
                if (System.IO.File.Exists((this.ocUploadFolder + @"testdir\retestoc.txt"))) {
                    this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FileCreation))]["Result"] = global::ASP.systemtest_aspx.sPass;
                    this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FileCreation))]["Comments"] = ("Successfully created the file: " + (this.ocUploadFolder + @"testdir\retestoc.txt"));
                }
                else {
                    this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FileCreation))]["Result"] = global::ASP.systemtest_aspx.sFail;
                    this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FileCreation))]["Comments"] = ("Failed to create the file: " + (this.ocUploadFolder + @"testdir\retestoc.txt"));
                    this.tblErrorTest1.Visible = true;
                    this.isPassed = false;
                }
            }
            catch (System.Exception e) {
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FileCreation))]["Result"] = global::ASP.systemtest_aspx.sFail;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FileCreation))]["Comments"] = e.Message;
                this.tblErrorTest1.Visible = true;
                this.isPassed = false;
            }
        }
        /// <summary>
        /// Deletes the file written by the previous check and passes once the file no longer
        /// exists. If testdir exists but the file was never created, Delete does not throw, so this
        /// check can pass even when file creation failed.
        /// </summary>
        private void Test1FileDelete() {
            try {
                System.IO.File.Delete((this.ocUploadFolder + @"testdir\retestoc.txt"));
                if ((System.IO.File.Exists((this.ocUploadFolder + @"testdir\retestoc.txt")) == false)) {
                    this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FileDeletion))]["Result"] = global::ASP.systemtest_aspx.sPass;
                    this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FileDeletion))]["Comments"] = ("Successfully deleted the file: " + (this.ocUploadFolder + @"testdir\retestoc.txt"));
                }
                else {
                    this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FileDeletion))]["Result"] = global::ASP.systemtest_aspx.sFail;
                    this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FileDeletion))]["Comments"] = ("Failed to delete the file: " + (this.ocUploadFolder + @"testdir\retestoc.txt"));
                    this.tblErrorTest1.Visible = true;
                    this.isPassed = false;
                }
            }
            catch (System.Exception e) {
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FileDeletion))]["Result"] = global::ASP.systemtest_aspx.sFail;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FileDeletion))]["Comments"] = e.Message;
                this.tblErrorTest1.Visible = true;
                this.isPassed = false;
            }
        }
        /// <summary>
        /// Removes testdir with the recursive flag, so anything left inside goes with it, such as a
        /// file the previous check could not delete. Directory.Delete throws when the folder is
        /// missing, so a failed folder creation also shows up as a failure here.
        /// </summary>
        private void Test1FolderDelete() {
            try {
                System.IO.Directory.Delete((this.ocUploadFolder + "testdir"), true);
                if ((System.IO.Directory.Exists((this.ocUploadFolder + "testdir")) == false)) {
                    this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FolderDeletion))]["Result"] = global::ASP.systemtest_aspx.sPass;
                    this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FolderDeletion))]["Comments"] = ("Successfully deleted the folder: " + (this.ocUploadFolder + "testdir"));
                }
                else {
                    this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FolderDeletion))]["Result"] = global::ASP.systemtest_aspx.sFail;
                    this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FolderDeletion))]["Comments"] = ("Failed to delete the folder: " + (this.ocUploadFolder + "testdir"));
                    this.tblErrorTest1.Visible = true;
                    this.isPassed = false;
                }
            }
            catch (System.Exception e) {
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FolderDeletion))]["Result"] = global::ASP.systemtest_aspx.sFail;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FolderDeletion))]["Comments"] = e.Message;
                this.tblErrorTest1.Visible = true;
                this.isPassed = false;
            }
        }
        /// <summary>
        /// Checks that App_Data/appmenus.xml under the request directory exists and can be read to
        /// the end. A missing file is reported as a missing resource, and a read error such as
        /// denied access is reported with its exception message. Both failures show the second
        /// error table.
        /// </summary>
        private void Test2ReadResource() {
            try {
                if ((System.IO.File.Exists((this.ocFolder + "/App_Data/appmenus.xml")) != false)) {
                    System.IO.StreamReader sr = new System.IO.StreamReader(System.IO.File.OpenRead((this.ocFolder + "/App_Data/appmenus.xml")));
                    // The content is discarded. Reading it through to the end is what proves read
                    // permission.
                    sr.ReadToEnd();
                    sr.Close();
                    this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test2ReadResource))]["Result"] = global::ASP.systemtest_aspx.sPass;
                    this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test2ReadResource))]["Comments"] = ("Successfully read the file: " + (this.ocFolder + "/App_Data/appmenus.xml"));
                }
                else {
                    this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test2ReadResource))]["Result"] = global::ASP.systemtest_aspx.sFail;
                    this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test2ReadResource))]["Comments"] = ("Missing Resource file: " + (this.ocFolder + "/App_Data/appmenus.xml"));
                    this.tblErrorTest2.Visible = true;
                    this.isPassed = false;
                }
            }
            catch (System.Exception e) {
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test2ReadResource))]["Result"] = global::ASP.systemtest_aspx.sFail;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test2ReadResource))]["Comments"] = e.Message;
                this.tblErrorTest2.Visible = true;
                this.isPassed = false;
            }
        }
        /// <summary>
        /// Opens and closes a connection with the configured connection string. A wrong server
        /// name, bad credentials or an unreachable server raises an exception, and the message
        /// becomes the row's comment.
        /// </summary>
        private void Test3DatabaseConnect() {
            try {
                System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(this.connectionString);
                System.Data.SqlClient.SqlCommand objCmd = new System.Data.SqlClient.SqlCommand(this.sqlString, sqlConn);
                sqlConn.Open();
                sqlConn.Close();
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseConnect))]["Result"] = global::ASP.systemtest_aspx.sPass;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseConnect))]["Comments"] = "Successfully connected to the LorriLia database";
            }
            catch (System.Exception e) {
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseConnect))]["Result"] = global::ASP.systemtest_aspx.sFail;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseConnect))]["Comments"] = e.Message;
                this.tblErrorTest3.Visible = true;
                this.isPassed = false;
            }
        }
        /// <summary>
        /// Runs a select on the groups table and closes the reader without reading any rows. The
        /// check passes as soon as the server accepts the query, whatever the number of rows,
        /// including zero.
        /// </summary>
        private void Test3DatabaseRead() {
            
            string databaseReadSql = @"SELECT * from groups";
            try {
                System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(this.connectionString);
                System.Data.SqlClient.SqlCommand objCmd = new System.Data.SqlClient.SqlCommand(databaseReadSql, sqlConn);
                sqlConn.Open();
                System.Data.SqlClient.SqlDataReader testReader = objCmd.ExecuteReader();
                testReader.Close();
                sqlConn.Close();
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseRead))]["Result"] = global::ASP.systemtest_aspx.sPass;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseRead))]["Comments"] = "Successfully read the LorriLia database";
            }
            catch (System.Exception e) {
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseRead))]["Result"] = global::ASP.systemtest_aspx.sFail;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseRead))]["Comments"] = e.Message;
                this.tblErrorTest3.Visible = true;
                this.isPassed = false;
            }
        }
        /// <summary>
        /// Inserts a fixed row with id 500 into siteadministration to test write permission. If a
        /// row with that id already exists and the table enforces unique ids, the insert fails and
        /// the row is marked Fail with the server's message.
        /// </summary>
        private void Test3DatabaseRowWrite() {
            
            string databaseRowWriteSql = "INSERT INTO siteadministration (id, field_name, field_value) VALUES (500, \'Test\', \'Success\')";
            try {
                System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(this.connectionString);
                System.Data.SqlClient.SqlCommand objCmd = new System.Data.SqlClient.SqlCommand(databaseRowWriteSql, sqlConn);
                sqlConn.Open();
                objCmd.ExecuteNonQuery();
                sqlConn.Close();
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseRowWrite))]["Result"] = global::ASP.systemtest_aspx.sPass;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseRowWrite))]["Comments"] = "Successfully written a row in LorriLia database";
            }
            catch (System.Exception e) {
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseRowWrite))]["Result"] = global::ASP.systemtest_aspx.sFail;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseRowWrite))]["Comments"] = e.Message;
                this.tblErrorTest3.Visible = true;
                this.isPassed = false;
            }
        }
        /// <summary>
        /// Deletes every siteadministration row with id 500. It passes even when no row matched,
        /// because ExecuteNonQuery does not treat zero affected rows as an error.
        /// </summary>
        private void Test3DatabaseRowDelete() {
            
            string databaseRowDeleteSql = "DELETE FROM siteadministration where id = 500";
            try {
                System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(this.connectionString);
                System.Data.SqlClient.SqlCommand objCmd = new System.Data.SqlClient.SqlCommand(databaseRowDeleteSql, sqlConn);
                sqlConn.Open();
                objCmd.ExecuteNonQuery();
                sqlConn.Close();
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseRowDelete))]["Result"] = global::ASP.systemtest_aspx.sPass;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseRowDelete))]["Comments"] = "Successfully deleted a row in LorriLia database";
            }
            catch (System.Exception e) {
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseRowDelete))]["Result"] = global::ASP.systemtest_aspx.sFail;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseRowDelete))]["Comments"] = e.Message;
                this.tblErrorTest3.Visible = true;
                this.isPassed = false;
            }
        }
        /// <summary>
        /// Adds a nullable varchar(8000) column named test to siteadministration to test
        /// schema-change rights. If a column with that name already exists, the server rejects the
        /// statement and the row is marked Fail.
        /// </summary>
        private void Test3DatabaseColumnCreate() {
            
            string databaseColumnCreateSql = "ALTER TABLE siteadministration ADD test varchar(8000) NULL";
            try {
                System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(this.connectionString);
                System.Data.SqlClient.SqlCommand objCmd = new System.Data.SqlClient.SqlCommand(databaseColumnCreateSql, sqlConn);
                sqlConn.Open();
                objCmd.ExecuteNonQuery();
                sqlConn.Close();
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseColumnCreate))]["Result"] = global::ASP.systemtest_aspx.sPass;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseColumnCreate))]["Comments"] = "Successfully created column in LorriLia database";
            }
            catch (System.Exception e) {
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseColumnCreate))]["Result"] = global::ASP.systemtest_aspx.sFail;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseColumnCreate))]["Comments"] = e.Message;
                this.tblErrorTest3.Visible = true;
                this.isPassed = false;
            }
        }
        /// <summary>
        /// Drops the test column. When no column with that name exists, the server rejects the
        /// statement and this check fails.
        /// </summary>
        private void Test3DatabaseColumnDelete() {
            
            string test3DatabaseColumn = "ALTER TABLE siteadministration DROP COLUMN test";
            try {
                System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(this.connectionString);
                System.Data.SqlClient.SqlCommand objCmd = new System.Data.SqlClient.SqlCommand(test3DatabaseColumn, sqlConn);
                sqlConn.Open();
                objCmd.ExecuteNonQuery();
                sqlConn.Close();
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseColumnDelete))]["Result"] = global::ASP.systemtest_aspx.sPass;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseColumnDelete))]["Comments"] = "Successfully deleted column in LorriLia database";
            }
            catch (System.Exception e) {
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseColumnDelete))]["Result"] = global::ASP.systemtest_aspx.sFail;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseColumnDelete))]["Comments"] = e.Message;
                this.tblErrorTest3.Visible = true;
                this.isPassed = false;
            }
        }
        /// <summary>
        /// Runs the GetAccountAllSiteAdminsSP stored procedure with no parameters through
        /// ExecuteNonQuery. Any rows it returns are discarded, so only the ability to execute it is
        /// tested.
        /// </summary>
        private void Test3DatabaseSPExecute() {
            try {
                System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(this.connectionString);
                System.Data.SqlClient.SqlCommand objCmd = new System.Data.SqlClient.SqlCommand("GetAccountAllSiteAdminsSP", sqlConn);
                objCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlConn.Open();
                objCmd.ExecuteNonQuery();
                sqlConn.Close();
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseSPExecute))]["Result"] = global::ASP.systemtest_aspx.sPass;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseSPExecute))]["Comments"] = "Successfully executed stored procedure";
            }
            catch (System.Exception e) {
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseSPExecute))]["Result"] = global::ASP.systemtest_aspx.sFail;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseSPExecute))]["Comments"] = e.Message;
                this.tblErrorTest3.Visible = true;
                this.isPassed = false;
            }
        }
        /// <summary>
        /// Fills rows 13 to 21 with environment and product details: database server version,
        /// operating system, runtime version, code and database versions, serial number, patch
        /// level, license summary and browser capabilities. Each lookup that can throw sits in its
        /// own try block, so one failure marks only its own row Fail and the rest still run. These
        /// failures clear isPassed but show no error table.
        /// </summary>
        private void Test4() {
            try {
                System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(this.connectionString);
                sqlConn.Open();
                // ServerVersion is the server's version text, and its first two characters are the
                // zero-padded major version.
                string sqlServerVersion = sqlConn.ServerVersion;
                // Major versions 08, 09 and 10 pass. Any other version, higher ones included, gets
                // the Warning badge and leaves isPassed unchanged. For example, 10.50.1600 passes
                // while 11.00.2100 gets the warning.
                if ((((sqlServerVersion.StartsWith("08") == true) 
                            || (sqlServerVersion.StartsWith("09") == true)) 
                            || (sqlServerVersion.StartsWith("10") == true))) {
                    this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4DatabaseVersion))]["Result"] = global::ASP.systemtest_aspx.sPass;
                    this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4DatabaseVersion))]["Comments"] = ("Sql Server version: " + (sqlServerVersion + " found"));
                }
                else {
                    this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4DatabaseVersion))]["Result"] = global::ASP.systemtest_aspx.sWarning;
                    this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4DatabaseVersion))]["Comments"] = ("Sql Server 2000 or higher required. Current version is: " + sqlServerVersion);
                }
                sqlConn.Close();
            }
            catch (System.Exception e) {
                // A connection failure marks the version row Fail and clears isPassed. Unlike the
                // Test3 checks, it leaves the database error table hidden.
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4DatabaseVersion))]["Result"] = global::ASP.systemtest_aspx.sFail;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4DatabaseVersion))]["Comments"] = e.Message;
                this.isPassed = false;
            }
            // Only the Win32Windows platform fails here. Every other platform ID, the NT family
            // included, passes, and both paths use GetOSVersion's text as the comment.
            if ((System.Environment.OSVersion.Platform == System.PlatformID.Win32Windows)) {
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4OSVersion))]["Result"] = global::ASP.systemtest_aspx.sFail;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4OSVersion))]["Comments"] = ("Only Windows XP, 2000 or higher supported. Current version is: " + this.GetOSVersion());
                this.isPassed = false;
            }
            else {
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4OSVersion))]["Result"] = global::ASP.systemtest_aspx.sPass;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4OSVersion))]["Comments"] = this.GetOSVersion();
            }
            // Environment.Version is the version of the runtime the process runs on. Only the
            // major part is compared, so 4.0.30319 passes because 4 >= 2.
            int netMajor = System.Environment.Version.Major;
            int netMinor = System.Environment.Version.Minor;
            if ((netMajor >= 2)) {
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4DotnetVersion))]["Result"] = global::ASP.systemtest_aspx.sPass;
            }
            else {
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4DotnetVersion))]["Result"] = global::ASP.systemtest_aspx.sFail;
                this.isPassed = false;
            }
            // Written on both paths, so the comment always shows the full four-part version.
            this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4DotnetVersion))]["Comments"] = ("Version is: " + System.Environment.Version.ToString());
            try {
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaCodeVersion))]["Result"] = global::ASP.systemtest_aspx.sPass;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaCodeVersion))]["Comments"] = LorriLia.Utils.Constants.productVersion;
            }
            catch (System.Exception e) {
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaCodeVersion))]["Result"] = global::ASP.systemtest_aspx.sFail;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaCodeVersion))]["Comments"] = e.Message;
                this.isPassed = false;
            }
            // The row is marked Pass before GetLorriLiaDbVersion is called. If the call throws,
            // the catch overwrites both columns with Fail and the message.
            try {
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaDbVersion))]["Result"] = global::ASP.systemtest_aspx.sPass;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaDbVersion))]["Comments"] = new LorriLia.DBLayer.Framework.GeneralDB().GetLorriLiaDbVersion();
            }
            catch (System.Exception e) {
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaDbVersion))]["Result"] = global::ASP.systemtest_aspx.sFail;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaDbVersion))]["Comments"] = e.Message;
                this.isPassed = false;
            }
            try {
                // A null or empty serial number is turned into an exception, so it takes the same
                // Fail path as a read error, with the license-file message as the comment.
                string serialNumber = new LorriLia.Utils.OCResources().SerialNumberResource;
                if (string.IsNullOrEmpty(serialNumber)) {
                    throw new System.Exception("Could not read the license file");
                }
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaSerialNumber))]["Result"] = global::ASP.systemtest_aspx.sPass;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaSerialNumber))]["Comments"] = serialNumber;
            }
            catch (System.Exception e) {
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaSerialNumber))]["Result"] = global::ASP.systemtest_aspx.sFail;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaSerialNumber))]["Comments"] = e.Message;
                this.isPassed = false;
            }
            try {
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaPatchNumber))]["Result"] = global::ASP.systemtest_aspx.sPass;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaPatchNumber))]["Comments"] = LorriLia.Utils.Constants.patchLevel;
            }
            catch (System.Exception e) {
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaPatchNumber))]["Result"] = global::ASP.systemtest_aspx.sFail;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaPatchNumber))]["Comments"] = e.Message;
                this.isPassed = false;
            }
            try {
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaLicenseInfo))]["Result"] = global::ASP.systemtest_aspx.sPass;
                // The Pass badge is written before GetLicenseInfo runs, and an exception from it
                // replaces the badge with Fail in the catch.
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaLicenseInfo))]["Comments"] = this.GetLicenseInfo();
            }
            catch (System.Exception e) {
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaLicenseInfo))]["Result"] = global::ASP.systemtest_aspx.sFail;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaLicenseInfo))]["Comments"] = e.Message;
                this.isPassed = false;
            }
            try {
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaClientBrowser))]["Result"] = global::ASP.systemtest_aspx.sPass;
                // Same order as the license row: Pass first, replaced by Fail if GetBrowserInfo
                // throws.
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaClientBrowser))]["Comments"] = this.GetBrowserInfo();
            }
            catch (System.Exception e) {
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaClientBrowser))]["Result"] = global::ASP.systemtest_aspx.sFail;
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaClientBrowser))]["Comments"] = e.Message;
                this.isPassed = false;
            }
        }
        /// <summary>
        /// Describes the requesting browser from the request's HttpBrowserCapabilities as one
        /// comma-separated line of flags and versions, in a fixed order ending with the Win32 flag.
        /// Each boolean capability maps to a pair of fixed phrases, so the line always has the same
        /// entries whatever the browser.
        /// </summary>
        private string GetBrowserInfo() {
            System.Web.HttpBrowserCapabilities bc = this.Request.Browser;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if ((bc.ActiveXControls == true)) {
                sb.Append("ActiveX Passed, ");
            }
            else {
                sb.Append("ActiveX Failed, ");
            }
            if ((bc.AOL == true)) {
                sb.Append("AOL Browser, ");
            }
            else {
                sb.Append("Non-AOL Browser, ");
            }
            if ((bc.BackgroundSounds == true)) {
                sb.Append("Sound Capable, ");
            }
            else {
                sb.Append("No Sound, ");
            }
            if ((bc.Beta == true)) {
                sb.Append("Beta Browser, ");
            }
            else {
                sb.Append("Non-Beta Browser, ");
            }
            sb.Append(("User Agent: " + (bc.Browser + ", ")));
            // Versions are written as Major.Minor.Build.Revision. A component the Version object
            // leaves undefined prints as -1, so a two-part version 1.0 appears as 1.0.-1.-1.
            System.Version bcVersion = bc.ClrVersion;
            sb.Append(("Clr Version: " + (bcVersion.Major + ("." + (bcVersion.Minor + ("." + (bcVersion.Build + ("." + (bcVersion.Revision + ", ")))))))));
            if ((bc.CDF == true)) {
                sb.Append("CDF Supported, ");
            }
            else {
                sb.Append("CDF not supported, ");
            }
            if ((bc.Cookies == true)) {
                sb.Append("Cookies Supported, ");
            }
            else {
                sb.Append("Cookies not supported, ");
            }
            if ((bc.Crawler == true)) {
                sb.Append("Is a Crawler, ");
            }
            else {
                sb.Append("Not a Crawler, ");
            }
            bcVersion = bc.EcmaScriptVersion;
            sb.Append(("Ecma Script Version: " + (bcVersion.Major + ("." + (bcVersion.Minor + ("." + (bcVersion.Build + ("." + (bcVersion.Revision + ", ")))))))));
            if ((bc.Frames == true)) {
                sb.Append("Frames capable, ");
            }
            else {
                sb.Append("Frames incapable, ");
            }
            if ((bc.JavaApplets == true)) {
                sb.Append("Java Applets capable, ");
            }
            else {
                sb.Append("Java Applets incapable, ");
            }
            if ((bc.JavaScript == true)) {
                sb.Append("JavaScript capable, ");
            }
            else {
                sb.Append("JavaScript incapable, ");
            }
            sb.Append(("Major Version: " + (bc.MajorVersion + ", ")));
            sb.Append(("Minor Version: " + (bc.MinorVersion + ", ")));
            bcVersion = bc.MSDomVersion;
            sb.Append(("MS DOM Version: " + (bcVersion.Major + ("." + (bcVersion.Minor + ("." + (bcVersion.Build + ("." + (bcVersion.Revision + ", ")))))))));
            sb.Append(("Platform: " + (bc.Platform + ", ")));
            if ((bc.Tables == true)) {
                sb.Append("Tables Supported, ");
            }
            else {
                sb.Append("Tables Not Supported, ");
            }
            sb.Append(("Type: " + (bc.Type + ", ")));
            if ((bc.VBScript == true)) {
                sb.Append("VBScript capable, ");
            }
            else {
                sb.Append("VBScript incapable, ");
            }
            sb.Append(("Version: " + (bc.Version + ", ")));
            bcVersion = bc.W3CDomVersion;
            sb.Append(("W3C DOM Version: " + (bcVersion.Major + ("." + (bcVersion.Minor + ("." + (bcVersion.Build + ("." + (bcVersion.Revision + ", ")))))))));
            if ((bc.Win16 == true)) {
                sb.Append("Win16 Based Computer, ");
            }
            else {
                sb.Append("Not Win16 Based Computer, ");
            }
            // The last entry has no trailing comma. The true branch ends in a space instead.
            if ((bc.Win32 == true)) {
                sb.Append("Win32 Based Computer ");
            }
            else {
                sb.Append("Not Win32 Based Computer");
            }
            return sb.ToString();
        }
        /// <summary>
        /// IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one, so this reports the bitness
        /// of the process, not of the machine.
        /// </summary>
        private bool Is64BitProgramRunning() {
            return (System.IntPtr.Size == 8);
        }
        /// <summary>
        /// Returns the runtime's OSVersion text followed by a friendly name in parentheses. On the
        /// Win32Windows platform the minor number chooses between 0, 10 and 90. On Win32NT the
        /// major number chooses between 3 and 6, and the minor number and the version text split
        /// the 5 and 6 cases. Any version outside these cases leaves the name empty, so the text
        /// ends in empty parentheses.
        /// </summary>
        private string GetOSVersion() {
            string popName = "";
            System.OperatingSystem osInfo = System.Environment.OSVersion;
            if ((System.PlatformID.Win32Windows == osInfo.Platform)) {
                switch (osInfo.Version.Minor) {
                    case 0:
                        popName = "Windows 95";
                        break;
                    case 10:
                        if ((osInfo.Version.Revision.ToString() == "2222A")) {
                            popName = "Windows 98 Second Edition";
                        }
                        else {
                            popName = "Windows 98";
                        }
                        break;
                    case 90:
                        popName = "Windows Me";
                        break;
                }
            }
            else {
                if ((System.PlatformID.Win32NT == osInfo.Platform)) {
                    switch (osInfo.Version.Major) {
                        case 3:
                            popName = "Windows NT 3.51";
                            break;
                        case 4:
                            popName = "Windows NT 4.0";
                            break;
                        case 5:
                            // Major 5 with minor 0 names Windows 2000. Other minors name Server
                            // 2003 only when the version text contains 5.2.3790.0, and XP
                            // otherwise, so 5.1.2600.0 gives XP.
                            if ((osInfo.Version.Minor == 0)) {
                                popName = "Windows 2000";
                                break;
                            }
                            else {
                                if ((osInfo.Version.ToString().IndexOf("5.2.3790.0") >= 0)) {
                                    popName = "Windows Server 2003";
                                    break;
                                }
                                else {
                                    popName = "Windows XP";
                                    break;
                                }
                            }
                        case 6:
                            // Minor 1 gives the combined Windows 7 and 2008 R2 name. Every other
                            // 6.x minor, such as 6.0, gets Vista/Win2008.
                            popName = ((osInfo.Version.Minor == 1) 
                                        && true) 
                                         ? "Windows7/Windows 2008 R2" 
                                         : "Vista/Win2008";
                            break;
                    }
                }
            }
            // For example, NT version 6.1.7601 yields the runtime's OS text followed by
            // (Windows7/Windows 2008 R2).
            return (osInfo.ToString() + (" (" + (popName + ")")));
        }
        /// <summary>
        /// Click handler for the send button, which runs after Page_Load has rebuilt dt. It sends a
        /// message from the configured system address to the trimmed address in the text box, uses
        /// testEmailSubject as both subject and body, and ignores the two out values. The outcome
        /// is written to the email row, which is then shown. Failures also show the fifth error
        /// table and clear isPassed.
        /// </summary>
        private void SendEmailClick(object sender, System.EventArgs e) {
            try {
                bool emailStatus = LorriLia.DBLayer.Framework.OCEmail.SystemTestEmail(LorriLia.Utils.AppSettings.OcEmailAddress, this.txtEmail.Text.Trim(), global::ASP.systemtest_aspx.testEmailSubject, global::ASP.systemtest_aspx.testEmailSubject, out _, out _);
                if ((emailStatus != false)) {
                    this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test5EmailResult))]["Result"] = global::ASP.systemtest_aspx.sPass;
                    this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test5EmailResult))]["Comments"] = "Email Sent Successfully, Please look at the recepient\'s mailbox for the email";
                    this.rowEmailResult.Visible = true;
                }
                else {
                    this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test5EmailResult))]["Result"] = global::ASP.systemtest_aspx.sFail;
                    this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test5EmailResult))]["Comments"] = "Email could not be sent";
                    this.tblErrorTest5.Visible = true;
                    this.rowEmailResult.Visible = true;
                    this.isPassed = false;
                }
            }
            catch (System.Exception ex) {
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test5EmailResult))]["Result"] = global::ASP.systemtest_aspx.sFail;
                // The exception message is prefixed with an HTML line break, so it starts on its
                // own line in the comments cell.
                this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test5EmailResult))]["Comments"] = ("<br />" + ex.Message);
                this.tblErrorTest5.Visible = true;
                this.rowEmailResult.Visible = true;
                this.isPassed = false;
            }
            // Page_Load already computed the banner before this handler ran, so without this call
            // an email failure would leave the banner green.
            this.ShowOverallHealth();
        }
        /// <summary>
        /// Chooses one of two fixed banners from isPassed. It is called at the end of Page_Load and
        /// again after the email test, and the render method writes whichever banner was chosen
        /// last.
        /// </summary>
        private void ShowOverallHealth() {
            this.overallHealth = ((this.isPassed != false) 
                        ? "<span style=\"color:green;font-weight:bold\">Successfully completed the tests. No error(s) found. Some tests may require manual input. Please see below for details.</span>" : "<span style=\"color:red;font-weight:bold\">Some test(s) have failed, see below for details. Please fix them before you proceed further.</span>");
        }
        /// <summary>
        /// Combines the OS description with the process bitness, giving the OS text followed by
        /// IntPtr = 64-bit Program or IntPtr = 32-bit Program.
        /// </summary>
        private string AdvancedTestsPlatform() {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(this.GetOSVersion());
            sb.Append(", ");
            sb.Append(((this.Is64BitProgramRunning() != false) 
                            ? "IntPtr = 64-bit Program" : "IntPtr = 32-bit Program"));
            return sb.ToString();
        }
        /// <summary>
        /// Lists the upload folder as resolved by OCResources.DiskPath and by OCConvert.ToDiskPath,
        /// each on its own HTML line. An exception appends its message, and any line written before
        /// the failure stays in the output.
        /// </summary>
        private string AdvancedTestsPaths() {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            try {
                sb.Append("Resource Disk Path: ");
                sb.Append(new LorriLia.Utils.OCResources().DiskPath("upload"));
                sb.Append(@"<br>");
                sb.Append("Virtual Disk Path: ");
                sb.Append(LorriLia.Utils.OCConvert.ToDiskPath("upload"));
                sb.Append(@"<br>");
            }
            catch (System.Exception exc) {
                sb.Append(exc.Message);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Walks the modules loaded into the current process and lists those whose name contains
        /// lorrilia in any letter case. Each is written as name:major.minor.build.private followed
        /// by an HTML line break. A module whose version information cannot be read is skipped, and
        /// a failure while listing the modules appends the exception message instead.
        /// </summary>
        private string AdvancedTestsModules() {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string version = string.Empty;
            try {
                System.Diagnostics.FileVersionInfo fvi = null;
                foreach (System.Diagnostics.ProcessModule pm in System.Diagnostics.Process.GetCurrentProcess().Modules) {
                    System.Data.DataRow dtr = this.dt.NewRow();
                    try {
                        fvi = pm.FileVersionInfo;
                    }
                    catch (System.Exception) {
                        continue;
                    }
                    if ((pm.ModuleName.ToLower().IndexOf("lorrilia") != -1)) {
                        // For example, file version parts 3, 2, 0 and 15 are formatted as
                        // 3.2.0.15.
                        version = string.Format("{0}.{1}.{2}.{3}", fvi.FileMajorPart, fvi.FileMinorPart, fvi.FileBuildPart, fvi.FilePrivatePart);
                        sb.Append(pm.ModuleName);
                        sb.Append(":");
                        sb.Append(version);
                        sb.Append("<br>");
                    }
                }
            }
            catch (System.Exception exc) {
                sb.Append(exc.Message);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Writes every server variable of the request as name: value on its own HTML line,
        /// HTML-encoding both the name and the value.
        /// </summary>
        private string AdvancedTestsServerVariables() {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            try {
                System.Collections.Specialized.NameValueCollection col = this.Request.ServerVariables;
                string[] keys = col.AllKeys;
                for (int i = 0; (i < keys.Length); i = (i + 1)) {
                    sb.Append(System.Web.HttpUtility.HtmlEncode(keys[i]));
                    sb.Append(": ");
                    sb.Append(System.Web.HttpUtility.HtmlEncode(col[keys[i]]));
                    sb.Append(@"<br>");
                }
            }
            catch (System.Exception exc) {
                sb.Append(exc.Message);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Reads the license object from OCResources, casts it to OCSysInfo and lists its fields
        /// separated by HTML line breaks. The list includes the date built from yr, mn and dy, the
        /// current server time and nd. yr, mn and dy must form a valid date, or the DateTime
        /// constructor throws, and this method does not catch that.
        /// </summary>
        private string DetailedLicenseInfo() {
            LorriLia.BusinessLayer.Account.OCSysInfo lic = ((LorriLia.BusinessLayer.Account.OCSysInfo)(new LorriLia.Utils.OCResources().License));
            return ("AlStr= " 
                            + (lic.AlStr + ("<br/>ASP Code: " 
                            + (lic.AspCode + ("<br/>Num Users: " 
                            + (lic.NumberOfUsers + ("<br/>Serial: " 
                            + (lic.SerialNumber + ("<br/>Date Created: " 
                            + (new System.DateTime(lic.yr, lic.mn, lic.dy).ToString() + ("<br/>Current Time: " 
                            + (System.DateTime.Now.ToString() + ("<br/>Num Days: " 
                            + lic.nd)))))))))))));
        }
        /// <summary>
        /// Builds a meta element for the page head. __BuildControl__control2 adds it to the head
        /// together with the next three helpers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            __ctrl.Name = "GENERATOR";
            __ctrl.Content = "Microsoft Visual Studio 7.0";
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            __ctrl.Name = "CODE_LANGUAGE";
            __ctrl.Content = "C#";
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "App_Themes/Default/style.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "STYLESHEET");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Test LorriLia"));
            return __ctrl;
        }
        /// <summary>
        /// Builds the head element and adds the two meta tags, the stylesheet link and the title in
        /// document order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlMeta __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlMeta __ctrl2;
            __ctrl2 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink __ctrl3;
            __ctrl3 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTitle __ctrl4;
            __ctrl4 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(__ctrl4);
            return __ctrl;
        }
        /// <summary>
        /// Cell whose only content is a literal taken from the page's string resource by offset and
        /// length. Each error table's single cell is built the same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 633, true));
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl1);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control10(__ctrl.Cells);
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl1);
        }
        /// <summary>
        /// Builds tblErrorTest1 with one row holding one cell and stores it in the field, so
        /// Page_Load can hide it and the checks can show it. FrameworkInitialize builds it before
        /// Page_Load runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblErrorTest1() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblErrorTest1 = __ctrl;
            __ctrl.CellPadding = 2;
            __ctrl.CellSpacing = 2;
            __ctrl.ID = "tblErrorTest1";
            this.__BuildControl__control8(__ctrl.Rows);
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(633, 623, true));
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control14(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl1);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control14(__ctrl.Cells);
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control13();
            __ctrl.Add(__ctrl1);
        }
        /// <summary>
        /// Builds tblErrorTest2 the same way, for the resource read check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblErrorTest2() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblErrorTest2 = __ctrl;
            __ctrl.CellPadding = 2;
            __ctrl.CellSpacing = 2;
            __ctrl.ID = "tblErrorTest2";
            this.__BuildControl__control12(__ctrl.Rows);
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1256, 1240, true));
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control18(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl1);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control18(__ctrl.Cells);
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control17();
            __ctrl.Add(__ctrl1);
        }
        /// <summary>
        /// Builds tblErrorTest3 the same way, for the database checks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblErrorTest3() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblErrorTest3 = __ctrl;
            __ctrl.CellPadding = 2;
            __ctrl.CellSpacing = 2;
            __ctrl.ID = "tblErrorTest3";
            this.__BuildControl__control16(__ctrl.Rows);
            return __ctrl;
        }
        /// <summary>
        /// Builds the email address box whose trimmed text SendEmailClick uses as the recipient.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtEmail() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEmail = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtEmail";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Css", "");
            return __ctrl;
        }
        /// <summary>
        /// Builds the send button and wires its Click event to SendEmailClick, which is how the
        /// email test runs on postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton2() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.Button2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Button2";
            __ctrl.CssClass = "clear-m2";
            __ctrl.Text = "Send Test Email";
            __ctrl.Click += new System.EventHandler(this.SendEmailClick);
            return __ctrl;
        }
        /// <summary>
        /// Label cell of the email result row, holding fixed text with wrapping turned off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "gray3");
            __ctrl.NoWrap = true;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            Email Test Result:\r\n                        "));
            return __ctrl;
        }
        /// <summary>
        /// Cell rendered through a delegate, so it writes the email row's Result badge at render
        /// time, after the click handler has set it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control22));
            return __ctrl;
        }
        /// <summary>
        /// Writes the email Result value from dt as it is, so the HTML badge renders as markup.
        /// </summary>
        private void __Render__control22(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n                            ");
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test5EmailResult))]["Result"]);
            __w.Write("\r\n                        ");
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "light1-m1");
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control23));
            return __ctrl;
        }
        /// <summary>
        /// Writes the email Comments value from dt, including the line break that the failure path
        /// adds before an exception message.
        /// </summary>
        private void __Render__control23(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n                            ");
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test5EmailResult))]["Comments"]);
            __w.Write("\r\n                        ");
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control21();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control22();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control23();
            __ctrl.Add(__ctrl3);
        }
        /// <summary>
        /// Builds rowEmailResult from the label cell, the result cell and the comments cell, in
        /// that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrowEmailResult() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowEmailResult = __ctrl;
            __ctrl.ID = "rowEmailResult";
            this.__BuildControl__control20(__ctrl.Cells);
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2496, 589, true));
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control26(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control27();
            __ctrl.Add(__ctrl1);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control26(__ctrl.Cells);
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control24(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control25();
            __ctrl.Add(__ctrl1);
        }
        /// <summary>
        /// Builds tblErrorTest5, which SendEmailClick shows when sending fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblErrorTest5() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblErrorTest5 = __ctrl;
            __ctrl.CellPadding = 2;
            __ctrl.CellSpacing = 2;
            __ctrl.ID = "tblErrorTest5";
            this.__BuildControl__control24(__ctrl.Rows);
            return __ctrl;
        }
        /// <summary>
        /// Builds the advanced cell with a render delegate instead of child controls, so its
        /// content is computed only when the cell renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlcellAdvanced() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.cellAdvanced = __ctrl;
            __ctrl.ID = "cellAdvanced";
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RendercellAdvanced));
            return __ctrl;
        }
        /// <summary>
        /// Interleaves fixed markup from the string resource with the outputs of the five advanced
        /// helpers, then closes the cell's inner table. The helpers run here, during rendering, so
        /// they run only when cellAdvanced is visible.
        /// </summary>
        private void __RendercellAdvanced(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(__w, 3085, 365, true);
            __w.Write(this.AdvancedTestsPlatform());
            this.WriteUTF8ResourceString(__w, 3450, 305, true);
            __w.Write(this.AdvancedTestsPaths());
            this.WriteUTF8ResourceString(__w, 3755, 307, true);
            __w.Write(this.AdvancedTestsModules());
            this.WriteUTF8ResourceString(__w, 4062, 316, true);
            __w.Write(this.AdvancedTestsServerVariables());
            this.WriteUTF8ResourceString(__w, 4378, 328, true);
            __w.Write(this.DetailedLicenseInfo());
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                " +
                    "</table>\r\n            ");
        }
        /// <summary>
        /// Builds the form with eight server controls in a fixed order: the three error tables, the
        /// email box, the send button, the email result row, the fifth error table and the advanced
        /// cell. __Render__control7 renders them by position, so this order and the indexes 0 to 7
        /// there must change together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            System.Web.UI.HtmlControls.HtmlTable __ctrl1;
            __ctrl1 = this.__BuildControltblErrorTest1();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTable __ctrl2;
            __ctrl2 = this.__BuildControltblErrorTest2();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTable __ctrl3;
            __ctrl3 = this.__BuildControltblErrorTest3();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControltxtEmail();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.Button __ctrl5;
            __ctrl5 = this.__BuildControlButton2();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl6;
            __ctrl6 = this.__BuildControlrowEmailResult();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTable __ctrl7;
            __ctrl7 = this.__BuildControltblErrorTest5();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl8;
            __ctrl8 = this.__BuildControlcellAdvanced();
            __parser.AddParsedSubObject(__ctrl8);
            // The form renders through __Render__control7 instead of rendering its children one
            // after another.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control7));
            return __ctrl;
        }
        /// <summary>
        /// Writes the form body. It writes the banner, then each test's Result and Comments cells
        /// read from dt by TestType index, with fixed markup from the string resource between them.
        /// Child controls are placed into this flow by index, with each error table right after its
        /// group of rows.
        /// </summary>
        private void __Render__control7(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(__w, 4706, 279, true);
            __w.Write(this.overallHealth);
            this.WriteUTF8ResourceString(__w, 4985, 468, true);
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FolderCreation))]["Result"]);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1" +
                    "\">\r\n                            ");
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FolderCreation))]["Comments"]);
            this.WriteUTF8ResourceString(__w, 5453, 270, true);
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FileCreation))]["Result"]);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1" +
                    "\">\r\n                            ");
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FileCreation))]["Comments"]);
            this.WriteUTF8ResourceString(__w, 5723, 270, true);
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FileDeletion))]["Result"]);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1" +
                    "\">\r\n                            ");
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FileDeletion))]["Comments"]);
            this.WriteUTF8ResourceString(__w, 5993, 272, true);
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FolderDeletion))]["Result"]);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1" +
                    "\">\r\n                            ");
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test1FolderDeletion))]["Comments"]);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n       " +
                    "         ");
            // Index 0 is tblErrorTest1, which appears only when a file system check has made it
            // visible.
            parameterContainer.Controls[0].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 6265, 423, true);
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test2ReadResource))]["Result"]);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1" +
                    "\">\r\n                            ");
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test2ReadResource))]["Comments"]);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n       " +
                    "         ");
            // Index 1 is tblErrorTest2, for the resource read.
            parameterContainer.Controls[1].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 6688, 411, true);
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseConnect))]["Result"]);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1" +
                    "\">\r\n                            ");
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseConnect))]["Comments"]);
            this.WriteUTF8ResourceString(__w, 7099, 270, true);
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseRead))]["Result"]);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1" +
                    "\">\r\n                            ");
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseRead))]["Comments"]);
            this.WriteUTF8ResourceString(__w, 7369, 275, true);
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseRowWrite))]["Result"]);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1" +
                    "\">\r\n                            ");
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseRowWrite))]["Comments"]);
            this.WriteUTF8ResourceString(__w, 7644, 276, true);
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseRowDelete))]["Result"]);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1" +
                    "\">\r\n                            ");
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseRowDelete))]["Comments"]);
            this.WriteUTF8ResourceString(__w, 7920, 279, true);
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseColumnCreate))]["Result"]);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1" +
                    "\">\r\n                            ");
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseColumnCreate))]["Comments"]);
            this.WriteUTF8ResourceString(__w, 8199, 279, true);
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseColumnDelete))]["Result"]);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1" +
                    "\">\r\n                            ");
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseColumnDelete))]["Comments"]);
            this.WriteUTF8ResourceString(__w, 8478, 281, true);
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseSPExecute))]["Result"]);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1" +
                    "\">\r\n                            ");
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test3DatabaseSPExecute))]["Comments"]);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n       " +
                    "         ");
            // Index 2 is tblErrorTest3, which only the database connect, read, write, delete,
            // column and procedure checks show.
            parameterContainer.Controls[2].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 8759, 405, true);
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4DatabaseVersion))]["Result"]);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1" +
                    "\">\r\n                            ");
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4DatabaseVersion))]["Comments"]);
            this.WriteUTF8ResourceString(__w, 9164, 274, true);
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4OSVersion))]["Result"]);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1" +
                    "\">\r\n                            ");
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4OSVersion))]["Comments"]);
            this.WriteUTF8ResourceString(__w, 9438, 271, true);
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4DotnetVersion))]["Result"]);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1" +
                    "\">\r\n                            ");
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4DotnetVersion))]["Comments"]);
            this.WriteUTF8ResourceString(__w, 9709, 280, true);
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaCodeVersion))]["Result"]);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1" +
                    "\">\r\n                            ");
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaCodeVersion))]["Comments"]);
            this.WriteUTF8ResourceString(__w, 9989, 284, true);
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaDbVersion))]["Result"]);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1" +
                    "\">\r\n                            ");
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaDbVersion))]["Comments"]);
            this.WriteUTF8ResourceString(__w, 10273, 281, true);
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaSerialNumber))]["Result"]);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1" +
                    "\">\r\n                            ");
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaSerialNumber))]["Comments"]);
            this.WriteUTF8ResourceString(__w, 10554, 279, true);
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaPatchNumber))]["Result"]);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1" +
                    "\">\r\n                            ");
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaPatchNumber))]["Comments"]);
            this.WriteUTF8ResourceString(__w, 10833, 287, true);
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaLicenseInfo))]["Result"]);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1" +
                    "\">\r\n                            ");
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaLicenseInfo))]["Comments"]);
            this.WriteUTF8ResourceString(__w, 11120, 283, true);
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaClientBrowser))]["Result"]);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1" +
                    "\">\r\n                            ");
            __w.Write(this.dt.Rows[((int)(global::ASP.systemtest_aspx.TestType.Test4LorriLiaClientBrowser))]["Comments"]);
            this.WriteUTF8ResourceString(__w, 11403, 532, true);
            // The support address comes from the supportEmailAddress app setting and is written as
            // it is. A missing key writes nothing.
            __w.Write(System.Configuration.ConfigurationSettings.AppSettings["supportEmailAddress"]);
            this.WriteUTF8ResourceString(__w, 11935, 289, true);
            // Index 3 is the email box. After more fixed markup, the test subject text is written
            // beside it.
            parameterContainer.Controls[3].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 12224, 294, true);
            __w.Write(global::ASP.systemtest_aspx.testEmailSubject);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <" +
                    "tr>\r\n                        <td class=\"light-m2\" colspan=\"3\">\r\n                 " +
                    "           ");
            // Index 4 is the send button, 5 the email result row, 6 the fifth error table and 7
            // the advanced cell.
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    ");
            parameterContainer.Controls[5].RenderControl(__w);
            __w.Write("\r\n                </table>\r\n                ");
            parameterContainer.Controls[6].RenderControl(__w);
            __w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            ");
            parameterContainer.Controls[7].RenderControl(__w);
            __w.Write("\r\n        </tr>\r\n    </table>\r\n    ");
        }
        /// <summary>
        /// Builds the body element, which holds the form between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = __ctrl;
            __ctrl.ID = "Body";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }
        /// <summary>
        /// Builds the whole control tree: a comment literal, the doctype and opening html tag, the
        /// head, the body, then the closing html tag. Culture is initialized first, so work done
        /// while the tree is built sees the request's culture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(systemtest_aspx __ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<!-- $Workfile: SystemTest.aspx $$Revision" +
                        ": 5 $ -->\r\n\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/x" +
                        "html11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlBody();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        /// <summary>
        /// Runs before Page_Load. It points the page at the shared string resource, builds the
        /// control tree, and registers the file dependencies gathered in the constructor. The
        /// resource pointer is set before the tree is built because the resource-based literals
        /// read from it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.systemtest_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.systemtest_aspx.__fileDependencies);
        }
        /// <summary>
        /// Returns a constant that the page framework uses to identify this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1130965947;
        }
        /// <summary>
        /// Hands the request to Page.ProcessRequest, which drives the page lifecycle:
        /// FrameworkInitialize, Page_Load, the click handler on postback, and rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
