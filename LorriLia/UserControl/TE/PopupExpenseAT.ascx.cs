/*
 * Records an expense with departure and arrival airports, dates, tax, payment method and an
 * attached document, using folder paths and IDs kept in session. The upload web method stores the
 * posted file and its length in session and writes the file to the temp upload folder. The
 * FileName property later reads that stored file back, so upload must run before CreateBaseURL,
 * Button1_Click or the second branch of AddExpense. AddExpense validates the form, builds an
 * Expense through fnLoadExpense, and then takes one of two paths. It either saves a new expense,
 * creating an expense report when needed, or rewrites the document into the Gen folder and marks
 * the existing report pending. It picks a move or copy redirect from a session flag, and results
 * reach the browser through registered script blocks.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Collections.Generic;

using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace LorriLia.UserControl.TE
{
    public partial class PopupExpenseAT : System.Web.UI.UserControl
    {
        #region General
        /// <summary>
        /// Reads the Culture entry of the current profile and returns an empty string when that
        /// entry is null.
        /// </summary>
        public string CultureName
        {
            get
            {
                if (Context.Profile["Culture"] != null)
                {
                    return Context.Profile["Culture"].ToString();
                }
                return string.Empty;
            }
        }

        #region private string ProjectExpenseFolder
        /// <summary>
        /// Name of the folder in c:\inetpub\wwwroot\ClipLib\
        /// where the project expense documents are stored
        /// </summary>
        private string ProjectExpenseFolder
        {
            // Looked up in the application's session on each access. When the entry is absent, an
            // error is logged under TE_ExpenseFlow and an empty string is returned, so path
            // building continues with an empty prefix instead of throwing.
            get
            {
                if (Context.ApplicationInstance.Session["ProjectExpenseFolder"] != null)
                {
                    return Context.ApplicationInstance.Session["ProjectExpenseFolder"].ToString();
                }
                else
                {
                    Logger.Write(" ProjectExpenseFolder is empty", "TE_ExpenseFlow", System.Diagnostics.TraceEventType.Error);
                    return string.Empty;
                }
            }
        }
        #endregion

        #region internal string ProjectExpenseFolderPath
        /// <summary>
        /// Actual Physical Path for the ProjectExpense Folder under the Project Folder
        /// </summary>
        internal string ProjectExpenseFolderPath
        {
            // Same lookup-and-log pattern as ProjectExpenseFolder. AddExpense appends \General\
            // and the file name to this value to build the site path it passes to the redirect
            // helpers.
            get
            {
                if (Context.ApplicationInstance.Session["ProjectExpenseFolderPath"] != null)
                {
                    return Context.ApplicationInstance.Session["ProjectExpenseFolderPath"].ToString();
                }
                else
                {
                    Logger.Write(" ProjectExpenseFolderPath is empty", "TE_ExpenseFlow", System.Diagnostics.TraceEventType.Error);
                    return string.Empty;
                }
            }
        }
        #endregion

        #region private string ProjectExpenseGenFolderPath
        /// <summary>
        /// Actual Physical Path of the empty Gen folder
        /// under the ProjectExpenseFolder 
        /// </summary>
        private string ProjectExpenseGenFolderPath
        {
            // Target folder for the expense document: AddExpense copies or writes the upload here
            // and checks for the file here before redirecting.
            get
            {
                if (Context.ApplicationInstance.Session["ProjectExpenseGenFolderPath"] != null)
                {
                    return Context.ApplicationInstance.Session["ProjectExpenseGenFolderPath"].ToString();
                }
                else
                {
                    Logger.Write(" ProjectExpenseGenFolderPath is empty", "TE_ExpenseFlow", System.Diagnostics.TraceEventType.Error);
                    return string.Empty;
                }
            }
        }
        #endregion

        #region private string TempUploadFolderPath
        /// <summary>
        /// Unlike the properties above, this reads the control's own Session property rather than
        /// Context.ApplicationInstance.Session. Every upload step stages its file in this folder.
        /// </summary>
        private string TempUploadFolderPath
        {
            get
            {
                if (Session["TempUploadFolderPath"] != null)
                {
                    return Session["TempUploadFolderPath"].ToString();
                }
                else
                {
                    Logger.Write(" Context of Folders is Missing", "TE_ExpenseFlow", System.Diagnostics.TraceEventType.Error);
                    return string.Empty;
                }
            }
        }
        #endregion

        #region public int UserID
        /// <summary>
        /// Parses the authenticated identity name as an integer, so a non-numeric name throws
        /// FormatException. When there is no User object it logs and returns 0.
        /// </summary>
        public int UserID
        {
            get
            {
                if (Context.ApplicationInstance.User != null)
                {
                    return Convert.ToInt32(Context.ApplicationInstance.User.Identity.Name);

                }
                else
                {
                    Logger.Write(" SessionID is Missing", "TE_ExpenseFlow", System.Diagnostics.TraceEventType.Error);
                    return 0;
                }
            }
        }
        #endregion

        #region private int SessionID
        /// <summary>
        /// A non-numeric session value throws on conversion, while a missing one is logged and
        /// yields 0. The value is passed to the notification job and to the indexing-server upload
        /// calls.
        /// </summary>
        private int SessionID
        {
            get
            {
                if (Context.ApplicationInstance.Session["SessionID"] != null)
                {
                    return Convert.ToInt32(Context.ApplicationInstance.Session["SessionID"].ToString());

                }
                else
                {
                    Logger.Write(" SessionID is Missing", "TE_ExpenseFlow", System.Diagnostics.TraceEventType.Error);
                    return 0;
                }
            }
        }
        #endregion

        /// <summary>
        /// Recreated in Page_Load and again in several methods; each use in this class follows one
        /// of those assignments within the same request.
        /// </summary>
        Resource rs;

        /// <summary>
        /// Holds the result of Project.GetThreadDays once getThreadDays has run; starts as "0".
        /// </summary>
        string threadDays = "0";
        /// <summary>
        /// Set by getRemove to the timestamp text with invalid Unicode characters stripped.
        /// </summary>
        string stTimeStamp;

        #region private void fnClearAT()
        /// <summary>
        /// Resets only the description, departure date, tax and payment method. Arrival date,
        /// airports and the billable choice keep their values. A SelectedIndex of -1 removes the
        /// drop-down selection.
        /// </summary>
        private void fnClearAT()
        {
            if (txtDescription.Text != "")
            {
                txtDescription.Text = string.Empty;
            }

            if (txtDeptDate.Text != "")
            {
                txtDeptDate.Text = string.Empty;
            }

            if (txtTax.Text != "")
            {
                txtTax.Text = string.Empty;
            }

            if (ddlPaymentMethod.SelectedIndex != -1)
            {
                ddlPaymentMethod.SelectedIndex = -1;
            }
        }
        #endregion

        #region private HttpPostedFile FileName
        /// <summary>
        /// Gets file content of the uploaded document
        /// </summary>
        private HttpPostedFile FileName
        {
            // Returns what upload stored in Session["FileName"], cast to HttpPostedFile. Before
            // upload has run this is null, and callers that then read .FileName throw
            // NullReferenceException.
            get { return (HttpPostedFile)Session["FileName"]; }
        #endregion
        }

        /// <summary>
        /// Both thread fields are assigned anew by fnSendNotifications on each call.
        /// </summary>
        Threads thr;
        Thread thread;

        SystemConstant objSysteamContants = new SystemConstant();
        #endregion

        #region Private Methods

        #region private int GetExpType(string reqID)
        /// <summary>
        /// Delegates to Project.ExpType with the request ID and returns its result unchanged.
        /// </summary>
        private int GetExpType(string reqID)
        {
            Project pro;

            pro = new Project();

            int retval = pro.ExpType(reqID);

            return retval;
        }
        #endregion


        #region private string UploadFiles(string userSelect, string tempFolder, string projFolder)
        /// <summary>
        /// Copies the file from tempFolder to projFolder, overwriting any existing copy, then
        /// deletes the temp copy. Only the file-name part of userSelect is used, so "C:\x\a.pdf"
        /// becomes "a.pdf". Nothing happens when userSelect is null or the temp file is missing,
        /// and the returned string is empty in every path.
        /// </summary>
        private string UploadFiles(string userSelect, string tempFolder, string projFolder)
        {
            string folderPath = string.Empty;
            if (userSelect != null)
            {
                userSelect = Path.GetFileName(userSelect);
                if (File.Exists(tempFolder + "\\" + userSelect))
                {
                    File.Copy(tempFolder + "\\" + userSelect, projFolder + "\\" + userSelect, true);
                    this.fnRemoveDocFromTempFolder(tempFolder + "\\" + userSelect);
                }
            }
            return folderPath;
        }
        #endregion

        #region private void fnRemoveDocFromTempFolder(string filePath)
        /// <summary>
        /// Removes all the documents from the temp folder after copying to users folder
        /// </summary>
        private void fnRemoveDocFromTempFolder(string filePath)
        {
            // FileInfo.Delete does not throw for a missing file. Other failures are logged and
            // their stack trace is shown in lblError instead of propagating.
            System.IO.FileInfo Files = new System.IO.FileInfo(filePath);
            try
            {
                Files.Delete();
            }
            catch (Exception ex)
            {
                Logger.Write(ex.StackTrace, "TE_ExpenseFlow", System.Diagnostics.TraceEventType.Error);
                lblError.Text = ex.StackTrace;
            }
        }
        #endregion

        #region private void fnWriteToFile(string DocPath, object UploadedFile, string folderPath)
        /// <summary>
        /// Writes the uploaded file from memory to the specified path
        /// </summary>
        /// <param name="DocPath">Uploaded File Name</param>
        /// <param name="UploadedFile"></param>
        /// <param name="folderPath">Location the File to be written</param>
        private void fnWriteToFile(string DocPath, object UploadedFile, string folderPath)
        {
            // The target folder is created before the name check, so it exists even when no file
            // is written.
            if (!Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }

            DocPath = Path.GetFileName(DocPath ?? string.Empty);
            if (DocPath == string.Empty)
            {
                return;
            }
            if (UploadedFile != null)
            {
                // Accepts either a posted file, whose InputStream is copied, or a plain Stream;
                // any other object writes nothing.
                HttpPostedFile DocFileData = UploadedFile as HttpPostedFile;
                Stream content = DocFileData != null ? DocFileData.InputStream : UploadedFile as Stream;
                if (content != null)
                {
                    // File.Create overwrites an existing file of the same name. CopyTo reads from
                    // the stream's current position, so a stream already read to its end produces
                    // an empty file.
                    using (System.IO.FileStream fs = System.IO.File.Create(folderPath + "\\" + DocPath))
                    {
                        content.CopyTo(fs);
                        fs.Close();
                    }
                }
            }
        }
        #endregion

        #region private void fnRemoveDocsFromReqPath(string DocPath)
        /// <summary>
        /// Deletes the document from the provided location
        /// </summary>
        private void fnRemoveDocsFromReqPath(string DocPath)
        {
            // Same delete-and-log behaviour as fnRemoveDocFromTempFolder, but takes an arbitrary
            // full path.
            System.IO.FileInfo Files = new System.IO.FileInfo(DocPath);
            try
            {
                Files.Delete();
            }
            catch (Exception ex)
            {
                Logger.Write(ex.StackTrace, "TE_ExpenseFlow", System.Diagnostics.TraceEventType.Error);
                lblError.Text = ex.StackTrace;
            }
        }
        #endregion

        #region private void fnOpenFile(string DocPath)
        /// <summary>
        /// Opens the selected file in temp folder
        /// </summary>
        private void fnOpenFile(string DocPath)
        {
            // Combines the temp folder path and the given name and hands the result to fnPreview.
            string filePath = TempUploadFolderPath + DocPath;

            fnPreview(filePath);
        }
        #endregion

        #region private void fnSendNotifications()
        /// <summary>
        /// Thread wrapper to Send Email Notifications on the JobRequest (Assigning Team)
        /// </summary>
        private void fnSendNotifications()
        {
            // The job receives two parameters in this order, SessionID then the application
            // instance. It runs Threads.SendExpenseNotifications through Executethread.
            thr = new Threads();
            thread = new Thread();
            
            thread.Name = "SendNotificaitions";
            thread.Parameters.Clear();
            thread.Parameters.Add(SessionID);
            thread.Parameters.Add(Context.ApplicationInstance);
            thread.JobFunction = new System.Threading.ThreadStart(thr.SendExpenseNotifications);
            thr.Executethread(thread);
        }
        #endregion

        #region private Expense fnLoadExpense()
        /// <summary>
        /// Builds a new Expense with ExpenseID 0 from the form and query string. ExpenseType, cupID
        /// and ContractorID must be present in the query string, or the ToString call or Guid parse
        /// throws. Departure and arrival texts are parsed by Convert.ToDateTime without a check, so
        /// callers must validate both first, as AddExpense does.
        /// </summary>
        private Expense fnLoadExpense()
        {
            Expense exp;

            exp = new Expense();
            exp.ExpenseID = 0;
            exp.Description = txtDescription.Text;

            exp.ExpenseType = Convert.ToInt32(Request.QueryString["ExpenseType"].ToString());

            // Billable is true only for the exact value "true"; any other value, including "True",
            // gives false.
            if (ddlBillable.SelectedItem.Value == "true")
            {
                exp.Billable = true;
            }
            else
            {
                exp.Billable = false;
            }

            // ExpenseDate falls back to the current time when the departure text is not a valid
            // date.
            if (WebUtility.IsDateValid(txtDeptDate.Text))
            {
                DateTime dt;

                dt = Convert.ToDateTime(WebUtility.ValidDate(txtDeptDate.Text));

                exp.ExpenseDate = dt;

            }

            else
            {
                exp.ExpenseDate = System.DateTime.Now;
            }

            // Amount and status are fixed values here rather than read from the form, and the card
            // number is always empty.
            exp.ExpenseAmount = -99;
            exp.CreditCardNumber = string.Empty;
            exp.Tax = txtTax.Text;
            exp.DepartureAirport = txtDepartureAirport.Text;
            exp.ArrivalAirport = txtArrivalAirport.Text;
            exp.PaymentMethod = ddlPaymentMethod.SelectedValue;
            exp.ExpenceSubmissionCup = Convert.ToInt32(Request.QueryString["cupID"].ToString());
            exp.Status = "10";
            exp.ArrivalDate = Convert.ToDateTime(txtArrDate.Text);
            exp.DepartureDate = Convert.ToDateTime(txtDeptDate.Text);
            exp.DocTitle = rcpDocTitle.FileName;
            exp.Contractor = new Guid(Request.QueryString["ContractorID"]);
            // An empty hidden field maps to Guid.Empty, which AddExpense treats as the signal to
            // create a new expense report.
            exp.ExpenseReportID = hdnExpenseReportId.Value == "" ? Guid.Empty : new Guid(hdnExpenseReportId.Value);

            exp.ExtZipCode = hdnExtZipCode.Value;
            exp.ExtZipAdd = hdnExtZipAdd.Value;
            exp.ExtSameDay = hdnExtSameDay.Value;
            exp.ExtCityCode = hdnExtCityCode.Value;

            return exp;
        }
        #endregion

        /// <summary>
        /// Used by CreateBaseURL to remove scheme prefixes before the request scheme is added back
        /// once.
        /// </summary>
        Regex replaceSchemeRegex = new Regex(@"http://", RegexOptions.Compiled | RegexOptions.IgnoreCase);
        Regex replaceSchemesRegex = new Regex(@"https://", RegexOptions.Compiled | RegexOptions.IgnoreCase);
        /// <summary>
        /// Every match of this pattern is deleted from file paths and encrypted values before they
        /// are passed to the redirect helpers.
        /// </summary>
        Regex replaceQueryRegex = new Regex(@"[%&'~*\(){}[]\`,/:;#$@?|=+,]", RegexOptions.Compiled | RegexOptions.IgnoreCase);

        #region private string CreateBaseURL()
        /// <summary>
        /// Stages the upload in the temp folder and returns a browser URL for it. Returns an empty
        /// string when the upload exceeds 4000000 bytes. Reads the session-held file through
        /// FileName, so upload must have run in this session.
        /// </summary>
        private string CreateBaseURL()
        {
            rs = new Resource();

            string filepath = TempUploadFolderPath + "\\" + System.IO.Path.GetFileName(FileName.FileName);
            // The sanitized path is used only for the delete below; fnWriteToFile writes the file
            // under rcpDocTitle.FileName as given.
            filepath = filepath.Replace(" ", "_");
            filepath = replaceQueryRegex.Replace(filepath, "");

            if (rcpDocTitle.FileBytes.Length > 4000000)
            {
                lblError.Text = rs.GetString("DocumentSize16MB");
                return "";
            }

            System.IO.FileInfo Files = new System.IO.FileInfo(filepath);
            // Removes an earlier copy under the sanitized name; FileInfo.Delete is silent when no
            // such file exists.
            Files.Delete();
            this.fnWriteToFile(rcpDocTitle.FileName, rcpDocTitle.FileContent, TempUploadFolderPath);
            // The URL is built from the first entry Directory.GetFiles returns for the temp
            // folder. That entry loses its first 23 characters and is appended after scheme, host
            // and application path.
            string[] filepaths = Directory.GetFiles(TempUploadFolderPath);
            string baseURL = replaceSchemeRegex.Replace(base.Page.Request.Url.Scheme + "://" + base.Page.Request.Url.Host + base.Page.Request.ApplicationPath + filepaths[0].ToString().Remove(0, 23), "");
            baseURL = replaceSchemesRegex.Replace(baseURL, "");
            baseURL = base.Page.Request.Url.Scheme + "://" + baseURL;
            // Only spaces are percent-encoded; other characters are left as they are.
            baseURL = baseURL.Replace(" ", "%20");
            return baseURL;
        }
        #endregion

        #region void fnPreview( string FilePath )
        /// <summary>
        /// Opens the text file on the client browser
        /// </summary>
        /// <param name="FilePath">Path to the File to be opened</param>
        void fnPreview(string FilePath)
        {
            // The script branches on mflag: it opens a viewer window for images, audio or video,
            // or alerts for unreadable documents and directories. Any other value opens
            // FileSummaryInline.aspx. The image viewer is sized 850 by 650 and is asked to show
            // the image at 830 by 630.
            string link = "<script language='javascript'>"
           + "var mfile;"
           + "var disArray; "
           + "var mflag;"
           + "var nfile;"
           + "var myFileSize;"
           + "var oDoc;"

           + "if (mflag != 'DocmentInLine' && mflag != 'NonReadableDocument' && mflag != 'Directory' && mflag != 'AudioFile' && mflag != 'YouTubeVideo' && mflag != 'VimeoVideo' && mflag != 'AutodeskVideo' && mflag != 'Image') { window.open( 'FileSummaryInline.aspx'); } "

            //Image Display
           + "if (mflag == 'Image') { window.open('ViewFileInLine.aspx?Type=' + mflag + '&FileName=' + mfile + '&imgHeight=" + ((650) - 20) + "&imgWidth=" + ((850) - 20) + "','InLine','resizable=yes,scrollbars=yes,width='+(850)+',height=' +(650)+',Title=Image viewer,left=30,top=30'); window.close(); } "

           + "if (mflag == 'NonReadableDocument') { alert('File cannot be viewed'); } "
           + "if (mflag == 'Directory') { alert('File cannot be accessed'); } "
           + "if (mflag == 'AudioFile') { window.open('AudioVideoPlayer.aspx?Type=' + mflag + '&FileName=' + mfile,'InLine','resizable=yes,scrollbars=yes,width='+disArray[0]+',height=' +disArray[1]+',Title=Document viewer,left=30,top=30'); window.close(); } "

           + "if (mflag == 'YouTubeVideo') { window.open('VideoPlayer.aspx?Type=' + mflag+'&Duration='+disArray[0]+'&URL='+mfile + '&IdNo=0','InLine','resizable=yes,scrollbars=yes,width='+disArray[1]+',height=' +disArray[2]+',Title=Document viewer,left=30,top=30'); "
           + "window.close(); } "

           + "if (mflag == 'VimeoVideo') { window.open('VimeoVideoPlayer.aspx?Type=' + mflag+'&Duration='+disArray[0]+'&fileURL='+disArray[3] + '&IdNo=0'); "
           + "window.close(); } "

           + "if (mflag == 'AutodeskVideo') { window.open('VideoPlayer.aspx?Type=' + mflag.substr(0,3)+'&Duration='+disArray[0]+'&URL='+mfile + '&IdNo=0'); "
           + "window.close(); }"

           + "</script>";

            // Registered under the key "preview". ASP.NET keeps only the first block with a given
            // type and key in one request, so a repeated fnPreview call in the same postback adds
            // nothing.
            ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "preview", link, false);
        }
        #endregion

        /// <summary>
        /// Redirects for document view with two encrypted, pattern-stripped values: the URL from
        /// CreateBaseURL and the temp path of the uploaded file. It then sends the encrypted temp
        /// path to the indexing server and registers the preview script. Depends on upload having
        /// stored the file in session.
        /// </summary>
        protected void Button1_Click(object sender, EventArgs e)
        {
            rs = new Resource();
            string fileName = FileName.FileName;
            rs.RedirectForDocView(replaceQueryRegex.Replace(rs.EncryptURL(CreateBaseURL()), ""), replaceQueryRegex.Replace(rs.EncryptURL(TempUploadFolderPath + "\\" + Path.GetFileName(fileName)), ""));
            WebUtility.UploadDocsToIndexingServer((rs.EncryptURL(TempUploadFolderPath + "\\" + Path.GetFileName(fileName))), SessionID, Enumerators.SourceType.WEB, HostingSiteID());
            this.fnOpenFile(Path.GetFileName(fileName));
            if (File.Exists(TempUploadFolderPath + Path.GetFileName(fileName)))
            {
                File.Copy(TempUploadFolderPath + Path.GetFileName(fileName), TempUploadFolderPath + Path.GetFileName(fileName), true);
            }
        }

        #endregion

        #region Event Handlers
        #region Protected Event Handlers

        #region protected void Page_Load(object sender, EventArgs e)
        /// <summary>
        /// The resource helper must exist before AssignLocalizationText runs, since every label
        /// text is read from rs.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            rs = new Resource();
            AssignLocalizationText();
        }
        #endregion


        #region private void AssignLocalizationText()
        private void AssignLocalizationText()
        {
            loc2.Text = rs.GetString("ExpenseAT_AllFieldsReq");
            loc3.Text = rs.GetString("Date");
            loc4.Text = rs.GetString("ExpenseType");
            loc5.Text = rs.GetString("ExpBillable");
            loc6.Text = rs.GetString("ExpAI_DepAirport");
            loc7.Text = rs.GetString("ArrAirport");
            loc8.Text = rs.GetString("DepDate");
            loc9.Text = rs.GetString("ExpAI_ArrDate");
            loc10.Text = rs.GetString("Description");
            loc14.Text = rs.GetString("ExpAI_TaxAmount");
            loc11.Text = rs.GetString("ExpAI_PayMethod");

            // The save cell gets its caption through a value attribute rather than a Text
            // property.
            tdSave.Attributes.Add("value", rs.GetString("Save"));

            this.Localize1.Text = rs.GetString("ReqFldsFilled");
            this.Localize2.Text = rs.GetString("DepCannotBeAhead");
            this.Localize3.Text = rs.GetString("TaxValNumeric");
        }
        #endregion


        #region protected void Page_PreRender(object sender, EventArgs e)
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Replaces a null file name with an empty string before rendering.
            if (rcpDocTitle.FileName == null)
            {
                rcpDocTitle.FileName = string.Empty;
            }
        }
        #endregion

        #endregion

        #endregion


        #region Public WebMethods

        #region public string upload()
        /// <summary>
        /// Uploads the documents to the temp folder and depending on the
        /// user options copy/move documents to the users folder
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public string upload()
        {
            // Returns "true" even when no file was written. An upload over 4000000 bytes is
            // logged, reported to the user and answered with an empty string.
            string res = "true";

            if (rcpDocTitle.FileBytes.Length > 4000000)
            {
                string errorMessage = "Document should not exceed 16MB";
                ASP.global_asax context = Context.ApplicationInstance as ASP.global_asax;
                context.Logger.Write(errorMessage);
                InformUser(errorMessage);
                return string.Empty;
            }

            // These entries are read back later: the stored file through the FileName property in
            // CreateBaseURL, Button1_Click and AddExpense.
            Session["FileLength"] = rcpDocTitle.FileBytes.Length;
            Session["FileName"] = rcpDocTitle.File;
            if (rcpDocTitle.FileName != null)
            {
                // The file is written only when the session holds a temp folder path. This local
                // copy serves only the null check; writing goes through the TempUploadFolderPath
                // property.
                string JobTempUploadFolderPath = Session["TempUploadFolderPath"] as string;
                if (JobTempUploadFolderPath != null)
                {
                    this.fnWriteToFile(rcpDocTitle.FileName, rcpDocTitle.FileContent, TempUploadFolderPath);
                    this.fnOpenFile(rcpDocTitle.FileName);
                }
            }

            return res;
        }
        #endregion
        #endregion

        #region public void AddExpense(object o, EventArgs e)
        /// <summary>
        /// Runs only if a file name is set, the departure date is valid or the description is
        /// non-empty; otherwise the postback registers no script. Each failed check sets res to
        /// "false" and colours a block red. A later failure overwrites lblError and error from an
        /// earlier one.
        /// </summary>
        public void AddExpense(object o, EventArgs e)
        {
            if (rcpDocTitle.FileName != null || WebUtility.IsDateValid(txtDeptDate.Text) || txtDescription.Text != "")
            {
                string res = "true";
                string error = "";

                if (!WebUtility.IsDateValid(txtDeptDate.Text))
                {
                    res = "false";
                    this.Div.Attributes.Add("style", "color:Red");
                    error = "Departure Date.";
                }

                if (!WebUtility.IsDateValid(txtArrDate.Text))
                {
                    res = "false";
                    this.dateDif.Attributes.Add("style", "color:Red");
                    error = "Arrival Date.";
                }

                // A departure earlier than the arrival is rejected and equal dates pass; departure
                // on day 1 with arrival on day 5 fails.
                if (WebUtility.IsDateValid(txtDeptDate.Text) && WebUtility.IsDateValid(txtArrDate.Text) && Convert.ToDateTime(txtDeptDate.Text) < Convert.ToDateTime(txtArrDate.Text))
                {
                    res = "false";
                    this.dateDif.Attributes.Add("style", "color:Red");
                    error = "Departure Date.";
                }

                if (txtDeptDate.Text != "")
                {
                    // CommonValidator returns "0" for acceptable input; any other string is the
                    // message shown in lblError.
                    string str = CommonValidator.TextBox(txtDeptDate.Text);

                    if (str != "0")
                    {
                        lblError.Text = str;
                        res = "false";
                        this.Div.Attributes.Add("style", "color:Red");
                        error = "Departure Date.";
                    }
                }
                if (txtArrDate.Text != "")
                {
                    string str = CommonValidator.TextBox(txtArrDate.Text);

                    if (str != "0")
                    {
                        lblError.Text = str;
                        res = "false";
                        this.Div.Attributes.Add("style", "color:Red");
                        error = "Arrival Date.";
                    }
                }

                if (txtDescription.Text != "")
                {
                    string str = CommonValidator.TextBox(txtDescription.Text);

                    if (str != "0")
                    {
                        lblError.Text = str;
                        res = "false";
                        this.Div.Attributes.Add("style", "color:Red");
                        error = "Description.";
                    }
                }
                if (rcpDocTitle.FileName != null)
                {
                    // A rejected file also clears part of the form through fnClearAT.
                    string str = CommonValidator.File(rcpDocTitle.File);

                    if (str != "0")
                    {
                        lblError.Text = str;
                        res = "false";
                        this.fnClearAT();
                    }
                }

                if (txtTax.Text != "")
                {
                    // Tax is optional, but when given it must pass the numeric check.
                    string str = CommonValidator.NumberOnly(txtTax.Text);

                    if (str != "0")
                    {
                        lblError.Text = str;
                        res = "false";
                        this.atDiv.Attributes.Add("style", "color:Red");
                        this.Div.Attributes.Add("style", "color:Red");
                        error = "Tax.";
                    }
                }

                // Only when every check has passed is the expense built and saved; otherwise
                // SaveExpAT is called on the client.
                if (res == "true")
                {
                    Expense exp;

                    exp = this.fnLoadExpense();

                    if (exp != null)
                    {
                        // ExpenseAT1=true in the query string selects the create path. Any other
                        // value selects the path that rewrites the document into the Gen folder
                        // and marks the report pending.
                        if (Convert.ToString(Request.QueryString["ExpenseAT1"]) == "true")
                        {
                            // Called for its side effect of staging the upload in the temp folder;
                            // the returned URL is not used.
                            this.CreateBaseURL();
                            string[] filepaths = Directory.GetFiles(TempUploadFolderPath);

                            if (filepaths[0] != null)
                            {
                                Project pro;

                                pro = new Project();

                                //This process generates a new expense report for each new expense, if this wasn't the case we could use the expense report id in the query string
                                Guid expenseReportId = hdnExpenseReportId.Value == "" ? Guid.Empty : new Guid(hdnExpenseReportId.Value);
                                // Guid.Empty means no report exists yet. One is created spanning
                                // the arrival date to the departure date, and its ID is set on the
                                // expense before saving.
                                if (expenseReportId == Guid.Empty)
                                {
                                    ExpenseReport expenceSubmittionCup = new ExpenseReport();
                                    expenceSubmittionCup.ContractorID = new Guid(Request.QueryString["ContractorID"]);
                                    expenceSubmittionCup.DocTitle = rcpDocTitle.FileName;
                                    expenceSubmittionCup.StartDate = Convert.ToDateTime(txtArrDate.Text);
                                    expenceSubmittionCup.EndDate = Convert.ToDateTime(txtDeptDate.Text);

                                    ExpenseSubmissionCup objExpenseSubmission = new ExpenseSubmissionCup();
                                    expenseReportId = objExpenseSubmission.AddExpenceSubmissionCap(expenceSubmittionCup);

                                    exp.ExpenseReportID = expenseReportId;
                                }

                                int docID;

                                // The ID returned here is the document ID passed to the move and
                                // copy redirects below.
                                docID = pro.AddExpense(exp, Convert.ToString(Request.QueryString["reqID"]), UserID);

                                WebUtility.UploadDocsToIndexingServer(pro.EncryptURL(ProjectExpenseGenFolderPath + "\\" + System.IO.Path.GetFileName(rcpDocTitle.FileName)), SessionID, Enumerators.SourceType.TE, HostingSiteID());
                                if (File.Exists(TempUploadFolderPath + "\\" + filepaths[0].ToString()))
                                {
                                    // UploadFiles copies the document into the Gen folder and
                                    // deletes the temp copy.
                                    UploadFiles(rcpDocTitle.FileName, TempUploadFolderPath, ProjectExpenseGenFolderPath);
                                }
                                this.fnClearAT();

                                rs = new Resource();

                                int statusPath = 0;
                                string serverPath = replaceQueryRegex.Replace(rs.EncryptURL(ProjectExpenseGenFolderPath + "\\" + rcpDocTitle.FileName.ToString()), "");
                                string sitesPath = replaceQueryRegex.Replace(rs.EncryptURL(ProjectExpenseFolderPath + "\\General" + "\\" + rcpDocTitle.FileName.ToString()), "");

                                // Session value 3 moves and 1 copies, each only when the file is
                                // in the Gen folder. Any other value moves with first argument 1
                                // and the site and server paths swapped, with no existence check.
                                // With no session value, no redirect is made.
                                if (Session["UploadTypeServerOrSite"] != null)
                                {
                                    statusPath = Convert.ToInt32(Session["UploadTypeServerOrSite"].ToString());

                                    if (statusPath == 3)
                                    {
                                        if (File.Exists(ProjectExpenseGenFolderPath + "\\" + rcpDocTitle.FileName))
                                        {
                                            rs.RedirectForFileMove(0, serverPath, docID, FileName.FileName, sitesPath);
                                        }
                                    }
                                    else if (statusPath == 1)
                                    {
                                        if (File.Exists(ProjectExpenseGenFolderPath + "\\" + rcpDocTitle.FileName))
                                        {
                                            rs.RedirectForFileCopy(0, serverPath, docID, FileName.FileName, sitesPath);
                                        }
                                    }
                                    else
                                    {
                                        rs.RedirectForFileMove(1, sitesPath, docID, FileName.FileName, serverPath);
                                    }
                                }

                                // Notifications are sent after the file handling, and the form is
                                // then cleared a second time.
                                this.fnSendNotifications();
                                this.fnClearAT();

                            }
                        }
                        else
                        {
                            // The row index and tag come from session and Opr from the query
                            // string; Opr must be present or its ToString call throws.
                            this.CreateBaseURL();
                            int currentRow = Convert.ToInt32(Convert.ToString(Session["index"]));
                            int tag = Convert.ToInt32(Convert.ToString(Session["Tag"]));
                            int operation = Convert.ToInt32(Request.QueryString["Opr"].ToString());

                            string[] filepaths = Directory.GetFiles(TempUploadFolderPath);

                            if (filepaths[0] != null)
                            {
                                int statusPath = 0;
                                String serverPath;
                                string sitesPath;
                                string fileName = System.IO.Path.GetFileName(this.FileName.FileName);
                                System.IO.FileInfo file = new System.IO.FileInfo(TempUploadFolderPath + "\\" + fileName);

                                serverPath = replaceQueryRegex.Replace(rs.EncryptURL(ProjectExpenseGenFolderPath + "\\" + file.Name), "");
                                sitesPath = replaceQueryRegex.Replace(rs.EncryptURL(ProjectExpenseFolderPath + "\\General" + "\\" + fileName), "");

                                // Writes the session-held posted file into the Gen folder under
                                // the temp file's name, overwriting any earlier copy. The redirect
                                // checks below look for it there.
                                this.fnWriteToFile(file.Name, FileName, ProjectExpenseGenFolderPath);

                                if (Session["UploadTypeServerOrSite"] != null)
                                {
                                    statusPath = Convert.ToInt32(Session["UploadTypeServerOrSite"].ToString());

                                    if (statusPath == 3)
                                    {
                                        if (File.Exists(ProjectExpenseGenFolderPath + "\\" + file.Name))
                                        {
                                            rs.RedirectForFileMove(0, serverPath, int.Parse(DocID), fileName, sitesPath);
                                        }
                                    }
                                    else if (statusPath == 1)
                                    {
                                        if (File.Exists(ProjectExpenseGenFolderPath + "\\" + file.Name))
                                        {
                                            rs.RedirectForFileCopy(0, serverPath, int.Parse(DocID), fileName, sitesPath);
                                        }
                                    }
                                    else
                                    {
                                        rs.RedirectForFileMove(1, sitesPath, int.Parse(DocID), fileName, serverPath);
                                    }
                                }

                                // The temp copy is removed only after the Gen folder copy has been
                                // written.
                                if (File.Exists(TempUploadFolderPath + "\\" + System.IO.Path.GetFileName(file.Name)))
                                {
                                    file.Delete();
                                }

                            }
                            this.fnClearAT();

                            ParentPage.DisplayExpenseItemsAfterUpload(true);
                            ParentPage.DisplayExpenseReportAfterUpload(true);
                            // The hidden report ID must hold a GUID here. Unlike in fnLoadExpense,
                            // an empty value throws FormatException instead of mapping to
                            // Guid.Empty.
                            exp.ExpenseReportID = new Guid(hdnExpenseReportId.Value);
                            new ExpenseBC().SetExpenseReportStatusToPending(new Expense() { ExpenseReportID = exp.ExpenseReportID });
                        }
                    }

                    // The client getRes function receives the session's ReqEmail when both
                    // SessionID and ReqEmail are in session, and "false" otherwise. Both save
                    // paths reach this point.
                    res = "false";
                    if (Context.ApplicationInstance != null)
                    {
                        if (Context.ApplicationInstance.Session["SessionID"] != null)
                        {
                            if (this.Context.ApplicationInstance.Session["ReqEmail"] != null)
                            {
                                this.Email = Convert.ToString(this.Context.ApplicationInstance.Session["ReqEmail"]);
                                res = this.Email;
                            }
                        }
                    }
                    ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "getRes", "<script language = Javascript>getRes('" + res + "')</script>", false);
                }
                else
                {
                    ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "overlayrs", "<script language = Javascript>SaveExpAT()</script>", false);
                }
            }
        }
        #endregion


        #region protected void btnClear_OnClick(object sender, EventArgs e)
        /// <summary>
        /// Invokes the ClearAT() method
        /// </summary>
        protected void btnClear_OnClick(Object sender, EventArgs e)
        {
            this.fnClearAT();
        }
        #endregion

        #region protected void getThreadDays(string IncludePTO, string ReqID)
        /// <summary>
        /// Converts the string flag to 1 or 0 for Project.GetThreadDays and stores the result in
        /// threadDays. Convert.ToBoolean accepts "true" or "false" in any case and treats a null
        /// string as false; other text throws FormatException.
        /// </summary>
        protected void getThreadDays(string IncludePTO, string ReqID)
        {
            int IncludePTOInt = 0;
            if (Convert.ToBoolean(IncludePTO))
                IncludePTOInt = 1;


            Project pro = new Project();
            threadDays = pro.GetThreadDays(IncludePTOInt, ReqID);
        }
        #endregion

        #region protected void getRemove(string TimeStamp, string Opr)
        protected void getRemove(string TimeStamp, string Opr)
        {
            // TimeStamp must not be null, since ToString is called on it; the form is then cleared
            // through the same handler as the clear button.
            stTimeStamp = Resource.StripInvalidUnicodeCharacters( TimeStamp.ToString());
            btnClear_OnClick(this, EventArgs.Empty);
        }
        #endregion
    }
}
