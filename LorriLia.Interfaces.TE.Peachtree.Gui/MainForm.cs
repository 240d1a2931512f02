using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using LorriLia.Interfaces.Driver.IOC;
using LorriLia.Interfaces.Driver.LorriLia;
using LorriLia.Interfaces.Driver.Peachtree;
using LorriLia.Interfaces.TE.Controls;
using LorriLia.Interfaces.TE.Mapping;
using LorriLia.Tools.Utility;

namespace LorriLia.Interfaces.TE.Peachtree.Gui
{
    /// <summary>
    /// The Peachtree wizard: company folder, LorriLia login and organization, then the sync
    /// option, which builds the next chain of steps: the list exports (1 to Peachtree, 2 into
    /// LorriLia), the timesheet (3) or expense (4) mapping and selection, or (5) a cleared mapping
    /// followed by the timesheet chain. Next on the last step of a chain runs it and returns to
    /// the sync option.
    /// </summary>
    public class MainForm : Form
    {
        private Panel pnlStep = new Panel { Location = new Point(0, 0), Size = new Size(711, 287) };
        private Button btnBack, btnNext;
        private ChainHandler currentChainInstance, syncChainInstance;
        private OCDriver mDriver1;
        private PeachtreeDriver mDriver2;
        private DataHelper dataHelper;
        private Log mLogger;
        private bool mIsExport2Oc;

        public MainForm()
        {
            Text = "LorriLia Connector for Peachtree Accounting";
            ClientSize = new Size(711, 330);
            btnBack = AddButton("< Back", 445, (s, e) => DoPrevious());
            btnNext = AddButton("Next >", 530, (s, e) => DoNext());
            AddButton("Cancel", 625, (s, e) => Close());
            Controls.Add(pnlStep);

            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            mLogger = new Log(baseDir + "\\Logger.xml", baseDir + "\\Logs\\", "PeachtreeIntegration", Environment.UserName);
            mDriver1 = new OCDriver(mLogger);
            mDriver2 = new PeachtreeDriver(mDriver1, mLogger);
            dataHelper = new DataHelper(mDriver1, mDriver2, mLogger);

            currentChainInstance = Chain(new PeachtreeLocation(TEData.Filter, mLogger), new OCLogin(mDriver1, mLogger), new OCOrg(mDriver1, mLogger), new SyncOptions());
            ShowStep();
        }

        private Button AddButton(string text, int x, EventHandler click)
        {
            Button b = new Button { Text = text, Location = new Point(x, 295), Size = new Size(80, 26) };
            b.Click += click;
            Controls.Add(b);
            return b;
        }

        private static ChainHandler Chain(params IHandler[] steps)
        {
            ChainHandler first = new ChainHandler(steps[0]), last = first;
            for (int i = 1; i < steps.Length; i++)
            {
                ChainHandler next = new ChainHandler(steps[i]);
                last.AddNext(next);
                last = next;
            }
            return first;
        }

        private void ShowStep()
        {
            IHandler handler = currentChainInstance.GetCurrentHandle();
            handler.ProcessRequest(handler.GetRequest());
            if (handler is SelectTS) ((SelectTS)handler).FillChildControls();
            if (handler is SelectExp) ((SelectExp)handler).FillChildControls();
            pnlStep.Controls.Clear();
            pnlStep.Controls.Add(handler.GetPanel());
            btnBack.Enabled = currentChainInstance.GetPrevious() != null || syncChainInstance != null;
        }

