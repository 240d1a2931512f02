/*
 * Runs a remote web install from a form whose property grid edits a RemoteInstall settings object.
 * Test and Install both go through RunInstall, which checks the settings and then runs its steps
 * in a fixed order: upload a test page by FTP, load that page in a hidden browser to learn the
 * remote upload path and bitness, and optionally fetch the existing web.config and license. A full
 * install then copies the matching DLL, runs an external database setup program, rewrites the
 * local web.config and uploads whole folders by FTP. All work runs on the UI thread, and
 * Application.DoEvents keeps the form responsive so Cancel can interrupt it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

using LorriLia.Tools.Utility;
using System.Threading;
using System.Diagnostics;
using System.Text.RegularExpressions;


namespace LorriLia.Install.RemoteInstall
{
    public partial class Main : Form
    {
        /// <summary>
        /// Settings object shown in the property grid; it is created in Main_Load and saved on
        /// Install and Cancel.
        /// </summary>
        protected RemoteInstall mInstall = null;
        
        /// <summary>
        /// Set by the DocumentCompleted handler and polled, then reset, by WaitOnWebBrowserLoad.
        /// </summary>
        private bool isWebBrowserLoaded = false;
        /// <summary>
        /// False only while btnInstall_Click is inside RunInstall, so Cancel asks for confirmation
        /// during that time.
        /// </summary>
        private bool isOperationDone = true;

        private Log log = null;
        private FtpRequest ftp = null;
        /// <summary>
        /// Counters for the current CopyFolder call, shared by the recursive CreateFolder and
        /// TransferFiles. size is in thousands of bytes, while sizeRunning adds raw file lengths in
        /// bytes.
        /// </summary>
        int dirNums = 0;
        int fileNums = 0;
        int dirRunning = 0;
        int fileRunning = 0;
        double size = 0;
        double sizeRunning = 0;

        /// <summary>
        /// Bit size the remote test page reports; CopyChilkatDll uses it to pick the 32-bit or x64
        /// DLL.
        /// </summary>
        private int dotNetBitSize = 0;
        /// <summary>
        /// The running database setup process, kept in a field so Cancel and FormClosing can kill
        /// it.
        /// </summary>
        System.Diagnostics.Process p = null;

        public Main()
        {
            InitializeComponent();
        }

        private void Main_Load(object sender, EventArgs e)
        {
            mInstall = new RemoteInstall();
            pGrid.SelectedObject = mInstall;
            barprogress.Visible = false;
            lblProgress.Visible = false;

        }

        /// <summary>
        /// ProgressBar.Value throws ArgumentOutOfRangeException outside Minimum..Maximum (0..100 by
        /// default); every value passed here stays between 5 and 100. DoEvents repaints because the
        /// caller is blocking the UI thread.
        /// </summary>
        private void SetProgressBar(int value, string text)
        {
            barprogress.Value = value;
            lblProgress.Text = text;
            Application.DoEvents();
        }
        private void btnInstall_Click(object sender, EventArgs e)
        {
            // Saves the grid values before the run, so they are kept even if the install fails.
            mInstall.Save();
           
            btnInstall.Enabled = false;
            btnTest.Enabled = false;
            pGrid.Enabled = false;
            barprogress.Visible = true;
            lblProgress.Visible = true;
           
            isOperationDone = false;
            bool ret = RunInstall(false);
            isOperationDone = true; 

            if (ret == false)
            {
                barprogress.Visible = false;
                lblProgress.Visible = false;
            }

            else lblProgress.Text = "Successfully completed Installation";

            // After success the form stays locked and Cancel becomes Done. After any false return,
            // which includes the user declining the FTP upload, the form is unlocked for another
            // try.
            btnInstall.Enabled = btnTest.Enabled = !ret;
            btnCancel.Text = ret ? "Done" : "Cancel";
            pGrid.Enabled = !ret;
        }

        private bool IsValid()
        {
            // Checked before the log exists, so a failure here is shown to the user but not
            // logged.
            bool ret = !mInstall.IsEmpty();
            if (ret == false)
            {
                MessageBox.Show("Please fill in all the starred fields on the screen", "Empty data");
                return false;
            }

            ret = mInstall.SiteUrl.StartsWith("http://") || mInstall.SiteUrl.StartsWith("https://");
            if (ret == false)
            {
                MessageBox.Show("Site Url should start with http:// or https://", "Invalid Data");
                return false;
            }
            return true;
        }

        private bool TestFtpSettings(string remoteInstallTestFile)
        {
          
            log.WriteInfo("Ftp Settings", "Testing ftp account");
            // This connection is rooted at the local setup folder and the remote site root. It
            // stays in the ftp field, and RunInstall later uses it for GetFile until CopyFolder
            // replaces it.
            ftp = new FtpRequest(log,
                                  mInstall.FtpServer.Trim(),
                                  mInstall.FtpLogin.Trim(),
                                  mInstall.FtpPassword.Trim(),
                                 Constants.GetSetupDir(),
                                 mInstall.SiteRootFolder.Trim());

            // The test page must reach the remote LorriLia folder here, because
            // TestRemoteSiteCompatibility requests it from that same path next.
            string destinationFile = mInstall.LorriLiaFolder + "/" + remoteInstallTestFile;
            bool ret = ftp.TransferFile(remoteInstallTestFile, destinationFile, false);
            if (ret == false)
            {
                string message = string.Format("Could not copy file to the ftp site. This could be due to incorrect ftp credentials " +
                                                "or the folder LorriLia may not be present in the remote server");
                MessageBox.Show(message, "Ftp Settings");
                log.WriteError("Ftp Settings", message);
                
                // Resets the shared Constants error state before returning.
                Constants.IsError = false;
                Constants.ErrorMessage = "";
                
                return false;
            }

            log.WritePass("Ftp Settings", "Successfully copied files to the ftp site");

            return true;
        }
    
        private bool TestRemoteSiteCompatibility(string remoteInstallTestFile, ref string uploadPath)
        {
           
            string url = mInstall.SiteUrl + "/" + mInstall.LorriLiaFolder + "/" + remoteInstallTestFile;
            log.WriteInfo("Test Url", url);

            try
            {
                webBrowser.Refresh(WebBrowserRefreshOption.Normal);
                webBrowser.Navigate(url);
                WaitOnWebBrowserLoad();
            }
            catch (Exception ex)
            {
                string message = "Could not run the url: " + url + ". " + ex.Message;
                MessageBox.Show(message, "Site Settings");
                log.WriteError("Site Settings", message);
                return false;
            }

            string[] r = webBrowser.Document.Body.InnerHtml.Split("[".ToCharArray());

            uploadPath = r[0];
            log.WritePass("Site Settings", "Successfully ran the url: " + url + ". Upload Path is: " + uploadPath);
            this.dotNetBitSize = Convert.ToInt32(r[1]);
            log.WritePass("Site Settings", "DotNet version found to be: " + dotNetBitSize + " bits");

            string message1 = r[2].Trim();
            // Any text in the third piece means the remote site reported a problem; its <br/> tags
            // become line breaks in the message box.
            if (!string.IsNullOrEmpty(message1))
            {
                MessageBox.Show(message1.Replace("<br/>", Environment.NewLine), "Site Settings");
                log.WriteError("Site Settings", message1);
                return false;
            }
            else
            {
                log.WritePass("Site Settings", "All Site Settings are correct. Upload path is: " + uploadPath);
            }

            return true;
        }
        private bool TestIsNewVersionNeeded(string newVersion, string existingVersion)
        {
            // An empty existingVersion always passes. Otherwise the install is refused only when
            // the existing version converts to a higher number than the new one.
            if ((existingVersion.Length > 0) && 
                (Utils.ConvertVersion(existingVersion) > Utils.ConvertVersion(newVersion))) 
            {
                string message = string.Format("Existing version {0} is higher than new version {1}", existingVersion, newVersion);
                MessageBox.Show(message, "Site Settings");
                log.WriteError("Site Settings", message);
                return false;
            }
            log.WriteInfo("Site Settings", "New version: " + newVersion);

            return true;

        }
        private bool PopulateDatabase(string newVersion, bool isNewInstall, SqlConnectionString conn)
        {
            //run setup db cmd
            ProcessStartInfo procInfo = new ProcessStartInfo();
            procInfo.FileName = "LorriLia.Install.SetupDb.exe";
            string[] versions = newVersion.Split(".".ToCharArray());
            procInfo.Arguments = string.Format(@"{0}.{1}.{2} {3} 1",
                                                versions[0],versions[1],versions[2],
                                                isNewInstall?0:1 );

            // The relative FileName is resolved against this working directory.
            procInfo.WorkingDirectory = Constants.GetSetupDir();
            
            log.WriteInfo("Process Wroking Directory", procInfo.WorkingDirectory);
            log.WriteInfo("Process FileName", procInfo.FileName);
            log.WriteInfo("Process Argument", procInfo.Arguments);
            
            string message;
            try
            {
                // Polls once a second, pumping messages in between, so the form keeps repainting
                // and Cancel can kill p while the setup program runs. Only a zero exit code counts
                // as success.
                p = System.Diagnostics.Process.Start(procInfo);
                while (!p.HasExited)
                {
                    Thread.Sleep(1000);
                    Application.DoEvents();
                }
                if (p.ExitCode != 0)
                {
                    message = string.Format("Error in the external program LorriLia.Install.SetupDb... Please see the log file. Code: " +
                                p.ExitCode.ToString());

                    log.WriteError("LorriLia SetupDB Installer", message);
                    MessageBox.Show(message, "LorriLia SetupDB Installer");
                    return false;
                }

                log.WritePass("LorriLia Setup Installer", "Successfully ran LorriLia.Install.SetupDb");
                
            }
            catch (Exception ex)
            {
                 log.WriteError("LorriLia SetupDB Installer",  ex.Message);
                 MessageBox.Show(ex.Message, "LorriLia SetupDB Installer");
                 return false;
            }
            finally
            {
                // Clears the field so Cancel and FormClosing no longer try to kill a process that
                // has finished.
                if (p != null) p = null;
            };
            return true;
        }
        
        private bool AdjustWebConfigParameters(string uploadPath)
        {
            string message = string.Empty;
            // Edits the local copy that CopyFolder("LorriLia") uploads later, so this must run
            // before the upload.
            string webconfig = Constants.GetSetupDir() + "\\lorrilia\\web.config";

            try
            {
                WebConfig.Replace(webconfig, "key=\"uploadFolderPath\" value=", uploadPath);
                log.WriteInfo("LorriLia Web.config", "Replaced uploadFolderPath with: " + uploadPath);

                string hostStr = mInstall.SiteUrl.Replace("http://", "").Replace("https://", "");
                WebConfig.Replace(webconfig, "key=\"HOSTStr\" value=", hostStr);
                log.WriteInfo("LorriLia Web.config", "Replaced HOSTStr with: " + hostStr);

                WebConfig.Replace(webconfig, "key=\"crystalReportsAvailable\" value=", "off");
                log.WriteInfo("LorriLia Web.config", "Replaced crystalReportsAvailable with: off");

                string content = Utils.ReadTextFile(webconfig);
                // These two replacements drop the "-->" that ends the Start marker line and the
                // "<!--" that opens the End marker line. The whole handler block between the
                // markers then becomes one comment. Because Multiline does not let '.' match
                // newlines, each pattern stays within a single line.
                content = Regex.Replace(content, @"(<!--\sStart\sCrystal\sReports\sHttpHandler.+)(\s-->)", "$1", RegexOptions.Multiline);
                content = Regex.Replace(content, @"(<!--\s)(End\sCrystal\sReports\sHttpHandler.+\s-->)", "$2", RegexOptions.Multiline);
                Utils.WriteTextFile(webconfig, content);
                log.WriteInfo("LorriLia Web.config", "Commented Crystal Reports HttpHandler...");
            }
            catch (Exception ex)
            {
                log.WriteError("Adjust Web Config Parameters:", ex.Message);
                MessageBox.Show(ex.Message, "Adjust Web Config Parameters");
                return false;
            }
            return true;
        }
        private bool RunInstall(bool isTestOnly)
        {
            string logfileDir = Constants.GetSetupDir() + "\\log";
            string existingVersion = string.Empty;
            SqlConnectionString conn = null;

            bool isNewInstall = true;
            string message = string.Empty;
            string remoteInstallTestFile = "testRemoteInstall.aspx";
            bool ret = false;
            string uploadPath = string.Empty;

            // Progress values run 5, 10, 15, 20, 23 and 30 through the checks. Then the LorriLia
            // folder fills 30 to 95 and the upload folder fills 95 to 100.
            SetProgressBar(5, "Checking Database Settings...");
            
            if (!IsValid()) return false;

            try
            {
                // The log is created here, after IsValid, so every later step and the browser's
                // DocumentCompleted handler can write to it.
                log = new Log(logfileDir, 7);

                SetProgressBar(10, "Checking FTP Settings...");
                ret = TestFtpSettings(remoteInstallTestFile);
                if (ret == false) return false;

                SetProgressBar(15, "Checking Remote Site...");
                ret = TestRemoteSiteCompatibility(remoteInstallTestFile, ref uploadPath);
                if (ret == false) return false;

                string newVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                ret = TestIsNewVersionNeeded(newVersion, existingVersion);
                if (ret == false) return false;
               
                // With a known existing version, the remote web.config is downloaded over the
                // local copy. Success marks the run as an upgrade, and the later web.config edits
                // then apply to that downloaded file.
                if (existingVersion.Length > 0)
                {
                    ret = ftp.GetFile("lorrilia/web.config", 
                                       mInstall.LorriLiaFolder + "/web.config", false);
                    if (ret == false)
                    {
                        message = string.Format("Could not extract web.config file from the remote machine. Will recreate the web.config.");
                        log.WriteWarning("Get Web.config", message);
                    }
                    else
                    {
                        isNewInstall = false;
                        log.WritePass("Get Web.config", "Successfully extracted web.config to local machine");
                    }
                    
                }
                // An existing version with no web.config retrieved is ambiguous, so the run stops
                // rather than guess between install and upgrade.
                if (isNewInstall && existingVersion.Length > 0)
                {
                    message =  "Cannot decide whether it is a new install or upgrade. Database is present but web.config is not! " +
                            "Please see the log file for details";
                   
                    MessageBox.Show(message, "Site Settings");
                    log.WriteError("Site Settings", message);
                    return false;
                }
                else
                {
                    // The local upload folder must exist before the license is downloaded into it
                    // and before it is uploaded at the end.
                    if (!Directory.Exists(mInstall.LorriLiaUploadFolder))
                    {
                        Directory.CreateDirectory(mInstall.LorriLiaUploadFolder);
                    }

                    
                    // The license is fetched only for upgrades. Failing to fetch it is only a
                    // warning.
                    if (!isNewInstall)
                    {
                        ret = ftp.GetFile("upload/lorrilia.lic", 
                                           mInstall.LorriLiaUploadFolder + "/lorrilia.lic", false);
                        if (ret == false)
                        {
                            message = string.Format("Could not extract License file from the remote machine. Will recreate a new license.");
                            log.WriteWarning("Get License File", message);
                        }
                        else
                        {
                            isNewInstall = false;
                            log.WritePass("Get License File", "Successfully extracted License file to the local machine");
                        }
                    }
                    log.WritePass("Test Settings", "All settings have passed");

                    // A test run stops after every check has passed and returns false, so
                    // btnTest_Click's caller logic and the form treat it like an unfinished run.
                    if (isTestOnly)
                    {
                        MessageBox.Show("All Tests have passed... Click on Install to do LorriLia Installation",
                                         "Test Remote Website", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                    // Everything from here on changes things: the DLL, the database, web.config
                    // and the remote files. Each step returns early on failure, and earlier steps
                    // are not undone.
                    ret = CopyChilkatDll();
                    if (ret == false) return false;

                    SetProgressBar(20, "Populating Database...");
                    ret = PopulateDatabase(newVersion, isNewInstall, conn);
                    if (ret == false) return false;

                    SetProgressBar(23, "Readjusting web.config...");
                    ret = AdjustWebConfigParameters(uploadPath);
                    if (ret == false) return false;

                    SetProgressBar(30, "ftp files...");

                    DialogResult result = MessageBox.Show("The system will now ftp the LorriLia and Upload folder to your remote site. This operation may take a long time. You may choose to do it later using other tools like Filezilla etc. Do you want to continue?",
                                                     "Ftp Website", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.No)
                    {
                        return false;
                    }

                    // Folder uploads report progress but their results are not checked here.
                    CopyFolder("LorriLia", 30, 95);
                    CopyFolder("upload", 95, 100);
                   
                }

            }
            catch (Exception ex)
            {
                // Catches anything the steps above throw, including a malformed test page
                // response.
                MessageBox.Show(ex.Message + "...please see the log file for more information", "Undetermined Error");
                log.WriteError("Undetermined Error", ex.Message);
                return false;
            }

            SetProgressBar(100, "Done");
           
            return true;

        }

        private bool CopyChilkatDll()
        {
            // Any reported bitness other than 32, including the initial 0, selects the x64 DLL.
            // The source path is relative to the current directory, and an existing target is
            // overwritten.
            string chilkatFile = (dotNetBitSize == 32 ) ? "chilkat\\win32\\ChilkatDotNet2.dll" : "chilkat\\x64\\ChilkatDotNet2.dll";
            try
            {
                File.Copy(chilkatFile, mInstall.LorriLiaFolder + "\\bin\\ChilkatDotNet2.dll", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not copy chilkat dll", "Copy dll failed");
                log.WriteError("Copy dll failed", "Could not copy chilkat dll. " + ex.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Maps the bytes sent so far onto the bar range start..end, in the same units as size. For
        /// example, start 30, end 95, size 2000 and sizeRunning 500 give 30 + 16.25, which rounds
        /// to 46. A size of zero or less returns start, which avoids dividing by zero.
        /// </summary>
        int percentCalculate(int start, int end, double size, double sizeRunning)
        {
            if (size <= 0) return start;
            return start + Convert.ToInt32(sizeRunning * (end - start) / size);
        }

        private bool CopyFolder(string sourceFolder, int startBarValue, int endBarValue)
        {

            // Replaces the ftp field with a connection rooted at the local and remote copies of
            // sourceFolder, so relative paths line up on both sides.
            ftp = new FtpRequest(log,
                                  mInstall.FtpServer,
                                  mInstall.FtpLogin,
                                  mInstall.FtpPassword,
                                 Constants.GetSetupDir() + "\\" + sourceFolder,
                                 mInstall.SiteRootFolder.Trim() + "/" + sourceFolder);

            DirectoryInfo di = new DirectoryInfo(Constants.GetSetupDir() + "\\" + sourceFolder);
            dirNums = Utils.DirNums(di);
            fileNums = Utils.FileNums(di);
            size = Utils.DirSize(di) / 1000;
            // Counters are reset per folder, so each call measures its progress only within its
            // own slice of the bar.
            dirRunning = 0;
            fileRunning = 0;
            sizeRunning = 0;

            // Folders are created before files are sent, so every remote target directory exists.
            // lenRoot is the root path length plus one, which strips the root and its separator:
            // "C:\setup\LorriLia\bin\x" becomes "bin/x".
            CreateFolder(di, di.FullName.Length + 1, startBarValue);
            TransferFiles(di, di.FullName.Length + 1, startBarValue, endBarValue);
            
            return true;
        }
        
        private void CreateFolder(DirectoryInfo di, int lenRoot, int startBarValue)
        {
            // Each call counts one directory, the root included, and shows how many are left
            // before incrementing.
            SetProgressBar(startBarValue, string.Format("Creating Ftp Folders...{0} left", dirNums - dirRunning++));
            DirectoryInfo[] diList = di.GetDirectories();
            foreach (DirectoryInfo d in diList)
            {

                // Each parent is created before the call recurses into it, so nested directories
                // are made top-down.
                ftp.MakeDirectory(d.FullName.Substring(lenRoot).Replace("\\", "/"), true);
                CreateFolder(d, lenRoot, startBarValue);
            }
        }
        
        private void TransferFiles(DirectoryInfo di, int lenRoot, int startBarValue, int endBarValue) 
        {
            FileInfo[] files = di.GetFiles();
            foreach (FileInfo f in files)
            {
                ftp.TransferFile(f.FullName, f.FullName.Substring(lenRoot).Replace("\\", "/"), true);
                // Progress is reported before the current file's length is added, so the bar and
                // the KB-left figure show the state before that file. The first file shows
                // fileNums left.
                SetProgressBar(percentCalculate(startBarValue, endBarValue, size, sizeRunning/1000d),
                    string.Format("Transfering Files...{0} ({1} KB) left", fileNums - fileRunning++, (size - sizeRunning/1000d).ToString("N2")));
                sizeRunning += f.Length;
            }

            // Files in a directory are sent before its subdirectories are visited, depth-first.
            DirectoryInfo[] diList = di.GetDirectories();
            foreach (DirectoryInfo d in diList)
            {
                TransferFiles(d, lenRoot, startBarValue, endBarValue);
            }
        }
        
        private void btnCancel_Click(object sender, EventArgs e)
        {
            mInstall.Save();
            
            // This prompt can only appear while a run is pumping messages through DoEvents,
            // because isOperationDone is false only then.
            if (isOperationDone == false)
            {
                DialogResult result = MessageBox.Show("This operation is completed yet. Do you really want to abort?", 
                                    "Application Closing", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.No)
                {
                    return;
                }
            }

            // Kills the database setup process, if one is running, before the application exits.
            if (p != null)
            {
                p.Kill();
                p = null;
            }

            Application.Exit();
        }

        /// <summary>
        /// Runs during WaitOnWebBrowserLoad's DoEvents calls once the navigated page finishes
        /// loading.
        /// </summary>
        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            log.WriteInfo("Web Browser", "Document Loaded");
            isWebBrowserLoaded = true;
        }

        private void WaitOnWebBrowserLoad()
        {
            int cnt = 0;
            // Waits about a second per pass for at most 31 passes, then resets the flag whether or
            // not the page loaded. This way the next navigation waits afresh.
            while (isWebBrowserLoaded == false && (cnt <= 30))
            {
                Application.DoEvents();
                Thread.Sleep(1000);
                cnt++;
            }
            isWebBrowserLoaded = false;
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Also kills the setup process when the window is closed by means other than Cancel.
            if (p != null)
            {
                p.Kill();
                p = null;
            }
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            btnInstall.Enabled = false;
            pGrid.Enabled = false;
            btnTest.Enabled = false;
            barprogress.Visible = true;
            lblProgress.Visible = true;

            

            // The result is ignored, because a test run only shows messages and the form is
            // unlocked again in every case.
            RunInstall(true);
            btnInstall.Enabled = true;
            pGrid.Enabled = true;
            btnTest.Enabled = true;
            barprogress.Visible = false;
            lblProgress.Visible = false;
        }

        private void btnShowLog_Click(object sender, EventArgs e)
        {
            // Opening the log is left to the shared utility; a false result means no log file was
            // found.
            LorriLia.Tools.Utility.Process proc = new LorriLia.Tools.Utility.Process();
            bool ret = proc.ShowLogFile();
            if (!ret)
            {
                MessageBox.Show("Log File does not exist", "Log File", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
             

        }
    }
}
