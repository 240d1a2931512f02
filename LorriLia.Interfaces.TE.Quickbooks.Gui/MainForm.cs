/*
 * Runs a step-by-step wizard that links LorriLia with QuickBooks. Each screen is an IHandler held
 * in a ChainHandler node, and the form keeps currentChainInstance and objCurrentHandler pointing
 * at the screen being shown. Next and Back move along the linked nodes: the handler being entered
 * receives a Request, and its panel is swapped into panel1. From the sync-options screen the form
 * builds a new chain on a BackgroundWorker, either for list export or import, or for mapping
 * followed by timesheet or expense export. It remembers the options node in prevChainInstance so
 * that Back and the finish handlers can return to it. While a worker runs, both panels are
 * disabled and the progress panel is shown until the worker's completion handler restores them.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using LorriLia.Interfaces.Driver.IOC;
using LorriLia.Interfaces.Driver.LorriLia;
using LorriLia.Interfaces.TE.Controls;
using LorriLia.Interfaces.TE.Mapping;
using LorriLia.Tools.Utility;

namespace LorriLia.Interfaces.TE.Quickbooks.Gui
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// ProcessHelpLocation appends this to TEUtil.GetAppBaseDir() to form the path of the
        /// compiled help file opened by the Help button and the Help menu item.
        /// </summary>
        const string HelpFile = "\\\\QB.chm";
        /// <summary>
        /// Node of whichever chain the wizard is on. Navigation, the worker methods that build a
        /// new chain, and the finish handlers all reassign it, so it is shared between the UI
        /// thread and BackgroundWorker threads.
        /// </summary>
        private ChainHandler currentChainInstance;
        /// <summary>
        /// DoNext sets this to the sync-options node before a list, mapping or export chain is
        /// built. Back from the first screen of such a chain restores it, and so does the end of an
        /// export, because those chains have no link back to the main wizard.
        /// </summary>
        private ChainHandler prevChainInstance;
        /// <summary>
        /// Handler whose Request is taken on Next. Normally it is the handler of
        /// currentChainInstance, but in the saved-organization path of DoNext the node moves one
        /// step while this field still holds the OCLogin handler.
        /// </summary>
        private IHandler objCurrentHandler;
        /// <summary>
        /// LorriLia driver. It is created first because the QuickBooks driver, QbDataHelper and
        /// most handlers are given it.
        /// </summary>
        private OCDriver mDriver1;
        /// <summary>
        /// QuickBooks driver, built around mDriver1. Form1_FormClosing closes it once the wizard is
        /// past the welcome and edition screens.
        /// </summary>
        private TEDriver mDriver2;
        private Log mLogger;
        /// <summary>
        /// DoImportParametersToOCFinish sets this to true and DoExportParametersToQBFinish sets it
        /// to false. Export reads it to choose between ExportToOC and ExportToQB.
        /// </summary>
        private Boolean mIsExport2Oc;
        /// <summary>
        /// Carries the result of Validate from the ValidateLogin worker to FinishValidateLogin,
        /// which sets it back to false after reading it.
        /// </summary>
        private bool isLoginValid = false;
        /// <summary>
        /// Logs folder under the application base directory. InitializeLogger adds a trailing
        /// backslash before passing it to the logger.
        /// </summary>
        private string logFileFolder = System.AppDomain.CurrentDomain.BaseDirectory + "//Logs";
        /// <summary>
        /// Text returned by the last list export. FinishListExport treats any non-empty value as an
        /// export that finished with errors.
        /// </summary>
        private string mExportListResult = String.Empty;
        /// <summary>
        /// Set from the QBType setting on load and again on leaving the edition screen. Only the
        /// exact values Online and Local change it, so any other value leaves it as it was. It
        /// decides the shape of every built chain and which timesheet export path runs.
        /// </summary>
        private bool isQuickBooksOnlineEdition = false;
        /// <summary>
        /// Log level handed to QbDataHelper. The constructor replaces it with the first line of
        /// LogLevel.txt when that file exists.
        /// </summary>
        private string mLogLevel = "0";
        /// <summary>
        /// Fetches the mapping data sets and performs the timesheet, expense and list exports.
        /// StartTSExport also reads its cached member and payroll sets.
        /// </summary>
        QbDataHelper dataHelper;
        /// <summary>
        /// Counts timesheet detail rows whose QuickBooks employee creates paychecks from time data
        /// but that have no payroll category. Any non-zero count holds back the export and lets
        /// FinishTSExport move on to the payroll-fix screen.
        /// </summary>
        int mCount = 0;
        /// <summary>
        /// Set to true by each mapping-chain builder. DoMapParametersFinish copies it onto
        /// btnSkipMap's visibility.
        /// </summary>
        private bool mIsShowSkipButton = false;

        /// <summary>
        /// Builds the help button menu, the logger, the drivers and the first chain, logs version
        /// details and then creates the data helper. The order matters: the drivers take mLogger,
        /// the chain handlers take both drivers, and QbDataHelper needs the log level that is read
        /// last.
        /// </summary>
        public MainForm()
        {
            // Creates the controls. It must come first because the lines below wire events on
            // splitButton1 and the chain setup changes pnlTopImg, panel1 and btnResetOC.
            InitializeComponent();

            //Setting Help to the Button.
            this.splitButton1.Click += new EventHandler(this.btnHelp_Click);
            // Clicking the main part of the split button opens help. Its drop-down offers Help,
            // About and Log, each bound to a handler of this form.
            this.splitButton1.SplitMenu = new ContextMenu(
             new MenuItem[] { new MenuItem("Help", this.btnHelp_Click),
                                 new MenuItem("About", this.btnAbout_Click),
                             new MenuItem("Log", this.btnLog_Click) });

            //Initialize Logger
            InitializeLogger();

            // Needs mLogger from the previous step, since both drivers are given it, and must run
            // before InitializeChain because the handlers there take mDriver1 and mDriver2.
            InitializeDrivers();
            mLogger.WriteInfo("MainForm", "Drivers Initialized...");

            // Chooses the welcome or non-welcome chain from the saved setting and sets
            // currentChainInstance. Form1_Load later shows that node's panel.
            InitializeChain();
            mLogger.WriteInfo("MainForm", "Wizard Initialized...");

            // The title carries the file version of the running assembly, which is the same text
            // btnAbout_Click shows.
            this.Text = "LorriLia Connector for QuickBooks... v" + FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;

            mLogger.WriteInfo("MainForm", this.Text);
            mLogger.WriteInfo("MainForm", "Operating System : " + SvcUtil.GetOSVersion());
            mLogger.WriteInfo("MainForm", ".Net Framework Version : " + Environment.Version.ToString());

            // Only the first line of LogLevel.txt is used, and it is kept as text. When the file
            // is missing the level stays "0". An empty file makes ReadLine return null, and that
            // null is what reaches QbDataHelper.
            string file = AppDomain.CurrentDomain.BaseDirectory + "/LogLevel.txt";
            StreamReader objstreamreader = null;
            if (File.Exists(file))
            {
                objstreamreader = new StreamReader(file);
            }
            mLogLevel = objstreamreader != null ? objstreamreader.ReadLine() : "0";

            // Created last so that it receives both drivers and the final log level.
            dataHelper = new QbDataHelper(mDriver1, mDriver2, mLogger, mLogLevel);
        }

        /// <summary>
        /// Shows the same product name and file version that the constructor puts in the title bar.
        /// </summary>
        private void btnAbout_Click(object sender, EventArgs e)
        {
            string AboutMessage = "LorriLia Connector for QuickBooks... v" + FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
            MessageBox.Show(AboutMessage);
        }

        /// <summary>
        /// Shows the application base directory rather than logFileFolder, that is, the folder that
        /// contains the Logs subfolder.
        /// </summary>
        private void btnLog_Click(object sender, EventArgs e)
        {
            MessageBox.Show(String.Format("Log Folder: {0}",AppDomain.CurrentDomain.BaseDirectory));
        }

        private void InitializeLogger()
        {
            string EntryLoggerPath = AppDomain.CurrentDomain.BaseDirectory + "\\Logger.xml";
            // Logger settings come from Logger.xml next to the executable. Entries are written
            // under logFileFolder and tagged with the current Windows user name.
            mLogger = new Log(EntryLoggerPath, String.Format("{0}\\",logFileFolder), "QuickBooksIntegration", Environment.UserName);
        }

        /// <summary>
        /// The isShowWelcomeScreen setting decides whether the wizard opens on the welcome page.
        /// DoNext turns it off from the welcome page itself, and Reset All Data turns it back on.
        /// </summary>
        private void InitializeChain()
        {
            bool showWelcomePage = Properties.Settings.Default.isShowWelcomeScreen;
            if (showWelcomePage)
            {
                CreateWelcomeChain();
            }
            else
            {
                CreateNonWelcomeChain();              
            }
        }

        private void CreateWelcomeChain()
        {
            // The welcome chain runs welcome, edition, LorriLia login, organization, sync options.
            // The header is hidden and panel1 is moved to the top so the welcome page fills the
            // form.
            ChainHandler welcomeHandler = new ChainHandler(new WelComescr("QuickBooks"));
            ChainHandler qbLocation = new ChainHandler(new QBLocation(TEData.Filter, mDriver2, mLogger));
            ChainHandler ocLogin = new ChainHandler(new OCLogin(mDriver1, mLogger));
            ChainHandler ocOrg = new ChainHandler(new OCOrg(mDriver1, mLogger));
            ChainHandler syncOption = new ChainHandler(new SyncOptions());

            welcomeHandler.AddNext(qbLocation);
            qbLocation.AddNext(ocLogin);
            ocLogin.AddNext(ocOrg);
            ocOrg.AddNext(syncOption);
            
            currentChainInstance = welcomeHandler;
            // The header strip comes back when DoNext leaves the welcome page, or it is hidden
            // again when Back returns from the edition screen to the welcome page.
            pnlTopImg.Visible = false;
            panel1.Location = new Point(0, 0);
            btnResetOC.Visible = false;
        }
 
        /// <summary>
        /// Same chain as the welcome one but starting at the edition screen. The header is shown,
        /// panel1 sits below it at 71 pixels, and Reset All Data is offered from the start.
        /// </summary>
        private void CreateNonWelcomeChain()
        {
            ChainHandler qbLocation = new ChainHandler(new QBLocation(TEData.Filter, mDriver2, mLogger));
            ChainHandler ocLogin = new ChainHandler(new OCLogin(mDriver1, mLogger));
            ChainHandler ocOrg = new ChainHandler(new OCOrg(mDriver1, mLogger));
            ChainHandler syncOption = new ChainHandler(new SyncOptions());


            qbLocation.AddNext(ocLogin);
            ocLogin.AddNext(ocOrg);
            ocOrg.AddNext(syncOption);

            currentChainInstance = qbLocation;
            btnResetOC.Visible = true;
            pnlTopImg.Visible = true;
            panel1.Location = new Point(0, 71);
           
        }

        /// <summary>
        /// OCDriver must exist before TEDriver, which is built around it.
        /// </summary>
        private void InitializeDrivers()
        {
            mDriver1 = new OCDriver(mLogger);
            mDriver2 = new TEDriver(mDriver1, mLogger);
        }

        /// <summary>
        /// Shows the first node's panel, disables Back because nothing comes before the first
        /// screen, sets the heading, and reads the saved edition type.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            panel1.Controls.Clear();
            objCurrentHandler = currentChainInstance.GetCurrentHandle();
            panel1.Controls.Add(objCurrentHandler.GetPanel());
            btnPrevious.Enabled = false;
            ProcessHeading(currentChainInstance);
            // Reads the stored edition so a returning user has the right value before passing the
            // edition screen. DoNext reads it again when that screen is left.
            if (Properties.Settings.Default.QBType == "Online")
            {
                isQuickBooksOnlineEdition = true;
            }
            else if (Properties.Settings.Default.QBType == "Local")
            {
                isQuickBooksOnlineEdition = false;
            }
        }

        /// <summary>
        /// Logs a user-initiated close, then closes the QuickBooks session through mDriver2.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                mLogger.WriteEvent("MainForm", "User selected to exit the wizard.");
            }
            // Closing from the welcome or edition screen returns before CloseQB. The session is
            // closed only once the wizard has moved past those screens. If closing fails, the
            // error is logged and the form still closes.
            if (currentChainInstance.GetCurrentHandle() is QBLocation || currentChainInstance.GetCurrentHandle() is WelComescr)
            {
                return;
            }
            mLogger.WriteInfo("MainForm", "End QuickBooks Session and close Connection to QuickBooks.");
            try
            {
                mDriver2.CloseQB();
            }
            catch (Exception ex)
            {
                mLogger.WriteError("MainForm", "Error occurred while closing QuickBooks. \r\nError: " + ex.Message, null);
            }
            
        }

        /// <summary>
        /// Moves one node forward. The Request built by the screen being left is handed to the next
        /// handler, whose panel is then shown. A null Request, or no next node, keeps the wizard
        /// where it is. After each step Back is enabled and the mapping file is saved.
        /// </summary>
        private void DoCommonProcessNext()
        {
            if (currentChainInstance.GetNext() != null)
            {
                Request request = objCurrentHandler.GetRequest();
                if (request != null)
                {
                    currentChainInstance = currentChainInstance.GetNext();
                    objCurrentHandler = currentChainInstance.GetCurrentHandle();
                    objCurrentHandler.ProcessRequest(request);
                    LoadPanel();
                    btnPrevious.Enabled = true;
                    SaveMapping();
                }
            }
        }

        /// <summary>
        /// Moves back one node and gives that handler the Request it builds itself. The earlier
        /// screen is therefore refreshed from its own state, not from the screen being left.
        /// </summary>
        private void DoCommonProcessPrevious()
        {
            if (currentChainInstance.GetPrevious() != null)
            {
                currentChainInstance = currentChainInstance.GetPrevious();
                objCurrentHandler = currentChainInstance.GetCurrentHandle();
                objCurrentHandler.ProcessRequest(objCurrentHandler.GetRequest());
                LoadPanel();
            }
        }

        /// <summary>
        /// Runs the move from the date-range screen to the selection screen on a worker. Both
        /// panels stay disabled and the progress panel stays visible until DoFillTimeSheetsFinish
        /// runs.
        /// </summary>
        private void ProcessFillTimeSheets()
        {
            DoDisableControls();
            pnlProgress.Visible = true;

            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork                   += new DoWorkEventHandler(DoFillTimeSheets);
            worker.RunWorkerCompleted       += new RunWorkerCompletedEventHandler(DoFillTimeSheetsFinish);
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread. It advances to the selection node the same way
        /// DoCommonProcessNext does, but without touching controls. Any exception is logged, and
        /// the completion handler still runs.
        /// </summary>
        private void DoFillTimeSheets(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (currentChainInstance.GetNext() != null)
                {
                    Request request = objCurrentHandler.GetRequest();
                    if (request != null)
                    {
                        currentChainInstance = currentChainInstance.GetNext();
                        objCurrentHandler = currentChainInstance.GetCurrentHandle();
                        objCurrentHandler.ProcessRequest(request);
                        // Props.IsTimeSheetEmpty is read straight after ProcessRequest, so the
                        // loading done by the selection handler decides it. When it is set, the
                        // node steps back to the date range with the same Request, and the user
                        // stays on the criteria screen.
                        if (Props.IsTimeSheetEmpty)
                        {
                            currentChainInstance = currentChainInstance.GetPrevious();
                            objCurrentHandler = currentChainInstance.GetCurrentHandle();
                            objCurrentHandler.ProcessRequest(request);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mLogger.WriteError("MainFrom : DoFillTimesheets", ex.Message, null);
            }

        }

        /// <summary>
        /// Runs back on the UI thread. With nothing to export, Next is kept; otherwise Next is
        /// hidden and Sync takes its place. A selection handler fills its child controls here
        /// rather than on the worker, and then the panel, heading and controls are restored.
        /// </summary>
        private void DoFillTimeSheetsFinish(object sender, RunWorkerCompletedEventArgs e)
        {
            pnlProgress.Visible = false;
            if (Props.IsTimeSheetEmpty)
            {
                // Only options 3 and 4 show a message. Any other option that reaches here with an
                // empty result shows none.
                if (Props.SyncOption == 3)
                {
                    MessageBox.Show("No Timesheet to export.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (Props.SyncOption == 4)
                {
                    MessageBox.Show("No Expenses to export.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                btnNext.Visible = true;
                btnSync.Visible = false;
            }
            else
            {
                btnNext.Visible = false;
                // Sync takes Next's exact location, so the button the user presses stays in the
                // same spot.
                Point p = btnNext.Location;
                btnSync.Location = p;
                btnSync.Visible = true;
            }
            if (currentChainInstance.GetCurrentHandle() is SelectTS)
            {
                SelectTS selecttsHandle = (SelectTS)currentChainInstance.GetCurrentHandle();
                selecttsHandle.FillChildControls();
            }
            if (currentChainInstance.GetCurrentHandle() is SelectEXP)
            {
                SelectEXP selectexpHandle = (SelectEXP)currentChainInstance.GetCurrentHandle();
                selectexpHandle.FillChildControls();
            }

            LoadPanel();
            btnPrevious.Enabled = true;
            // Saves the mapping once the selection screen appears, matching what
            // DoCommonProcessNext does after a forward step.
            SaveMapping();
            ProcessHeading(currentChainInstance);
            DoEnableControls();
        }

        /// <summary>
        /// Builds the mapping chain on a worker because it fetches many data sets from both
        /// systems. DoMapParametersFinish shows the first screen of the new chain.
        /// </summary>
        private void ProcessMapParameters()
        {
            DoDisableControls();
            pnlProgress.Visible = true;

            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(DoMapParameters);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(DoMapParametersFinish);
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Option 4 builds the expense chain, and option 3 on QuickBooks Online builds the shorter
        /// timesheet chain. Every other option, including 5 and 6 on either edition, builds the
        /// desktop timesheet chain. If a build throws, currentChainInstance still points at the
        /// sync-options node, and DoMapParametersFinish reloads that screen.
        /// </summary>
        private void DoMapParameters(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (Props.SyncOption == 4)
                {
                    CreateQuickBooksExpenseChain();
                }
                else
                {
                    if (isQuickBooksOnlineEdition && Props.SyncOption == 3)
                    {
                        CreateQuickBooksOnlineEditionTimesheetChain();
                    }else
                    {
                        CreateQuickBooksTimesheetChain();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n\rPlease refer log for more details.");
                mLogger.WriteError("MainForm : DoMapParameters", "Map Parameters Error : " + ex.Message, null);
            }

        }

        // This method is called for timesheets when QB Edition is not QuickBooks Online.
        private void CreateQuickBooksTimesheetChain()
        {
            try
            {
                mLogger.WriteInfo("MainForm", "Fetching Data From LorriLia and QuickBooks for Mappping.");
                // All data sets are read before any handler is built, so a failing fetch leaves
                // currentChainInstance as it was.
                DataSet ocAccountsDs        = dataHelper.GetLorriLiaAccounts();
                DataSet ocProjectsDs        = dataHelper.GetLorriLiaProjects();
                DataSet ocEmployeesDs       = dataHelper.GetLorriLiaEmployees();
                DataSet ocPayrollDs         = dataHelper.GetOCPayroll();
                DataSet ocSvcItemDs         = dataHelper.GetLorriLiaServiceItems();
                DataSet qbAccountsDS        = dataHelper.GetQuickBooksAccounts();
                DataSet qbProjectsDS        = dataHelper.GetQuickBooksProjects();
                DataSet qbEmployeesDs       = dataHelper.GetQuickBooksEmployees();
                DataSet qbSvcItemDS         = dataHelper.GetQuickBooksServiceItems();
                DataSet qbPayrollDs         = dataHelper.GetQBPayroll();
                DataSet allPayRolsDs        = dataHelper.GetAllQbPayrols();
                // Raw QuickBooks account data, given to SetPayroll together with the full payroll
                // list.
                DataSet qbAcctDataDs        = mDriver2.GetDataSet(SvcUtil.TYPE_ACCOUNT_DATA, -1, String.Empty, String.Empty, String.Empty, -1);

                // isTimesheet = true selects the timesheet form of the date screen; the expense
                // chain sets it to false.
                DateRange dateRange = new DateRange { isTimesheet = true };
                MapAcct mapAccounts = new MapAcct(ocAccountsDs, qbAccountsDS, mLogger, "QuickBooks");
                MapProj mapProjects = new MapProj(ocProjectsDs, qbProjectsDS, mLogger, "QuickBooks");
                MapEmp mapEmployees = new MapEmp(ocEmployeesDs, qbEmployeesDs, mLogger, "QuickBooks");
                MapSvcItem mapSvcItems = new MapSvcItem(ocSvcItemDs, qbSvcItemDS, mLogger, "QuickBooks");
                // Payroll mapping receives the LorriLia payroll set and both QuickBooks payroll
                // sets, the one from GetAllQbPayrols and the one from GetQBPayroll.
                MapPayroll mapPayRolls = new MapPayroll(ocPayrollDs, allPayRolsDs, qbPayrollDs, mLogger, "QuickBooks");
                SetPayroll setPayroll = new SetPayroll(allPayRolsDs, qbAcctDataDs, mDriver2, mLogger);
                SelectTS timesheets = new SelectTS(mDriver1, mDriver2, mLogger);

                ChainHandler accountHandler = new ChainHandler(mapAccounts);
                ChainHandler projectHandler = new ChainHandler(mapProjects);
                ChainHandler employHandler = new ChainHandler(mapEmployees);
                ChainHandler svcitemsHandler = new ChainHandler(mapSvcItems);
                ChainHandler dateHandler = new ChainHandler(dateRange);
                ChainHandler mapPayRollHandler = new ChainHandler(mapPayRolls);
                ChainHandler timesheetsHandler = new ChainHandler(timesheets);
                ChainHandler payRolltimesheetsHandler = new ChainHandler(setPayroll);

                // Screen order is accounts, projects, employees, service items, payroll, date
                // range, timesheet selection, and finally the payroll-fix screen. FinishTSExport
                // reaches that last screen only when mCount is above zero.
                accountHandler.AddNext(projectHandler);
                projectHandler.AddNext(employHandler);
                employHandler.AddNext(svcitemsHandler);
                svcitemsHandler.AddNext(mapPayRollHandler);
                mapPayRollHandler.AddNext(dateHandler);
                dateHandler.AddNext(timesheetsHandler);
                timesheetsHandler.AddNext(payRolltimesheetsHandler);
                
                // Replaces the sync-options node. prevChainInstance, set in DoNext, is the only
                // way back to it.
                currentChainInstance = accountHandler;

                // DoMapParametersFinish reads this on the UI thread to show Skip.
                mIsShowSkipButton = true;
            }
            catch (Exception ex)
            {
                throw ex;             
            }

        }

        // This method is called when QB Edition is QuickBooks Online and sync option is timesheets.
        private void CreateQuickBooksOnlineEditionTimesheetChain()
        {
            try
            {
                // The Online timesheet chain matches the desktop one but has no payroll data, no
                // payroll mapping screen and no payroll-fix screen after selection.
                mLogger.WriteInfo("MainForm", "Fetching Data From LorriLia and QuickBooks for Mappping.");
                DataSet ocAccountsDs = dataHelper.GetLorriLiaAccounts();
                DataSet ocProjectsDs = dataHelper.GetLorriLiaProjects();
                DataSet ocEmployeesDs = dataHelper.GetLorriLiaEmployees();
                DataSet ocSvcItemDs = dataHelper.GetLorriLiaServiceItems();
                DataSet qbAccountsDS = dataHelper.GetQuickBooksAccounts();
                DataSet qbProjectsDS = dataHelper.GetQuickBooksProjects();
                DataSet qbEmployeesDs = dataHelper.GetQuickBooksEmployees();
                DataSet qbSvcItemDS = dataHelper.GetQuickBooksServiceItems();

                DateRange dateRange = new DateRange { isTimesheet = true };
                MapAcct mapAccounts = new MapAcct(ocAccountsDs, qbAccountsDS, mLogger, "QuickBooks");
                MapProj mapProjects = new MapProj(ocProjectsDs, qbProjectsDS, mLogger, "QuickBooks");
                MapEmp mapEmployees = new MapEmp(ocEmployeesDs, qbEmployeesDs, mLogger, "QuickBooks");
                MapSvcItem mapSvcItems = new MapSvcItem(ocSvcItemDs, qbSvcItemDS, mLogger, "QuickBooks");
                SelectTS timesheets = new SelectTS(mDriver1, mDriver2, mLogger);

                ChainHandler accountHandler = new ChainHandler(mapAccounts);
                ChainHandler projectHandler = new ChainHandler(mapProjects);
                ChainHandler employHandler = new ChainHandler(mapEmployees);
                ChainHandler svcitemsHandler = new ChainHandler(mapSvcItems);
                ChainHandler dateHandler = new ChainHandler(dateRange);
                ChainHandler timesheetsHandler = new ChainHandler(timesheets);

                accountHandler.AddNext(projectHandler);
                projectHandler.AddNext(employHandler);
                employHandler.AddNext(svcitemsHandler);
                svcitemsHandler.AddNext(dateHandler);
                // Selection is the last node here, with no payroll-fix node after it.
                dateHandler.AddNext(timesheetsHandler);


                currentChainInstance = accountHandler;

                mIsShowSkipButton = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        // This method is called when sync option is expenses
        private void CreateQuickBooksExpenseChain()
        {
            try
            {
                // The expense chain runs accounts, projects, employees, expense types, payment
                // methods, date range, expense selection. Service items and payroll play no part
                // in it.
                mLogger.WriteInfo("MainForm", "Fetching Data From LorriLia and QuickBooks for Mappping.");
                DataSet ocAccountsDs        = dataHelper.GetLorriLiaAccounts();
                DataSet ocProjectsDs        = dataHelper.GetLorriLiaProjects();
                DataSet ocEmployeesDs       = dataHelper.GetLorriLiaEmployees();
                DataSet ocExpenseTypesDs    = dataHelper.GetLorriLiaExpenseTypes();
                DataSet ocPayMethodsDs      = dataHelper.GetLorriLiaPayMethods();
                DataSet qbAccountsDS        = dataHelper.GetQuickBooksAccounts();
                DataSet qbProjectsDS        = dataHelper.GetQuickBooksProjects();
                DataSet qbEmployeesDs       = dataHelper.GetQuickBooksEmployees();
                DataSet qbExpenseTypesDs    = dataHelper.GetQuickBooksExpenseTypes();
                DataSet qbPayMethodsDs      = dataHelper.GetQuickBooksPayMethods();

                // false switches the date screen to expense criteria, as opposed to the timesheet
                // chains.
                DateRange dateRange = new DateRange { isTimesheet = false };
                MapAcct mapAccounts = new MapAcct(ocAccountsDs, qbAccountsDS, mLogger, "QuickBooks");
                MapProj mapProjects = new MapProj(ocProjectsDs, qbProjectsDS, mLogger, "QuickBooks");
                MapEmp mapEmployees = new MapEmp(ocEmployeesDs, qbEmployeesDs, mLogger, "QuickBooks");
                MapExpTypes mapExpTypes = new MapExpTypes(ocExpenseTypesDs, qbExpenseTypesDs, mLogger, "QuickBooks");
                MapPayMethods mapPayMethods = new MapPayMethods(ocPayMethodsDs, qbPayMethodsDs, mLogger, "QuickBooks");
                SelectEXP expenses = new SelectEXP(mDriver1, mDriver2, mLogger);

                ChainHandler accountHandler = new ChainHandler(mapAccounts);
                ChainHandler projectHandler = new ChainHandler(mapProjects);
                ChainHandler employHandler = new ChainHandler(mapEmployees);
                ChainHandler expTypesHandler = new ChainHandler(mapExpTypes);
                ChainHandler payMethHandler = new ChainHandler(mapPayMethods);
                ChainHandler dateHandler = new ChainHandler(dateRange);
                ChainHandler expensesHandler = new ChainHandler(expenses);

                accountHandler.AddNext(projectHandler);
                projectHandler.AddNext(employHandler);
                employHandler.AddNext(expTypesHandler);
                expTypesHandler.AddNext(payMethHandler);                
                payMethHandler.AddNext(dateHandler);
                dateHandler.AddNext(expensesHandler);

                currentChainInstance = accountHandler;
                mIsShowSkipButton = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Runs on the UI thread. It shows the first node of the new chain, or the sync-options
        /// screen again if the build failed. Skip visibility comes from mIsShowSkipButton. The
        /// first handler is given its own Request because there is no earlier screen in this chain
        /// to take one from.
        /// </summary>
        private void DoMapParametersFinish(object sender, RunWorkerCompletedEventArgs e)
        {
            pnlProgress.Visible = false;
            DoEnableControls();
            btnSkipMap.Visible = mIsShowSkipButton;
            objCurrentHandler = currentChainInstance.GetCurrentHandle();
            objCurrentHandler.ProcessRequest(objCurrentHandler.GetRequest());
            LoadPanel();
            ProcessHeading(currentChainInstance);
        }

        /// <summary>
        /// List import into LorriLia: QuickBooks lists are read on a worker, and a chain of export
        /// handlers is built and fed with QuickBooks data.
        /// </summary>
        private void ProcessImportParametersToOC()
        {
            DoDisableControls();
            pnlProgress.Visible = true;

            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(DoImportParametersToOC);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(DoImportParametersToOCFinish);
            worker.RunWorkerAsync();
        }

        private void DoImportParametersToOC(object sender, DoWorkEventArgs e)
        {
            try
            {
                mLogger.WriteInfo("MainForm", "Fetching Export Data From QuickBooks.");
                DataSet qbAccountsDS    = mDriver2.GetDataSet(SvcUtil.SVC_TYPE_ACCOUNT, -1, String.Empty, String.Empty, String.Empty, -1);
                DataSet qbProjectsDS    = mDriver2.GetDataSet(SvcUtil.SVC_TYPE_PROJECT, -1, String.Empty, String.Empty, String.Empty, -1);
                DataSet qbEmployeesDs   = mDriver2.GetDataSet(SvcUtil.SVC_TYPE_MEMBER, -1, String.Empty, String.Empty, String.Empty, -1);
                DataSet qbSvcItemsDS    = mDriver2.GetDataSet(SvcUtil.SVC_TYPE_SERVICE_ITEM, -1, String.Empty, String.Empty, String.Empty, -1);
                // An empty DataSet goes to the service item and payroll handlers here. In the
                // QuickBooks direction those handlers receive QuickBooks account data instead.
                DataSet OCentityAccDS   = new DataSet();

                // The trailing true marks each handler as importing into LorriLia;
                // DoExportParametersToQB passes false.
                ChainHandler accountHandler = new ChainHandler(new ExportAcct(mDriver1, qbAccountsDS, qbProjectsDS,true));
                ChainHandler employeeHandler = new ChainHandler(new ExportEmp(mDriver1, qbEmployeesDs,true));
                ChainHandler svcItemHandler = new ChainHandler(new ExportSvcItem(mDriver1, qbSvcItemsDS, OCentityAccDS, true));

                // Desktop puts a payroll screen between service items and expense types. Online
                // goes straight from service items to expense types.
                if (!isQuickBooksOnlineEdition)
                {
                    DataSet qbPayrollDs = mDriver2.GetDataSet(SvcUtil.SVC_TYPE_PAYROLL, -1, String.Empty, String.Empty, String.Empty, -1);
                    DataSet qbExpTypesDs = mDriver2.GetDataSet(SvcUtil.SVC_TYPE_EXPENSE_TYPE, -1, String.Empty, String.Empty, String.Empty, -1);

                    ChainHandler payrollHandler = new ChainHandler(new ExportPayroll(mDriver1, qbPayrollDs, OCentityAccDS, true));
                    ChainHandler expTypesHandler = new ChainHandler(new ExportExpTypes(mDriver1, qbExpTypesDs, true));

                    accountHandler.AddNext(employeeHandler);
                    employeeHandler.AddNext(svcItemHandler);
                    svcItemHandler.AddNext(payrollHandler);
                    payrollHandler.AddNext(expTypesHandler);

                }else
                {
                    DataSet qbExpTypesDs = mDriver2.GetDataSet(SvcUtil.SVC_TYPE_EXPENSE_TYPE, -1, String.Empty, String.Empty, String.Empty, -1);

                    ChainHandler expTypesHandler = new ChainHandler(new ExportExpTypes(mDriver1, qbExpTypesDs, true));

                    accountHandler.AddNext(employeeHandler);
                    employeeHandler.AddNext(svcItemHandler);
                    svcItemHandler.AddNext(expTypesHandler);
                }

                currentChainInstance = accountHandler;

            }
            catch (Exception ex)
            {
                // On failure currentChainInstance is still the sync-options node, so the finish
                // handler reloads that screen with the import direction set.
                MessageBox.Show("Unable to get data from QuickBooks. \nPlease refer log for more details");
                mLogger.WriteError("MainForm : DoExportParametersToQB", "Unable to get data from QuickBooks. Error: " + ex.Message, null);
            }
        }

        private void DoImportParametersToOCFinish(object sender, RunWorkerCompletedEventArgs e)
        {
            // This flag decides the headings and the result messages for the list chain that
            // follows. false means to QuickBooks, true means into LorriLia.
            mIsExport2Oc = true;
            btnResetOC.Visible = false;
            // Back stays enabled because Back from the first list screen returns straight to
            // prevChainInstance.
            btnPrevious.Enabled = true;
            objCurrentHandler = currentChainInstance.GetCurrentHandle();
            objCurrentHandler.ProcessRequest(objCurrentHandler.GetRequest());
            LoadPanel();
            pnlProgress.Visible = false;
            DoEnableControls();
            ProcessHeading(currentChainInstance);
        }

        private void ProcessExportParametersToQB()
        {
            DoDisableControls();
            pnlProgress.Visible = true;
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(DoExportParametersToQB);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(DoExportParametersToQBFinish);
            worker.RunWorkerAsync();

        }

        /// <summary>
        /// Reads LorriLia lists plus QuickBooks account data and builds the same chain shape as the
        /// import path, with the direction flag set to false.
        /// </summary>
        private void DoExportParametersToQB(object sender, DoWorkEventArgs e)
        {
            try
            {
                mLogger.WriteInfo("MainForm", "Fetching Export Data From LorriLia.");
                DataSet ocAccountsDs        = mDriver1.GetDataSet(SvcUtil.SVC_TYPE_ACCOUNT, -1, String.Empty, String.Empty, String.Empty, -1);
                DataSet ocProjectsDs        = mDriver1.GetDataSet(SvcUtil.SVC_TYPE_PROJECT, -1, String.Empty, String.Empty, String.Empty, -1);
                DataSet ocEmployeesDs       = mDriver1.GetDataSet(SvcUtil.SVC_TYPE_MEMBER, -1, String.Empty, String.Empty, String.Empty, -1);
                DataSet ocSvcItemDs         = mDriver1.GetDataSet(SvcUtil.SVC_TYPE_SERVICE_ITEM, -1, String.Empty, String.Empty, String.Empty, -1);
                // QuickBooks account data is passed to the service item and payroll handlers of
                // this chain.
                DataSet qbAcctDataDs        = mDriver2.GetDataSet(SvcUtil.TYPE_ACCOUNT_DATA, -1, String.Empty, String.Empty, String.Empty, -1);

                ChainHandler accountHandler     = new ChainHandler(new ExportAcct(mDriver1, ocAccountsDs, ocProjectsDs,false));
                ChainHandler employeeHandler    = new ChainHandler(new ExportEmp(mDriver1, ocEmployeesDs,false));
                ChainHandler svcItemHandler     = new ChainHandler(new ExportSvcItem(mDriver1, ocSvcItemDs, qbAcctDataDs, false));

                if (!isQuickBooksOnlineEdition)
                {
                    DataSet ocPayrollDs = mDriver1.GetDataSet(SvcUtil.SVC_TYPE_PAYROLL, -1, String.Empty, String.Empty, String.Empty, -1);
                    DataSet ocExpTypesDs = mDriver1.GetDataSet(SvcUtil.SVC_TYPE_EXPENSE_TYPE, -1, String.Empty, String.Empty, String.Empty, -1);

                    ChainHandler payrollHandler = new ChainHandler(new ExportPayroll(mDriver1, ocPayrollDs, qbAcctDataDs, false));
                    ChainHandler expTypesHandler = new ChainHandler(new ExportExpTypes(mDriver1, ocExpTypesDs, false));


                    accountHandler.AddNext(employeeHandler);
                    employeeHandler.AddNext(svcItemHandler);
                    svcItemHandler.AddNext(payrollHandler);
                    payrollHandler.AddNext(expTypesHandler);

                }else
                {
                    DataSet ocExpTypesDs = mDriver1.GetDataSet(SvcUtil.SVC_TYPE_EXPENSE_TYPE, -1, String.Empty, String.Empty, String.Empty, -1);
                    // Online needs a detail account type on each expense type, and it is added
                    // before the handler sees the rows.
                    ocExpTypesDs = getExpTypesforQBOE(ocExpTypesDs);
                    ChainHandler expTypesHandler = new ChainHandler(new ExportExpTypes(mDriver1, ocExpTypesDs, false));

                    accountHandler.AddNext(employeeHandler);
                    employeeHandler.AddNext(svcItemHandler);
                    svcItemHandler.AddNext(expTypesHandler);

                }
                       
                currentChainInstance = accountHandler;
            
            }
            catch(Exception ex)
            {
                MessageBox.Show("Unable to get data from lorrilia. \nPlease refer log for more details");
                mLogger.WriteError("MainForm : DoExportParametersToQB", "Unable to get data from lorrilia. Error: " + ex.Message, null);
            }
        }

       // method to set detailAccountType for Quickbooks Online
        private DataSet getExpTypesforQBOE(DataSet ExpTypesDs)
        {
            // Adds a DetailAccountType column to the first table and fills it from expenseTypeId.
            // The set is changed in place and then returned. Calling this twice on the same set
            // would throw, because Add rejects a column name that already exists.
            ExpTypesDs.Tables[0].Columns.Add("DetailAccountType");
            foreach (DataRow eachrow in ExpTypesDs.Tables[0].Rows)
            {

                // A DBNull id makes Convert.ToInt32 throw InvalidCastException, which ends in
                // DoExportParametersToQB's catch. Example: id 101 gets Utilities and id 104 gets
                // EntertainmentMeals. An unlisted id such as 42 falls to OtherMiscExpense, the
                // same value ids 6 and 107 get.
                switch (Convert.ToInt32(eachrow["expenseTypeId"]))
                {
                    case 1: 
                        eachrow["DetailAccountType"] = "Travel";
                        break;
                    case 2:
                        eachrow["DetailAccountType"] = "RentOrLeaseOfBuildings";
                        break;
                    case 3:
                        eachrow["DetailAccountType"] = "Auto";
                        break;
                    case 4:
                        eachrow["DetailAccountType"] = "Auto";
                        break;
                    case 5:
                    case 101:
                    case 103:
                        eachrow["DetailAccountType"] = "Utilities";
                        break;
                    case 6:
                    case 107:
                        eachrow["DetailAccountType"] = "OtherMiscExpense";
                        break;
                    case 102:
                        eachrow["DetailAccountType"] = "TaxesPaid";
                        break; 
                    case 104:
                        eachrow["DetailAccountType"] = "EntertainmentMeals";
                        break;
                    case 105:
                        eachrow["DetailAccountType"] = "SuppliesAndMaterials";
                        break;
                    case 106:
                        eachrow["DetailAccountType"] = "Entertainment";
                        break;
                    default:
                        eachrow["DetailAccountType"] = "OtherMiscExpense";
                        break;
                }
      
            }

            return ExpTypesDs;
        }

        /// <summary>
        /// Clears the direction flag so that headings and messages speak of exporting to
        /// QuickBooks. It then shows the first list screen, fed with its own Request.
        /// </summary>
        private void DoExportParametersToQBFinish(object sender, RunWorkerCompletedEventArgs e)
        {
            mIsExport2Oc = false;
            btnPrevious.Enabled = true;
            btnResetOC.Visible = false;
            objCurrentHandler = currentChainInstance.GetCurrentHandle();
            objCurrentHandler.ProcessRequest(objCurrentHandler.GetRequest());
            LoadPanel();
            pnlProgress.Visible = false;
            DoEnableControls();
            ProcessHeading(currentChainInstance);
        }

        /// <summary>
        /// Login and edition screens are validated on a worker. Every other screen validates inline
        /// and stays where it is when Validate returns false.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {

            if (objCurrentHandler is OCLogin || objCurrentHandler is QBLocation)
            {
                DoDisableControls();
                pnlProgress.Visible = true;

                //spawning a new thread as a background worker, to avoid locking the UI interface;
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(ValidateLogin);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(FinishValidateLogin);
                worker.RunWorkerAsync();
            }
            else
            {
                if (objCurrentHandler.Validate())
                {
                    DoNext();
                }
                else
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread and stores the outcome in isLoginValid for FinishValidateLogin
        /// to read.
        /// </summary>
        private void ValidateLogin(object s, DoWorkEventArgs args)
        {
            isLoginValid = objCurrentHandler.Validate();

            if (objCurrentHandler is OCLogin)
            {
                if (isLoginValid == true)
                {
                    bool isFirstTimeLogin = false;
                    string OrgID = Properties.Settings.Default.OrgID;
                    string OrgName = Properties.Settings.Default.OrgName;
                    if (OrgID.Equals(String.Empty) || OrgName.Equals(String.Empty))
                    {
                        isFirstTimeLogin = true;
                    }
                }
            }
        }

        /// <summary>
        /// Advances only on a valid result, then resets the flag so the next click starts from
        /// false. It also re-enables the controls that btnNext_Click disabled.
        /// </summary>
        private void FinishValidateLogin(object s, RunWorkerCompletedEventArgs args)
        {
            if (isLoginValid == true)
            {
                DoNext();
            }
            isLoginValid = false;
            DoEnableControls();
            pnlProgress.Visible = false;
        }

        /// <summary>
        /// Reads the first row of a LorriLia system data set and decides whether this add-in may
        /// run. An empty required version fails, and an express evaluation passes with a warning.
        /// Express without evaluation fails. Any other edition passes only when the add-in's major
        /// version matches the required one. isFirstTimeLogin only decides whether a version
        /// mismatch is shown in a message box as well as logged.
        /// </summary>
        private bool CheckSystemInfo(bool isFirstTimeLogin)
        {
            DataSet systemData = mDriver1.GetDataSet(30, -1, String.Empty, String.Empty, String.Empty, -1);
            // An empty table makes Rows[0] throw IndexOutOfRangeException, and a DBNull in any
            // cast column throws InvalidCastException. Neither is caught here.
            DataRow systemRow = systemData.Tables[0].Rows[0];

            bool isExpress = (bool)systemRow["isExpress"];
            bool isEvaluation = (bool)systemRow["isEvaluation"];
            string serialNumber = (string)systemRow["serialNumber"];
            string productName = (string)systemRow["productName"];
            string requiredQuickBooksVersion = (string)systemRow["quickBooksVersion"];
            string ocVersion = (string)systemRow["productVersion"];

            // An empty required version means LorriLia does not support this integration, and the
            // check stops here.
            if (String.IsNullOrEmpty(requiredQuickBooksVersion))
            {
                string Msg1 = "QuickBooks Integration is not supported for this version of LorriLia. Install newer version of LorriLia. Please contact LorriLia for more details.";
                MessageBox.Show(Msg1, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The LorriLia details are saved before the edition checks, so they are stored even
            // when the check fails.
            Properties.Settings.Default.OCSerialNo = serialNumber;
            Properties.Settings.Default.OCProductName = productName;
            Properties.Settings.Default.OCVersion = ocVersion;
            Properties.Settings.Default.Save();

            // Express plus evaluation warns but still returns true, so the integration works
            // during evaluation.
            if (isExpress & isEvaluation)
            {
                string Msg1 = "QuickBooks Integration is not supported for Express Users. During evaluation this feature will work but will stop working when permanent license is issued. Please contact LorriLia for more details.";
                MessageBox.Show(Msg1, "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }

            else if (isExpress && !isEvaluation)
            {
                string Msg1 = "QuickBooks Integration is not supported in the express edition. You may either upgrade LorriLia to the Professional or Premium edition.";
                MessageBox.Show(Msg1, "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            else
            {
                string onlyMajorAssemblyVersion = TEUtil.GetAssemblyOnlyMajorVersion();
                // Apart from express, the add-in's major version must exactly equal the version
                // LorriLia asks for. On a first login this is also shown to the user.
                if (!onlyMajorAssemblyVersion.Equals(requiredQuickBooksVersion))
                {
                    string Msg1 = "QuickBooks Integration Version doesn't work with the LorriLia URL you have selected. Please change AddIn version to " + requiredQuickBooksVersion + " or use a more recent LorriLia Version";
                    if (isFirstTimeLogin)
                    {
                        MessageBox.Show(Msg1, "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        mLogger.WriteInfo("MainForm CheckSystem Info", Msg1);
                        mLogger.WriteInfo("MainForm CheckSystem Info", "Existing QuickBooks Integration Version: " + onlyMajorAssemblyVersion);
                        mLogger.WriteInfo("MainForm CheckSystem Info", "Existing LorriLia Version: " + ocVersion);
                        mLogger.WriteInfo("MainForm CheckSystem Info", "Version Supported By LorriLia : " + requiredQuickBooksVersion);
                    }
                    else
                    {
                        mLogger.WriteInfo("MainForm CheckSystem Info", Msg1);
                        mLogger.WriteInfo("MainForm CheckSystem Info", "Existing AddIn Version: " + onlyMajorAssemblyVersion);
                        mLogger.WriteInfo("MainForm CheckSystem Info", "Existing LorriLia Version: " + ocVersion);
                        mLogger.WriteInfo("MainForm CheckSystem Info", "Version Supported By LorriLia : " + requiredQuickBooksVersion);
                    }
                    return false;
                }
                return true;
            }

        }

        /// <summary>
        /// Does the screen-specific work for leaving the current node and then usually calls
        /// DoCommonProcessNext. Sync options and date range start their own workers and return
        /// early instead.
        /// </summary>
        private void DoNext()
        {
            IHandler objCurrHandle = currentChainInstance.GetCurrentHandle();
            if (objCurrHandle is WelComescr)
            {
                // Leaving the welcome page restores the header layout of the non-welcome chain. It
                // also saves the page's show-again choice, which decides whether the next start
                // opens on it.
                pnlTopImg.Visible = true;
                panel1.Location = new Point(0, 71);
                btnResetOC.Visible = true;
                WelComescr welcomehandle = (WelComescr)currentChainInstance.GetCurrentHandle();
                Properties.Settings.Default.isShowWelcomeScreen = welcomehandle.isShowWelcome;
                Properties.Settings.Default.Save();
            }

            else if (objCurrHandle is QBLocation)
            {
                // The edition screen stores QBType, and reading it here keeps the flag in step
                // before any chain is built.
                if (Properties.Settings.Default.QBType == "Online")
                {
                    isQuickBooksOnlineEdition = true;
                }
                else if (Properties.Settings.Default.QBType == "Local")
                {
                    isQuickBooksOnlineEdition = false;
                }
            }

            else if (objCurrHandle is OCLogin)
            {
                btnResetOC.Visible = false;
                string OrgID = Properties.Settings.Default.OrgID;
                string OrgName = Properties.Settings.Default.OrgName;
                // With a saved organization that LorriLia accepts, the node moves past the
                // organization screen here, and DoCommonProcessNext then moves once more, landing
                // on sync options. At that point objCurrentHandler is still the login handler, so
                // its Request is the one sync options receives.
                if (!OrgID.Equals(String.Empty) && !OrgName.Equals(String.Empty))
                {
                    try
                    {
                        // A false result or an exception leaves the node on login, so the
                        // organization screen is shown as usual.
                        bool isOrgSet = mDriver1.SetOrganization(Properties.Settings.Default.OrgID);
                        if (isOrgSet)
                        {
                            currentChainInstance = currentChainInstance.GetNext();
                            mLogger.WriteInfo("MainForm", string.Format("LorriLia Organization Sucessfully Set to {0}. Skipping Organization Screen.", OrgName));
                        }else
                        {
                            mLogger.WriteError("MainForm", "Could not set LorriLia Organization. Showing Organization Screen to set Organization.", null);
                        }
                    }
                    catch (Exception ex)
                    {
                        mLogger.WriteError("MainForm", ex.Message, null);
                        mLogger.WriteError("MainForm", "Could not set LorriLia Organization. Showing Organization Screen to set Organization.", null);
                    }
                }
            }
            else if (objCurrHandle is OCOrg)
            {
                // Saving these lets later logins skip the organization screen through the branch
                // above.
                OCOrg ocorg = (OCOrg)currentChainInstance.GetCurrentHandle();
                Properties.Settings.Default.OrgID = ocorg.GetOrgId;
                Properties.Settings.Default.OrgName = ocorg.GetOrgName;
                Properties.Settings.Default.Save();
            }
            else if (objCurrHandle is SyncOptions)
            {
                // Saved so that the list, mapping or export chain about to replace
                // currentChainInstance can return to this screen.
                prevChainInstance = currentChainInstance;
                // 1 sends lists to QuickBooks, 2 brings them into LorriLia, and 3, 4 and 6 build a
                // mapping chain. 5 clears all mapping, after a confirm, and then maps again.
                switch (Props.SyncOption)
                {
                    case 1:
                        ProcessExportParametersToQB();
                        break;
                    case 2:
                        ProcessImportParametersToOC();
                        break;
                    case 3:
                    case 4:
                        ProcessMapParameters();
                        break;
                    case 6:
                        ProcessMapParameters();
                        break;
                    case 5:
                        // Answering No returns before anything is reset, leaving the user on sync
                        // options.
                        DialogResult dialogResult = MessageBox.Show("Are you sure you want to clear the existing mapping?", "Warning!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (dialogResult == DialogResult.No)
                        {
                            return;
                        }
                        mLogger.WriteInfo("MainForm", "Performing Reset Mapping Data.");
                        TEData.Mapping.RemoveAll();
                        ProcessMapParameters();
                        break;
                }
                // The heading is refreshed now, before the worker has replaced the chain. Each
                // finish handler refreshes it again afterwards.
                ProcessHeading(currentChainInstance);
                return;
            }
            else if (objCurrHandle is ExportSvcItem && isQuickBooksOnlineEdition)
            {
                // On Online the service item screen is followed by the last list screen, expense
                // types, so Export takes Next's place there. Desktop does the same one step later,
                // when leaving payroll.
                Point p = btnNext.Location;
                btnExport.Location = p;
                btnExport.Visible = true;
                btnNext.Visible = false;
            }
            else if (objCurrHandle is MapPayMethods)
            {
                // Payment methods is the last mapping screen before the date range, so Skip has
                // nothing left to jump over.
                btnSkipMap.Visible = false;
            }
            else if (objCurrHandle is ExportPayroll)
            {
                Point p = btnNext.Location;
                btnExport.Location = p;
                btnExport.Visible = true;
                btnNext.Visible = false;
            }
            else if (objCurrHandle is DateRange)
            {
                // The date screen loads the selection on a worker instead of calling
                // DoCommonProcessNext.
                ProcessFillTimeSheets();
                return;
            }
            else if (objCurrHandle is MapPayroll)
            {
                // Payroll is the last mapping screen before the date range in the desktop
                // timesheet chain, so Skip is hidden.
                btnSkipMap.Visible = false;
            }

            DoCommonProcessNext();
            ProcessHeading(currentChainInstance);
        }

        /// <summary>
        /// Disabling both panels blocks the current screen and every button while a worker runs.
        /// DoEnableControls undoes it.
        /// </summary>
        private void DoDisableControls()
        {
            panel1.Enabled = false;
            panel2.Enabled = false;
        }

        private void DoEnableControls()
        {
            panel1.Enabled = true;
            panel2.Enabled = true;
        }

        /// <summary>
        /// Sets the header text from the type of the node's handler. The parameter hides the field
        /// of the same name, so the caller decides which node is described. Any SyncOption other
        /// than 3 takes the expense wording on shared screens, and a handler not listed gives an
        /// empty description.
        /// </summary>
        private void ProcessHeading(ChainHandler currentChainInstance)
        {
            string Description = String.Empty;


            if (currentChainInstance.GetCurrentHandle() is DateRange)
            {
                Description = Props.SyncOption == 3 ? "Specify criteria for exporting Timesheets" : "Specify criteria for exporting Expenses";
            }
            else if (currentChainInstance.GetCurrentHandle() is MapAcct)
            {
                Description = Props.SyncOption == 3 ? "Export Timesheets >> Map Accounts" : "Export Expenses >> Map Accounts";
            }
            else if (currentChainInstance.GetCurrentHandle() is MapProj)
            {
                Description = Props.SyncOption == 3 ? "Export Timesheets >> Map Projects" : "Export Expenses >> Map Projects";
            }
            else if (currentChainInstance.GetCurrentHandle() is MapEmp)
            {
                Description = Props.SyncOption == 3 ? "Export Timesheets >> Map Employees" : "Export Expenses >> Map Employees";
            }

            else if (currentChainInstance.GetCurrentHandle() is MapSvcItem)
            {
                Description = "Export Timesheets >> Map Service Items";
            }
            else if (currentChainInstance.GetCurrentHandle() is MapPayroll)
            {
                Description = "Export Timesheets >> Map PayRoll Items";
            }
            else if (currentChainInstance.GetCurrentHandle() is MapExpTypes)
            {
                Description = "Export Expenses >> Map Expense Types";
            }
            else if (currentChainInstance.GetCurrentHandle() is MapPayMethods)
            {
                Description = "Export Expenses >> Map Payment Methods";
            }
            else if (currentChainInstance.GetCurrentHandle() is SelectEXP)
            {
                Description = "Exports Selected Expenses to QuickBooks";
            }
            else if (currentChainInstance.GetCurrentHandle() is SelectTS)
            {
                Description = "Exports Selected TimeSheets to QuickBooks";
            }
            else if (currentChainInstance.GetCurrentHandle() is ExportEmp)
            {
                if (mIsExport2Oc)
                    Description = "Imports Selected Employees to LorriLia";
                else
                    Description = "Exports Selected Employees to QuickBooks";
            }
            else if (currentChainInstance.GetCurrentHandle() is ExportAcct)
            {
                if (mIsExport2Oc)
                    Description = "Imports Selected Accounts and Projects to LorriLia";
                else
                    Description = "Exports Selected Accounts and Projects to QuickBooks";
            }
            else if (currentChainInstance.GetCurrentHandle() is ExportSvcItem)
            {
                if (mIsExport2Oc)
                    Description = "Imports Selected Service Items to LorriLia";
                else
                    Description = "Exports Selected Service Items to QuickBooks";

            }
            else if (currentChainInstance.GetCurrentHandle() is ExportPayroll)
            {
                if (mIsExport2Oc)
                    Description = "Imports Selected Payroll Items to LorriLia";
                else
                    Description = "Exports Selected Payroll Items to QuickBooks";
            }
            else if (currentChainInstance.GetCurrentHandle() is ExportExpTypes)
            {
                if (mIsExport2Oc)
                    Description = "Imports Selected Expense Types to LorriLia";
                else
                    Description = "Exports Selected Expense Types to QuickBooks";
            }
            else if (currentChainInstance.GetCurrentHandle() is QBLocation)
            {
                Description = "Select QuickBooks Edition.";
            }
            else if (currentChainInstance.GetCurrentHandle() is OCLogin)
            {
                Description = "Please Provide LorriLia Login Information";
            }
            else if (currentChainInstance.GetCurrentHandle() is SyncOptions)
            {
                Description = "Select a Synchronization Option";
            }
            else if (currentChainInstance.GetCurrentHandle() is OCOrg)
            {
                Description = "Select Organization";
            }
            else if (currentChainInstance.GetCurrentHandle() is SetPayroll)
            {
                Description = "Some of the timesheets does not contain Payroll.";
            }
            lblTitle.Text = "LorriLia and QuickBooks Synchronization";
            lblDesc.Text = Description;

        }

        /// <summary>
        /// Undoes the screen-specific state of the current node before DoCommonProcessPrevious
        /// steps back. The first screens of built chains jump straight to prevChainInstance
        /// instead.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            IHandler objCurrHandle = currentChainInstance.GetCurrentHandle();
            // Leaving a selection screen or the last list screen clears any selection controls and
            // puts Next back in place of Export or Sync.
            if ((objCurrHandle is SelectTS) || (objCurrHandle is ExportExpTypes) || (objCurrHandle is ExportSvcItem && isQuickBooksOnlineEdition) || (objCurrHandle is SelectEXP))
            {
                if (objCurrHandle is SelectTS)
                {
                    SelectTS objSelectTSCont = (SelectTS)objCurrHandle;
                    objSelectTSCont.ClearChildControls();
                }
                if(objCurrHandle is SelectEXP)
                {
                    SelectEXP objSelectEXPCont = (SelectEXP)objCurrHandle;
                    objSelectEXPCont.ClearChildControls();
                }
                btnNext.Visible = true;
                btnExport.Visible = false;
                btnSync.Visible = false;
            }
            else if (objCurrHandle is QBLocation)
            {
                // From the edition screen the only earlier page is the welcome page, so its
                // header-less layout is restored, and Back is disabled either way.
                if (Properties.Settings.Default.isShowWelcomeScreen == true)
                {
                    pnlTopImg.Visible = false;
                    panel1.Location = new Point(0, 0);
                    btnResetOC.Visible = false;
                }
                btnPrevious.Enabled = false;
            }
            else
            {
                // The first screen of a list or mapping chain has no link back to the main wizard.
                // The saved sync-options node is therefore restored directly, without processing a
                // Request, and the method returns before DoCommonProcessPrevious.
                if (((objCurrHandle is MapAcct) || (objCurrHandle is ExportAcct)) || (objCurrHandle is DateRange && currentChainInstance.GetPrevious() == null))
                {
                    btnSkipMap.Visible = false;
                    currentChainInstance = prevChainInstance;
                    objCurrentHandler = currentChainInstance.GetCurrentHandle();
                    LoadPanel();
                    ProcessHeading(currentChainInstance);
                    return;
                }
                else if (objCurrHandle is SyncOptions)
                {
                    btnResetOC.Visible = true;
                    string OrgID = Properties.Settings.Default.OrgID;
                    string OrgName = Properties.Settings.Default.OrgName;

                    // Mirrors the skip in DoNext: with a saved organization, the extra step here
                    // makes DoCommonProcessPrevious land on login instead of the organization
                    // screen. Example: sync options moves to organization here, then back to
                    // login.
                    if (!OrgID.Equals(String.Empty) && !OrgName.Equals(String.Empty))
                    {
                        currentChainInstance = currentChainInstance.GetPrevious();
                    }
                }

                else if (objCurrHandle is OCLogin)
                {
                    // Without the welcome page, login's previous node is the edition screen, which
                    // is first, so Back is disabled. With it, Back is disabled only when the
                    // edition node has nothing before it.
                    if (!Properties.Settings.Default.isShowWelcomeScreen)
                    {
                        btnPrevious.Enabled = false;
                    }
                    else
                    {
                        if (currentChainInstance.GetPrevious().GetPrevious() == null)
                        {
                            btnPrevious.Enabled = false;
                        }
                    }

                }
                else if (objCurrHandle is OCOrg)
                {
                    btnResetOC.Visible = true;
                }
                else if (objCurrHandle is DateRange)
                {
                    // Going Back from the date range to the last mapping screen brings Skip back.
                    btnSkipMap.Visible = true;
                }
            }
            DoCommonProcessPrevious();
            ProcessHeading(currentChainInstance);
        }

        /// <summary>
        /// Replaces whatever panel1 holds with the panel of objCurrentHandler, so callers must
        /// update that field first.
        /// </summary>
        private void LoadPanel()
        {
            panel1.Controls.Clear();
            panel1.Controls.Add(objCurrentHandler.GetPanel());
        }

        private void SaveMapping()
        {
            // If MapFile is null Skip this method.
            if (null == TEData.MapFile)
            {
                return;
            }
            // Writes all of TEData.Mapping to the current map file. It is called after each
            // forward step, after exports and on Close.
            TEData.Mapping.toXML(TEData.MapFile);
        }

        /// <summary>
        /// After a Yes, it clears the saved login, organization and edition settings. It removes
        /// QuickBooks connection entries through mDriver2, empties the mapping file and resets the
        /// login screen.
        /// </summary>
        private void btnResetOC_Click(object sender, EventArgs e)
        {

            DialogResult diaRes = MessageBox.Show("Are you sure you want to Reset All Data? \r\n\r\n Note: This will delete Saved LorriLia Login and Organization \r\n information, Quickbooks Online Connection entries and Mapping Information.", "Caution!", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
            if (diaRes == DialogResult.No)
            {
                return;
            }
            else
            {
                mLogger.WriteEvent("MainForm", "Performing 'Reset All Data'.");
                Properties.Settings.Default.isShowWelcomeScreen = true;
                Properties.Settings.Default.OrgID = "";
                Properties.Settings.Default.OrgName = "";
                string appDesc = Properties.Settings.Default.QBAppDesc;
                mDriver2.ClearRegistryEntries(appDesc);
                // Must run before QBType is cleared, because ClearMapping picks the map file name
                // from QBType.
                ClearMapping();
                Properties.Settings.Default.QBType = "";
                Properties.Settings.Default.Save();
                ChainHandler historyInstance = currentChainInstance;                
                // Walks forward from the current node until it reaches login, re-processing the
                // edition screen along the way so that it reflects the cleared settings.
                while (!(historyInstance.GetCurrentHandle() is OCLogin))
                {
                    if (historyInstance.GetCurrentHandle() is QBLocation)
                    {
                        historyInstance.CurrentHandler.ProcessRequest(historyInstance.CurrentHandler.GetRequest());
                    }
                    historyInstance = historyInstance.GetNext();
                }
                if (historyInstance.GetCurrentHandle() is OCLogin)
                {
                    OCLogin login = (OCLogin)historyInstance.GetCurrentHandle();
                    login.ResetLogin();
                    // If the user is on login, the wizard steps back to the edition screen and
                    // reloads it, so the edition is chosen again before the next login.
                    if (currentChainInstance.GetCurrentHandle() is OCLogin)
                    {
                      
                        currentChainInstance = currentChainInstance.GetPrevious();
                        objCurrentHandler = currentChainInstance.CurrentHandler;
                        objCurrentHandler.ProcessRequest(objCurrentHandler.GetRequest());
                        LoadPanel();
                    }
                }
                mLogger.WriteEvent("MainForm", "Reset All Data Successfull.");
            }
        }

        /// <summary>
        /// Points TEData.MapFile at the file for the current edition and saves an empty mapping
        /// there. For desktop the name comes from the company file path; for example, a location
        /// ending in Books.QBW gives te-map-Books.xml in the base folder.
        /// </summary>
        private void ClearMapping()
        {
            mLogger.WriteEvent("MainForm", "Removing Mapping Data...");
            string BinPath = AppDomain.CurrentDomain.BaseDirectory;
            if (Properties.Settings.Default.QBType.Equals("Online"))
            {
                TEData.MapFile = BinPath + "\\te-map-OC_QBOE.xml";
            }
            else if (Properties.Settings.Default.QBType.Equals("Local"))
            {
                string qbLocation = Properties.Settings.Default.QBLocation;
                string qbFileName = qbLocation.Substring(qbLocation.LastIndexOf('\\') + 1);
                // The name is cut at its first dot, so a file name without a dot makes Substring
                // throw. A QBType other than Online or Local leaves MapFile as it was.
                qbFileName = qbFileName.Substring(0, qbFileName.IndexOf('.'));
                TEData.MapFile = BinPath + "\\te-map-" + qbFileName + ".xml";
            }
            TEData.Mapping.RemoveAll();
            SaveMapping();
        }

        /// <summary>
        /// Validates the last list screen, then runs the list export on a worker. FinishListExport
        /// reports the result and returns to sync options.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            mLogger.WriteEvent("MainForm", "Initializing Export Data...");
            Cursor = Cursors.WaitCursor;
            currentChainInstance.GetPrevious();
            objCurrentHandler.Validate();
            DoDisableControls();
            btnExport.Enabled = false;
            pnlProgress.Visible = true;

            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(StartListExport);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(FinishListExport);
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread. The direction-dependent export returns an error text that
        /// FinishListExport checks.
        /// </summary>
        private void StartListExport(object s, DoWorkEventArgs e)
        {
            mExportListResult = Export();
        }

        /// <summary>
        /// Saves the mapping after the export and reports errors or success in the wording for the
        /// current direction. It then returns to the saved sync-options node and restores Next.
        /// </summary>
        private void FinishListExport(object s, RunWorkerCompletedEventArgs e)
        {
            SaveMapping();
            btnExport.Enabled = true;
            DoEnableControls();
            pnlProgress.Visible = false;
            Cursor = Cursors.Default;
            if (!mExportListResult.Equals(String.Empty))
            {
                DialogResult dr;
                if (mIsExport2Oc)
                    dr = MessageBox.Show("Import Data to LorriLia has finished with some errors. \r\nPlease refer to Log for more Details.", "Error !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    dr = MessageBox.Show("Export Data to QuickBooks has finished with some errors. \r\nPlease refer to Log for more Details.", "Error !", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                DialogResult dr;
                if (mIsExport2Oc)
                    dr = MessageBox.Show("Import data to LorriLia has finished successfully.", "Import Data", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    dr = MessageBox.Show("Exported data to QuickBooks has finished successfully.", "Export Data", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            currentChainInstance = prevChainInstance;
            objCurrentHandler = currentChainInstance.GetCurrentHandle();
            LoadPanel();
            btnNext.Visible = true;
            btnExport.Visible = false;
        }

        /// <summary>
        /// Starts the timesheet or expense export when Validate on the selection screen passes. A
        /// failed validation restores the cursor and leaves the controls enabled. Both options
        /// share FinishTSExport.
        /// </summary>
        private void btnSync_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                currentChainInstance.GetPrevious();
                if (!objCurrentHandler.Validate())
                {
                    Cursor = Cursors.Default;
                    return;
                }


                DoDisableControls();
                btnSync.Enabled = false;
                pnlProgress.Visible = true;

                BackgroundWorker worker = new BackgroundWorker();
                if (Props.SyncOption == 3)
                {

                    worker.DoWork += new DoWorkEventHandler(StartTSExport);
                    worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(FinishTSExport);
                }
                else if (Props.SyncOption == 4)
                {
                    worker.DoWork += new DoWorkEventHandler(StartEXPExport);
                    worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(FinishTSExport);
                }
                worker.RunWorkerAsync();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Shared completion for timesheet and expense exports. Only StartTSExport rethrows, so
        /// only it can set e.Error. When timesheets were held back for missing payroll and a
        /// further node exists, the payroll-fix screen is shown; otherwise a success message
        /// appears and the wizard returns to sync options.
        /// </summary>
        private void FinishTSExport(object sender, RunWorkerCompletedEventArgs e)
        {
            DoEnableControls();
            pnlProgress.Visible = false;
            Cursor = Cursors.Default;
            btnSync.Enabled = true;
            if (e.Error != null)
            {
                MessageBox.Show("Export Timesheets has finished with some errors. \r\nPlease refer to Log for more Details.", "Error !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Example: two timesheet rows lacking payroll on the desktop chain give mCount 2, and
            // the next node is the SetPayroll screen. After that screen's own export the node has
            // no next, so the success branch runs.
            if (mCount > 0 && currentChainInstance.GetNext() != null)
            {
                mLogger.WriteInfo("MainForm", "Found some Timesheets without payroll. \n\r Showing SetPayRoll Screen...");
                currentChainInstance = currentChainInstance.GetNext();
                objCurrentHandler = currentChainInstance.CurrentHandler;
                objCurrentHandler.ProcessRequest(objCurrentHandler.GetRequest());
                LoadPanel();
                ProcessHeading(currentChainInstance);
            }
            else
            {
                DialogResult dr = MessageBox.Show("Export Timesheets has finished successfully.", "Export Timesheet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                currentChainInstance = prevChainInstance;
                objCurrentHandler = currentChainInstance.GetCurrentHandle();
                LoadPanel();
                btnNext.Visible = true;
                btnSync.Visible = false;
            }

        }

        /// <summary>
        /// Runs on the worker thread with two roles chosen by the current handler. On the selection
        /// screen it loads timesheet details, converts durations and attaches payroll ids before
        /// exporting. On the payroll-fix screen it fills in or removes the missing payroll ids and
        /// then exports.
        /// </summary>
        private void StartTSExport(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (currentChainInstance.CurrentHandler is SelectTS)
                {
                    mLogger.WriteInfo("MainForm", "Initializing Synchronization...");
                                          
                    if (!isQuickBooksOnlineEdition)
                    {
                        mLogger.WriteInfo("MainForm", "Desktop QB...");                       
                        try
                        {
                            // Reset on each desktop run so a count from an earlier export does not
                            // carry over.
                            mCount = 0;
                            if (ExportList.Timesheets.Count == 0)
                            {
                                mLogger.WriteInfo("MainForm", "No Timesheets to export..returning");
                                return;
                            }
                            // Selected timesheet sids are joined with spaces into one key for
                            // GetDataByKey, and each sid is mapped to its member sid for the row
                            // lookups below. A duplicate sid makes Hashtable.Add throw, which is
                            // logged and rethrown.
                            StringBuilder timesheetKeys = new StringBuilder();
                            Hashtable timeMem = new Hashtable();
                            foreach (Object eachObj in ExportList.Timesheets)
                            {
                                if (eachObj is DataRow)
                                {
                                    DataRow eachRow = (DataRow)eachObj;
                                    timesheetKeys.Append(String.Format("{0} ", eachRow["sid"].ToString()));
                                    timeMem.Add(eachRow["sid"], eachRow["memberSid"]);
                                }
                            }
                            DataSet qbMemebrDS = dataHelper.QbMembersDs;
                            DataSet ocMemberDS = dataHelper.OcMembersDs;
                            DataView ocMemberDataView = ocMemberDS.Tables[0].DefaultView;
                            DataView payrollDataView = dataHelper.OcPayrollDs == null ? null : dataHelper.OcPayrollDs.Tables[0].DefaultView;
                            string sKey = timesheetKeys.ToString();
                            DataSet ocTsDs = mDriver1.GetDataByKey(SvcUtil.SVC_TYPE_TIMESHEET_DETAILS, SvcUtil.SVC_TYPE_TIMESHEET, sKey);
                            // Empty column that receives the QuickBooks payroll list id of each
                            // detail row.
                            ocTsDs.Tables[0].Columns.Add("payroll_ListID");

                            // Timesheets are only being exported if the payroll is valid for the employee or viceversa.
                            // Otherwise the timesheets are being skipped. 
                            foreach (DataRow eachRow in ocTsDs.Tables[0].Rows)
                            {
                                String ocTsId = eachRow["timesheetSid"].ToString();
                                String memberKey = timeMem[ocTsId].ToString();
                                string qbMemId = null;
                                // Decimal hours become hours.minutes. For example, 1.5 gives 1
                                // hour and 30 minutes, formatted as 01.30 and parsed back as 1.3;
                                // 2.25 becomes 2.15.
                                Double timeDur = (Double)eachRow["timeDuration"];
                                int Hrs = (int)timeDur;
                                Int32 Mins = Convert.ToInt32((timeDur - Hrs) * 60);                              
                                double timeDuration = Convert.ToDouble(String.Format("{0,0:D2}.{1,0:D2}",Hrs,Mins));
                                eachRow["timeDuration"] = timeDuration;
                                TEItem payrollItem = null;
                                // A failed lookup is logged and the row continues with whatever
                                // was found. The catch tells the two lookups apart: a
                                // NullReferenceException while qbMemId is still null is reported
                                // as an unmapped member, and otherwise as an unmapped payroll
                                // item. The names come from filtering the LorriLia member and
                                // payroll views.
                                try
                                {
                                    qbMemId = TEData.Mapping.GetMemberDriver2Item(memberKey).Id;                                    
                                    payrollItem = TEData.Mapping.GetPayrollDriver2Item(eachRow["payrollCategorySid"].ToString());
                                }
                                catch (Exception tEx)
                                {
                                    ocMemberDataView.RowFilter = "sid = '" + memberKey + "'";
                                    string memName = ocMemberDataView.ToTable().Rows[0]["firstName"] + " " + ocMemberDataView.ToTable().Rows[0]["lastName"];
                                    if (payrollDataView != null) payrollDataView.RowFilter = "sid = '" + eachRow["payrollCategorySid"].ToString() + "'";
                                    if (tEx is NullReferenceException && qbMemId == null)
                                        mLogger.WriteError("Transfer Timesheets", "Member \"" + memName + "\" not Mapped / Mapped Member Not found", null);
                                    else if (tEx is NullReferenceException && payrollItem == null)
                                    {
                                        if (payrollDataView != null)
                                            mLogger.WriteError("Transfer Timesheets", "PayrollItem \"" + payrollDataView.ToTable().Rows[0]["payrollFullName"] + "\" not Mapped / Mapped payroll Not found", null);
                                        else
                                            mLogger.WriteError("Transfer Timesheets", "No payrolls are found for the timesheet", null);
                                    }
                                    else
                                        mLogger.WriteError("Transfer Timesheets", tEx.Message, null);
                                }
                                // Only the QuickBooks member whose sid equals qbMemId is examined,
                                // so a row with no mapped member keeps an empty payroll id.
                                foreach (DataRow eachMCrow in qbMemebrDS.Tables[0].Rows)
                                {
                                     
                                    if (eachMCrow["sid"].ToString() == qbMemId)
                                    {
                                        // Employees who create paychecks from time data need a
                                        // payroll. A row of theirs without a payroll category adds
                                        // to mCount; otherwise the mapped payroll id is stored.
                                        // Other employees get the mapped id or an empty string.
                                        if (Convert.ToBoolean(eachMCrow["IsUsingTimeDataToCreatePaychecks"]))
                                        {
                                            if (string.IsNullOrEmpty(eachRow["payrollCategorySid"].ToString()))
                                            {                                                                                                                                                   
                                                mCount++;
                                            }
                                            else
                                            {
                                                string payrollListID = payrollItem.Id;
                                                eachRow["payroll_ListID"] = payrollListID;
                                            }
                                        }
                                        else
                                        {
                                            string payrollListID = (payrollItem != null ? payrollItem.Id : string.Empty);
                                            eachRow["payroll_ListID"] = payrollListID;
                                        }
                                    }
                                }

                            }
                            ExportList.TimesheetDetails = ocTsDs;
                            // Any counted row holds back the whole export. The details stay in
                            // ExportList.TimesheetDetails for the payroll-fix step.
                            if (mCount == 0)
                            {
                                dataHelper.ExportTs();
                            }
                            else
                            {
                                //Export to Quick books will be skipped. 
                                mLogger.WriteInfo("MainForm", "Payroll has been missing,select Payroll to export timesheets for mCount " + mCount);

                            }
                        }
                        catch (Exception ex)
                        {
                            mLogger.WriteError("MainForm:startTSExport", "Failed Exporting timesheets error: " + ex.Message, null);
                            throw;
                        }
                    }else
                    {
                        
                        // Online: there is no payroll handling, and the details of every selected
                        // timesheet are loaded and exported as they are.
                        StringBuilder timesheetKeys = new StringBuilder();
                        
                        foreach (Object eachObj in ExportList.Timesheets)
                        {
                            if (eachObj is DataRow)
                            {
                                DataRow eachRow = (DataRow)eachObj;
                                timesheetKeys.Append(String.Format("{0} ", eachRow["sid"].ToString()));                                
                            }
                        }
                        string sKey = timesheetKeys.ToString();
                        DataSet ocTsDs = mDriver1.GetDataByKey(SvcUtil.SVC_TYPE_TIMESHEET_DETAILS, SvcUtil.SVC_TYPE_TIMESHEET, sKey);
                        ExportList.TimesheetDetails = ocTsDs;
                        dataHelper.ExportTs();
                    }
                }
                else if (currentChainInstance.CurrentHandler is SetPayroll)
                {
                    // By this time we need to call the method that needs to set the payroll Item for the corresponding timesheets.
                    // After that we need to start the ExportTs();
                    SaveMapping();
                    // These are the details saved by the selection step. Rows still without a
                    // payroll id are handled according to the option chosen on the payroll-fix
                    // screen.
                    DataSet ocTsDs = ExportList.TimesheetDetails;
                    // Select() returns an array, so deleting rows does not disturb the loop.
                    // Example: option 2 or 3 writes Props.QuickBooksPayrollId into each empty row,
                    // while option 1 deletes those rows so they are not exported.
                    foreach (DataRow eachRow in ocTsDs.Tables[0].Select())
                    {
                        if (string.IsNullOrEmpty(eachRow["payroll_ListID"].ToString()))
                        {
                            //any of the options 2 and 3 are chosen create a new payroll item for the timesheet
                            if (Props.PayrollTimeSheetOption == 2 || Props.PayrollTimeSheetOption == 3)
                            {
                                //setting the selected payroll item for the timesheets with empty entry.
                                eachRow["payroll_ListID"] = Props.QuickBooksPayrollId;
                                mLogger.WriteDebug("MainForm TimesheetExport", "Setting the Timesheet Detail for Date : \"" + eachRow["serviceItemDate"].ToString() + "\" with payroll \"" + Props.NewQuickBooksPayrollName + "\".", null);

                            }
                            else if (Props.PayrollTimeSheetOption == 1)
                            {
                                //option one is chosen which is to skip the timesheet if the payroll item is not set.
                                // delete the timesheet
                                mLogger.WriteError("MainForm TimesheetExport", "Deleted Timesheet Detail for Date : \"" + eachRow["serviceItemDate"].ToString() + "\" as Payroll Item is not set.", null);
                                eachRow.Delete();
                            }

                        }else
                        {
                            //payroll item is already available for the time sheet;
                        }

                    }
                    ExportList.TimesheetDetails = ocTsDs;
                    dataHelper.ExportTs();
                    return;
                }
            }
            catch (Exception ex)
            {
                mLogger.WriteError("MainForm TimesheetExport", "Export Timesheets failed error: " + ex.Message, null);
                // Rethrown so that FinishTSExport sees e.Error and reports the failure.
                throw;
            }

        }

        /// <summary>
        /// Joins the selected expense sids with spaces, loads their details into
        /// ExportList.ExpenseDetails and exports them. Exceptions are logged and not rethrown, so
        /// FinishTSExport sees no error from this worker.
        /// </summary>
        private void StartEXPExport(object sender, DoWorkEventArgs e)
        {
            try
            {
                mLogger.WriteInfo("MainForm", "Initializing Synchronization...");
                StringBuilder expenseKeys = new StringBuilder();

                foreach (Object eachObj in ExportList.Expenses)
                {
                    if (eachObj is DataRow)
                    {
                        DataRow eachRow = (DataRow)eachObj;
                        expenseKeys.Append(String.Format("{0} ", eachRow["sid"].ToString()));
                    }
                }
                string sKey = expenseKeys.ToString();

                DataSet ocEXPDS = mDriver1.GetDataByKey(SvcUtil.SVC_TYPE_EXPENSE_DETAILS, SvcUtil.SVC_TYPE_EXPENSE, sKey);
                ExportList.ExpenseDetails = ocEXPDS;
                dataHelper.ExportEXP();

            }
            catch (Exception ex)
            {

                mLogger.WriteError("MainForm TimesheetExport", "Export Timesheets failed error: " + ex.Message, null);
            }

        }

        /// <summary>
        /// Saves the mapping before closing. Form1_FormClosing then closes the QuickBooks session
        /// if the wizard is past the edition screen.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            mLogger.WriteEvent("MainForm", "Wizard Cancelled by User.");
            mLogger.WriteInfo("MainForm", "Saving the Mapping Data before closing.");
            SaveMapping();
            Close();
        }

        /// <summary>
        /// Picks the list export direction from mIsExport2Oc. The returned text is empty on
        /// success.
        /// </summary>
        private string Export()
        {
            if (!mIsExport2Oc)
            {
                mLogger.WriteInfo("MainForm", "Export to QuickBooks selected.");
                return dataHelper.ExportToQB();
            }
            else
            {
                mLogger.WriteEvent("MainForm", "Export to OfficClip selected.");
                return dataHelper.ExportToOC();
            }

        }

        /// <summary>
        /// Jumps forward past the remaining mapping screens to the date range node, which each of
        /// the three mapping chains contains, and shows it fed with its own Request.
        /// </summary>
        private void btnSkipMap_Click(object sender, EventArgs e)
        {
            mLogger.WriteEvent("MainForm", "Mapping Skipped by User.");
            while (!(currentChainInstance.CurrentHandler is DateRange))
            {
                currentChainInstance = currentChainInstance.GetNext();
            }
            objCurrentHandler = currentChainInstance.CurrentHandler;
            objCurrentHandler.ProcessRequest(objCurrentHandler.GetRequest());
            LoadPanel();
            ProcessHeading(currentChainInstance);
            btnSkipMap.Visible = false;
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            ProcessHelpLocation();
        }
        /// <summary>
        /// Opens the help file at the topic that matches the current screen. Screens not listed,
        /// such as the welcome page or the expense screens, open the index topic.
        /// </summary>
        private void ProcessHelpLocation()
        {
            string pathName = TEUtil.GetAppBaseDir() + HelpFile;
            String hTopicID = "index.html";
            if (currentChainInstance.GetCurrentHandle() is DateRange)
            {
                hTopicID = "ch07s03s02.html";
            }
            else if (currentChainInstance.GetCurrentHandle() is MapAcct)
            {
                hTopicID = "ch07.html#id522977";
            }
            else if (currentChainInstance.GetCurrentHandle() is MapProj)
            {
                hTopicID = "ch07.html#id522977";
            }
            else if (currentChainInstance.GetCurrentHandle() is MapEmp)
            {
                hTopicID = "ch07.html#id522977";
            }
            else if (currentChainInstance.GetCurrentHandle() is MapSvcItem)
            {
                hTopicID = "ch07.html#id522977";
            }
            else if (currentChainInstance.GetCurrentHandle() is MapPayroll)
            {
                hTopicID = "ch07.html#id522977";
            }
            else if (currentChainInstance.GetCurrentHandle() is SelectTS)
            {
                hTopicID = "ch07s03.html";
            }
            else if (currentChainInstance.GetCurrentHandle() is ExportEmp)
            {
                hTopicID = "ch06s02.html";
            }
            else if (currentChainInstance.GetCurrentHandle() is ExportAcct)
            {
                hTopicID = "ch06.html#id496872";
            }
            else if (currentChainInstance.GetCurrentHandle() is ExportSvcItem)
            {
                hTopicID = "ch06s03.html";
            }
            else if (currentChainInstance.GetCurrentHandle() is ExportPayroll)
            {
                hTopicID = "ch06s04.html";
            }
            else if (currentChainInstance.GetCurrentHandle() is QBLocation)
            {
                hTopicID = "ch02.html#id492155";
            }
            else if (currentChainInstance.GetCurrentHandle() is OCLogin)
            {
                hTopicID = "ch04.html#id499098";
            }
            else if (currentChainInstance.GetCurrentHandle() is SyncOptions)
            {
                hTopicID = "ch05.html";
            }
            else if (currentChainInstance.GetCurrentHandle() is OCOrg)
            {
                hTopicID = "ch04s02.html";
            }
            else if (currentChainInstance.GetCurrentHandle() is SetPayroll)
            {
                hTopicID = "ch07s02.html";
            }
            if (hTopicID.Equals(String.Empty))
            {
                hTopicID = "index.html";
            }
            Help.ShowHelp(this, pathName, HelpNavigator.Topic, hTopicID);
        }
    }

}