        private void DoNext()
        {
            IHandler handler = currentChainInstance.GetCurrentHandle();
            if (!handler.Validate())
                return;
            Cursor = Cursors.WaitCursor;
            try
            {
                if (handler is SyncOptions)
                {
                    ChainHandler built = BuildChain(Props.SyncOption);
                    if (built != null)
                    {
                        syncChainInstance = currentChainInstance;
                        currentChainInstance = built;
                    }
                }
                else if (currentChainInstance.GetNext() != null)
                    currentChainInstance = currentChainInstance.GetNext();
                else
                {
                    RunChain(handler);
                    currentChainInstance = BackToSyncOptions();
                }
                SaveMapping();
                ShowStep();
            }
            catch (Exception ex)
            {
                mLogger.WriteError("MainForm", ex.Message);
                MessageBox.Show(ex.Message + "\n\rPlease refer log for more details.");
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void DoPrevious()
        {
            IHandler handler = currentChainInstance.GetCurrentHandle();
            if (handler is SelectTS) ((SelectTS)handler).ClearChildControls();
            if (handler is SelectExp) ((SelectExp)handler).ClearChildControls();
            currentChainInstance = currentChainInstance.GetPrevious() ?? BackToSyncOptions();
            ShowStep();
        }

        /// <summary>
        /// The sync option step a built chain started from; the built chain is left behind.
        /// </summary>
        private ChainHandler BackToSyncOptions()
        {
            ChainHandler syncOptions = syncChainInstance;
            syncChainInstance = null;
            return syncOptions;
        }

        private ChainHandler BuildChain(int syncOption)
        {
            switch (syncOption)
            {
                case 1:
                case 2:
                    mIsExport2Oc = syncOption == 2;
                    IOCDriver source = mIsExport2Oc ? (IOCDriver)mDriver2 : mDriver1;
                    return Chain(new ExportAcct(mDriver1, Get(source, 31), Get(source, 32), mIsExport2Oc), new ExportEmp(mDriver1, Get(source, 11), mIsExport2Oc),
                        new ExportSvcItem(mDriver1, Get(source, 33), mIsExport2Oc), new ExportExpTypes(mDriver1, Get(source, 38), mIsExport2Oc));
                case 4:
                    return Chain(new MapAcct(dataHelper.GetOCAcct(), dataHelper.GetPTAcct(), mLogger, "Peachtree"), new MapProj(dataHelper.GetOCProj(), dataHelper.GetPTProj(), mLogger, "Peachtree"),
                        new MapEmp(dataHelper.GetOCEmp(), dataHelper.GetPTEmp(), mLogger, "Peachtree"), new MapExpTypes(dataHelper.GetOCExpTypes(), dataHelper.GetPTExpTypes(), mLogger, "Peachtree"),
                        new DateRange { isTimesheet = false }, new SelectExp(mDriver1, mDriver2, mLogger));
                case 5:
                    if (MessageBox.Show("Are you sure you want to clear the existing mapping?", "Warning!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        return null;
                    mLogger.WriteInfo("MainForm", "Performing Reset Mapping Data.");
                    TEData.Mapping.RemoveAll();
                    goto default;
                default:
                    return Chain(new MapAcct(dataHelper.GetOCAcct(), dataHelper.GetPTAcct(), mLogger, "Peachtree"), new MapProj(dataHelper.GetOCProj(), dataHelper.GetPTProj(), mLogger, "Peachtree"),
                        new MapEmp(dataHelper.GetOCEmp(), dataHelper.GetPTEmp(), mLogger, "Peachtree"), new MapSvcItem(dataHelper.GetOCSvcItem(), dataHelper.GetPTSvcItem(), mLogger, "Peachtree"),
                        new MapPayroll(dataHelper.GetOCPayroll(), dataHelper.AllPeachTreePayrollLevels(), dataHelper.GetPTPayroll(), mLogger, "Peachtree"),
                        new DateRange { isTimesheet = true }, new SelectTS(mDriver1, mDriver2, mLogger));
            }
        }

        private static DataSet Get(IOCDriver driver, int serviceType)
        {
            return driver.GetDataSet(serviceType, -1, string.Empty, string.Empty, string.Empty, -1);
        }

        /// <summary>
        /// Runs the export the finished chain prepared; timesheet and expense details are fetched
        /// for the selected sheets and reports first.
        /// </summary>
        private void RunChain(IHandler last)
        {
            if (last is SelectTS)
            {
                ExportList.TimesheetDetails = mDriver1.GetDataByKey(SvcUtil.SVC_TYPE_TIMESHEET_DETAILS, SvcUtil.SVC_TYPE_TIMESHEET, Keys(ExportList.Timesheets));
                Done(dataHelper.ExportTimeSheet(), "Export Timesheets");
            }
            else if (last is SelectExp)
            {
                ExportList.ExpenseDetails = mDriver1.GetDataByKey(SvcUtil.SVC_TYPE_EXPENSE_DETAILS, SvcUtil.SVC_TYPE_EXPENSE, Keys(ExportList.Expenses));
                Done(dataHelper.ExportExpense(), "Export Expenses");
            }
            else
                Done((mIsExport2Oc ? dataHelper.ExportToOC() : dataHelper.ExportToPT()) == string.Empty, mIsExport2Oc ? "Import Data to LorriLia" : "Export Data to Peachtree");
        }

        private static string Keys(System.Collections.ArrayList rows)
        {
            StringBuilder keys = new StringBuilder();
            foreach (DataRow row in rows)
                keys.AppendFormat("{0} ", row["sid"]);
            return keys.ToString();
        }

        private void Done(bool isOk, string title)
        {
            if (isOk)
                MessageBox.Show(title + " has finished successfully.", title, MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show(title + " has finished with some errors. \r\nPlease refer to Log for more Details.", title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void SaveMapping()
        {
            if (TEData.MapFile != null)
                TEData.Mapping.toXML(TEData.MapFile);
        }
    }
}
