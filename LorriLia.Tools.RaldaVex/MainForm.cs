/*
 * Hosts a step-by-step backup and restore wizard whose pages are linked ChainHandler nodes, with
 * currentChainInstance pointing at the page on show. Next validates the page and copies its values
 * into the shared BackupRestoreInfo in ProcessNext. Once the mode is picked, ProcessNext also
 * builds the rest of the chain, and CommonNext then moves forward, handing the page's Request to
 * the new page. Back mirrors this through ProcessBack and CommonBack. Reaching the result page
 * starts FinishDeal on a BackgroundWorker, and ProcessDone updates the buttons and the result page
 * when it ends.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using LorriLia.Tools.Utility;
using LorriLia.Tools.RaldaVex.Controls;
using System.IO;
using System.Reflection;

namespace LorriLia.Tools.RaldaVex
{
	public class MainForm : Form 
    {
        #region "Private Fields"
        /// <summary>
        /// Node of the page now on show; moving Next or Back replaces it with a neighbouring node.
        /// </summary>
        private ChainHandler currentChainInstance = null;
        /// <summary>
        /// Choices gathered page by page (mode, actions, location, backup file) and read by
        /// FinishDeal when the work runs.
        /// </summary>
        private BackupRestoreInfo mInfo = null;
        /// <summary>
        /// Handler of the page on show, kept in step with currentChainInstance by CommonNext and
        /// CommonBack.
        /// </summary>
        private IHandler objCurrentHandler = null;
        private Log mLog = null;
        /// <summary>
        /// Folder of the log, searched for HTML log files after a failed backup or restore.
        /// </summary>
        private readonly string logFolder = string.Empty;
        /// <summary>
        /// Scheduling choice set from outside through SInfo; null means FinishDeal leaves any
        /// existing scheduled task as it is.
        /// </summary>
        private SchedulerInfo _sInfo = null;
        private const  string next = "Next >";
        private const string  finish = "Finish";
        private const string cancel = "Cancel";
        private const string done = "Done";
        private const string back = "< Back";
        private Panel pMain;
        private Panel pnlButtons;
        private Button btnBack;
        private Button btnNext;
        private Button btnCancel;
        private Button btnShowLog;
        private IContainer components = null;
        #endregion
        
        #region "Public Properties"
        public SchedulerInfo SInfo { get { return _sInfo; } set { _sInfo = value; } }
        #endregion

        /// <summary>
        /// Lets StartRestore ask the user a question; the int is a button count, 1 or 2, as
        /// DisplayMessage handles.
        /// </summary>
        public delegate bool DisplayMessageDelegate(string msg, int num);
        /// <summary>
        /// Values match the two button counts DisplayMessage accepts.
        /// </summary>
        public enum GuiMsg { Error = 1, YesNo = 2 }

        #region Initializer

        public MainForm()
		{
            // The log is created first so that logFolder can be read from it and every page built
            // in InitializePages gets it.
            mLog = new Log("RaldaVex");
            logFolder = mLog.FolderPath;
            InitializeComponent();
            InitializePages();
            mInfo = new BackupRestoreInfo();
		}

		#endregion

		#region Event Handelers

		private void MainForm_Load(object sender, EventArgs e)
		{
			// Shows the first page of the chain; Back starts disabled because nothing comes before
			// it.
			pMain.Controls.Clear();
            objCurrentHandler = currentChainInstance.GetCurrentHandle();
			pMain.Controls.Add(objCurrentHandler.GetPanel());
            btnBack.Enabled = false;
		}

		private void btnNext_Click(object sender, EventArgs e)
		{
            // A page that fails validation shows its own error, and the wizard stays on that page.
            if (!objCurrentHandler.Validate())
            {
                MessageBox.Show(objCurrentHandler.GetError(), "Alert",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                
            }
            else
            {
                // Trimming '>' turns "Next >" into "Next " for the log; "Finish" passes unchanged.
                mLog.WriteInfo("MainForm", btnNext.Text.Trim(new char[] { '>' }) + " button Clicked.");
                // ProcessNext must run before CommonNext because it saves the page's values and,
                // on the mode page, attaches the backup or restore pages that CommonNext then
                // moves to.
                ProcessNext();
                CommonNext();
            }
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
            mLog.WriteInfo("MainForm", btnCancel.Text + " button Clicked. Closing the wizard.");
			Close();
		}

		private void btnBack_Click(object sender, EventArgs e)
		{
            mLog.WriteInfo("MainForm", btnBack.Text.Trim(new char[] { '<' }) + " button Clicked.");
            IHandler handle;
            handle = currentChainInstance.GetCurrentHandle();
            // The check is made before moving: leaving the mode page lands on the first page, so
            // Back is disabled there.
            if (handle is PanelSelectMode)
            {
                btnBack.Enabled = false;
            }
            // ProcessBack looks at the page being left, so it has to run before CommonBack changes
            // currentChainInstance.
            ProcessBack();
            CommonBack();
		}

        private void btnShowLog_Click(object sender, EventArgs e)
        {
            Process objProcess = new Process();
            // When ShowLogFile returns false the log could not be shown, so the user is told where
            // the logs are instead.
            if(!(objProcess.ShowLogFile()))
            {
                MessageBox.Show(string.Format("Log files does not exist or cannot be shown. Logs files are at: {0}\\log folder", Constants.GetSetupDir()), "Log File", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
		#endregion

		#region Common Utilities

		/// <summary>
		/// Begins and continues the chain.
		/// </summary>
		private void CommonNext()
		{
            // With no next node the click does nothing more. The Request is taken from the page
            // being left and passed into the next page; a null Request keeps the wizard on the
            // current page.
            if (currentChainInstance.GetNext() != null)
            {
                Request request = objCurrentHandler.GetRequest();
                if(request!=null)
                {
                    currentChainInstance = currentChainInstance.GetNext();
                    objCurrentHandler = currentChainInstance.GetCurrentHandle();
                    objCurrentHandler.ProcessRequest(request);
                    LoadPanel();
                    btnBack.Enabled = true;
                    // Arriving on the result page starts the backup or restore straight away.
                    if (objCurrentHandler is PanelResult)
                    {
                        ProcessFinish();
                    }
                }
            }
		}

		/// <summary>
		/// Called through CommonNext method.
		/// Loads the panel in the main window.
		/// </summary>
		private void LoadPanel()
		{
			pMain.Controls.Clear();
			pMain.Controls.Add(objCurrentHandler.GetPanel());
		}

		private void  CommonBack()
		{
            // Mirrors CommonNext in reverse, passing the current page's Request to the previous
            // page; Back stays enabled here, and only btnBack_Click disables it.
            if (currentChainInstance.GetPrevious() != null)
            {
                Request request = objCurrentHandler.GetRequest();
                if(request!=null)
                {
                    currentChainInstance = currentChainInstance.GetPrevious();
                    objCurrentHandler = currentChainInstance.GetCurrentHandle();
                    objCurrentHandler.ProcessRequest(request);
                    LoadPanel();
                }
            }
		}

		private void CreateWelcomeChain()
		{
			// The chain starts at an info page followed by the mode page; the pages after the mode
			// page are added in ProcessNext.
			ChainHandler welcomePage = new ChainHandler(new PanelInfo(mLog));
			ChainHandler selectModePage = new ChainHandler(new PanelSelectMode(mLog));
			welcomePage.AddNext(selectModePage);
			currentChainInstance = welcomePage;
            mLog.WriteInfo("MainForm", "Initializing Wizard with Startup Screen.");
		}

		private void CreateNonWelcomeChain()
		{
			// The chain starts directly at the mode page.
			ChainHandler selectModePage = new ChainHandler(new PanelSelectMode(mLog));
			currentChainInstance = selectModePage;
            mLog.WriteInfo("MainForm", "Initializing Wizard without Startup Screen.");
        }

		/// <summary>
		/// Initializes the wizard with various pages.
		/// </summary>
		private void InitializePages()
		{
			bool welPage;
			// The ShowEntryScreen setting decides whether the wizard opens on the info page.
			welPage = Properties.Settings.Default.ShowEntryScreen;
			if(welPage)
			{
				CreateWelcomeChain();
			}
			else
			{
				CreateNonWelcomeChain();
			}
		}

        /// <summary>
        /// Copies the values of the page being left into mInfo, chosen by the page's type; a page
        /// type not listed here changes nothing.
        /// </summary>
        private void ProcessNext()
        {
            IHandler handle = null;
            handle = currentChainInstance.GetCurrentHandle();
            if (handle is PanelSelectMode)
            {
                PanelSelectMode selectedMode = (PanelSelectMode)handle;
                // SelectedOption is cast to ActivityKind, which chooses the set of pages appended
                // after the mode page.
                mInfo.Kind=(ActivityKind)selectedMode.SelectedOption;
                switch (mInfo.Kind)
                {
                    case ActivityKind.Restore:
                        ProcessRestore();
                        break;
                    case ActivityKind.Backup:
                        ProcessBackup();
                        break;
                }
            }
            else if (handle is PanelBackupChoose)
            {
                PanelBackupChoose choose = (PanelBackupChoose)handle;
                mInfo.SelectedActions = choose.SelectedActions;
                // In a backup the page after choosing is the location page, the last one before
                // the result, so Next is relabelled Finish.
                btnNext.Text = finish;
            }
            else if (handle is PanelBackupLocation)
            {
                PanelBackupLocation location = (PanelBackupLocation)handle;
                mInfo.Location = location.BackupLocation;
                mInfo.NumberOfBackups = location.PreserveQuantity;
            }
            else if (handle is PanelRestoreLocation)
            {
            	PanelRestoreLocation location = (PanelRestoreLocation)handle;
                mInfo.BackupFile = location.BackupSet;
                // The backup types found in the chosen file are handed to the restore choose page
                // before it is shown.
                int [] permittedActions = BackupRestore.GetBackupTypes(mInfo.BackupFile);

            	// The next node here is the choose page linked in ProcessRestore.
            	IHandler nextHandle = currentChainInstance.GetNext().CurrentHandler;
				if(nextHandle is PanelRestoreChoose)
					((PanelRestoreChoose)nextHandle).PermittedActions  = permittedActions;
            }
            else if (handle is PanelRestoreChoose)
            {
                PanelRestoreChoose choose = (PanelRestoreChoose)handle;
                mInfo.SelectedActions = choose.SelectedActions;
            }
        }

        /// <summary>
        /// Restore pages run location, choose, result; they are linked to each other first, then
        /// hung after the current (mode) node.
        /// </summary>
        private void ProcessRestore()
        {
            ChainHandler location = new ChainHandler(new PanelRestoreLocation(mLog));
            ChainHandler choose = new ChainHandler(new PanelRestoreChoose(mLog));
            ChainHandler result = new ChainHandler(new PanelResult(mLog, "Restore"));

            location.AddNext(choose);
            choose.AddNext(result);

            currentChainInstance.AddNext(location);
        }

        /// <summary>
        /// Backup pages run choose, location, result, the reverse of the restore order for the
        /// first two.
        /// </summary>
        private void ProcessBackup()
        {
            ChainHandler choose = new ChainHandler(new PanelBackupChoose(mLog));
            ChainHandler location = new ChainHandler(new PanelBackupLocation(mLog));
            ChainHandler result = new ChainHandler(new PanelResult(mLog, "Backup"));

            choose.AddNext(location);
            location.AddNext(result);

            currentChainInstance.AddNext(choose);
        }

        /// <summary>
        /// Undoes the button changes of the page being left. From the backup location or restore
        /// choose page the label returns to Next. Leaving the result page brings back all three
        /// wizard buttons and swaps Back and Next into their first places.
        /// </summary>
        private void ProcessBack()
        {
            IHandler handle = null;
            handle = currentChainInstance.GetCurrentHandle();
            if (handle is PanelRestoreChoose || handle is PanelBackupLocation)
            {
                btnNext.Text = next;
            }
            if (handle is PanelResult)
            {
                btnNext.Text = finish;
                btnCancel.Text = cancel;
                btnBack.Text = back;
                btnBack.Visible = true;
                btnCancel.Visible = true;
                btnNext.Visible = true;
                swapButtons();
            }
        }

        /// <summary>
        /// Back starts at x 300 and Next at x 421; after a swap Back sits at 421 beside Cancel,
        /// where the hidden Next was, and a second swap restores them.
        /// </summary>
        private void swapButtons()
        {
            Point temp;
            temp = btnBack.Location;
            btnBack.Location = btnNext.Location;
            btnNext.Location = temp;
        }


        private void ProcessFinish()
        {
            // While the work runs, Back and Next are hidden and Cancel is disabled, so the user
            // cannot leave the result page.
            btnBack.Visible = false;
            btnCancel.Enabled = false;
            btnNext.Visible = false;

            try
            {
                // FinishDeal runs off the UI thread, and an exception inside it reaches
                // ProcessDone as e.Error; these catch blocks only cover setting up and starting
                // the worker.
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += new DoWorkEventHandler(FinishDeal);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ProcessDone);
                bw.RunWorkerAsync();
            }
            catch (System.Reflection.TargetInvocationException ati)
            {
                mLog.WriteError("MainForm:ProcessFinish()", ati.Message, null);
            }
            catch (Exception caught)
            {
                mLog.WriteError("MainForm:ProcessFinish()", caught.Message, null);
            }
        }

        /// <summary>
        /// Cancel comes back as Done. On an exception the result page gets the text log path.
        /// Otherwise it gets e.Result, which is empty on success or an HTML log file name on
        /// failure, and Back is shown only on failure.
        /// </summary>
        private void ProcessDone(object sender, RunWorkerCompletedEventArgs e)
        {
            btnCancel.Enabled = true;
            btnCancel.Text = done;
            if (e.Error != null)
            {
                mLog.WriteError("MainForm:ProcessDone()", e.Error.Message, null);
                btnBack.Visible = true;
                swapButtons();
                if (objCurrentHandler is PanelResult)
                    ((PanelResult)objCurrentHandler).EndProcess(mLog.FilePath);
                return;
            }
            if ((string)e.Result != string.Empty)
            {
                btnBack.Visible = true;
                swapButtons();
            }
            if (objCurrentHandler is PanelResult)
                ((PanelResult)objCurrentHandler).EndProcess((string)e.Result);
        }

        /// <summary>
        /// Handles the event when finish is clicked.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Additional event parameter information</param>
        private void FinishDeal(object sender, DoWorkEventArgs e)
        {
            BackupRestore objBackupRestore = new BackupRestore(mLog);
            string result = string.Empty;
            string htmlFileName = string.Empty;

            if (mInfo.Kind == ActivityKind.Backup)
            {
                // Any non-empty result from GetScheduledTask counts as an existing task.
                bool isTaskScheduled = objBackupRestore.GetScheduledTask().Length > 0 ? true : false;

                // With no scheduling choice an existing task is left alone. With a choice that
                // asks for scheduling, ScheduleBackup runs first and its error is only logged,
                // because result is overwritten by StartBackUp below.
                if (_sInfo == null & isTaskScheduled)
                {
                    mLog.WriteInfo("MainForm:Backup", "Scheduled task already set...");
                }
                else if (_sInfo != null && _sInfo.IsScheduled)
                {
                    mLog.WriteInfo("MainForm:Backup", "Scheduling Backup...");
                    result = objBackupRestore.ScheduleBackup(_sInfo);
                    if (result != string.Empty)
                        mLog.WriteError("Scheduling Backup", result, null);
                }
                mLog.WriteInfo("MainForm:Backup", "Starting Backup...");
                result = objBackupRestore.StartBackUp(mInfo);
                // A scheduling choice that declines scheduling deletes the task, but only after a
                // backup that returned an empty string.
                if (_sInfo != null && !_sInfo.IsScheduled && result == string.Empty)
                    objBackupRestore.DeleteTask();
            }
            else if (mInfo.Kind == ActivityKind.Restore)
            {
                mLog.WriteInfo("MainForm:Backup", "Starting Restore...");
                // StartRestore gets DisplayMessage so it can put questions to the user while it
                // runs.
                DisplayMessageDelegate del = new MainForm.DisplayMessageDelegate(DisplayMessage);
                result = objBackupRestore.StartRestore(mInfo, del);
            }

            // Each step reports success as an empty string, so any text here is an error message.
            if (!result.Equals(string.Empty))
            {
                mLog.WriteError("MainForm:" + mInfo.Kind.ToString(), "Error: " + result, null);
                // On failure, the first HTML log file in the list as left by SortNewestFirst is
                // passed on.
                string[] arrLogFiles = Directory.GetFiles(logFolder, "*.html");
                BackupRestore.SortNewestFirst(ref arrLogFiles);
                htmlFileName = arrLogFiles[0];
            }
            
            // Empty on success; ProcessDone reads this to decide whether to show Back.
            e.Result = htmlFileName;
            
        }

        /// <summary>
        /// Displays different types of message.
        /// </summary>
        /// <param name="msg">The message text.</param>
        /// <param name="noOfButtons">Number of buttons to display.</param>
        /// <returns>State of button which is clicked by the user.</returns>
        bool DisplayMessage(string msg, int noOfButtons)
        {
            bool result = false;
            // A count of 1 shows OK only and returns false, and 2 shows OK and Cancel and returns
            // true only for OK. Any other count shows nothing and returns false.
            if (noOfButtons == 1)
            {
                MessageBox.Show(msg, "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                result = false;
            }
            else if (noOfButtons == 2)
            {
                DialogResult choice = MessageBox.Show(msg, "Alert", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (choice == DialogResult.OK)
                    result = true;
                else
                    result = false;
            }
            return result;
        }
		#endregion

		#region Cleanup

		protected override void Dispose(bool disposing)
		{
			// Releases the designer components before the base form cleans up.
			if(disposing && (components!=null))
				components.Dispose();
			base.Dispose(disposing);
		}

		#endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pMain = new Panel();
            this.pnlButtons = new Panel();
            this.btnShowLog = new Button();
            this.btnBack = new Button();
            this.btnNext = new Button();
            this.btnCancel = new Button();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.AutoSize = true;
            this.pMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pMain.Location = new Point(0, 0);
            this.pMain.Margin = new Padding(4);
            this.pMain.Name = "pMain";
            this.pMain.Size = new Size(0, 0);
            this.pMain.TabIndex = 0;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnShowLog);
            this.pnlButtons.Controls.Add(this.btnBack);
            this.pnlButtons.Controls.Add(this.btnNext);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Location = new Point(-3, 398);
            this.pnlButtons.Margin = new Padding(4);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new Size(697, 44);
            this.pnlButtons.TabIndex = 17;
            // 
            // btnShowLog
            // 
            this.btnShowLog.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnShowLog.Location = new Point(15, 9);
            this.btnShowLog.Margin = new Padding(3, 2, 3, 2);
            this.btnShowLog.Name = "btnShowLog";
            this.btnShowLog.Size = new Size(117, 27);
            this.btnShowLog.TabIndex = 18;
            this.btnShowLog.Text = "Show Log...";
            this.btnShowLog.UseVisualStyleBackColor = true;
            this.btnShowLog.Click += new EventHandler(this.btnShowLog_Click);
            // 
            // btnBack
            // 
            this.btnBack.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnBack.Location = new Point(300, 9);
            this.btnBack.Margin = new Padding(3, 2, 3, 2);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(117, 27);
            this.btnBack.TabIndex = 17;
            this.btnBack.Text = back;
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            this.btnNext.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.Location = new Point(421, 9);
            this.btnNext.Margin = new Padding(3, 2, 3, 2);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(117, 27);
            this.btnNext.TabIndex = 16;
            this.btnNext.Text = next;
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new Point(553, 9);
            this.btnCancel.Margin = new Padding(3, 2, 3, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(117, 27);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = cancel;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ClientSize = new Size(691, 442);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pMain);
            this.Margin = new Padding(4);
            this.Name = "MainForm";
            this.Text = "LorriLia Backup and Restore Wizard";
            this.Load += new EventHandler(this.MainForm_Load);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
	}
}
