/*
 * Builds a scrollable checklist of accounts, each followed by its projects, from two datasets, and
 * on validation copies the user's new selections into ExportList. GetPanel rebuilds the list from
 * AcctDs and ProjDs on every call, naming each checkbox "Account:" or "Project:" plus the row's
 * sid and keeping that name-to-row link in two hashtables. Items already present in the TEData
 * mapping are shown checked and disabled, and Validate skips disabled boxes, so only newly chosen
 * items are exported. Checking an account checks its projects, and checking a project marks its
 * unchecked account as indeterminate.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using LorriLia.Interfaces.Driver.IOC;
using System.Data;
using System.IO;
using static LorriLia.Interfaces.TE.Mapping.TEData;


namespace LorriLia.Interfaces.TE.Controls
{
    public partial class ExportAcct : UserControl, IHandler
    {

        /// <summary>
        /// Supplies the XML schemas that shape the exported account and project tables.
        /// </summary>
        IOCDriver mDriver1 = null;
        DataSet AcctDs = null;
        DataSet ProjDs = null;
        bool mIsExport2OC = false;

        /// <summary>
        /// Map checkbox names to their source DataRows; filled by FillExportAccount and read by the
        /// check handlers and by GetAccounts and GetProjects.
        /// </summary>
        Hashtable mAcctDataMap = new Hashtable();
        Hashtable mProjDataMap = new Hashtable();

        public ExportAcct(IOCDriver driver, DataSet acctDS, DataSet projDS, bool IsExport2OC)
        {
            AcctDs = acctDS;
            ProjDs = projDS;
            mDriver1 = driver;
            mIsExport2OC = IsExport2OC;
            InitializeComponent();

        }


        #region IHandler Members

        void IHandler.ProcessRequest(Request req)
        {

        }

        Request IHandler.GetRequest()
        {
            return new Request();
        }

        bool IHandler.Validate()
        {

            // Reads the checkbox states built by the most recent GetPanel call, and each call
            // assigns fresh datasets to ExportList.Accounts and ExportList.Projects.
            GetAccounts();
            GetProjects();
            return true;
        }

        Panel IHandler.GetPanel()
        {
            // Shows a wait cursor over this control while the checklist is rebuilt.
            this.Cursor = Cursors.WaitCursor;
            FillExportAccount();
            return panel1;
        }

        #endregion

        public void FillExportAccount()
        {

            try
            {
                // Vertical position for the next checkbox; each added box moves it down 20 pixels,
                // so an account with two projects sits at 0, its projects at 20 and 40, and the
                // next account at 60.
                int MaxRowOffset = 0;
                // Clearing the panel and both maps first lets repeated GetPanel calls rebuild
                // without reusing names, since Hashtable.Add throws on an existing key.
                pnlCBProjects.Controls.Clear();
                mAcctDataMap.Clear();
                mProjDataMap.Clear();

                foreach (DataRow drAcct in AcctDs.Tables[0].Rows)
                {

                    CheckBox CBAcct = new CheckBox();

                    CBAcct.SuspendLayout();
                    CBAcct.Name = "Account:" + drAcct["sid"].ToString();
                    // A repeated account sid makes Add throw, and the empty catch below then ends
                    // filling with only the rows built so far.
                    mAcctDataMap.Add(CBAcct.Name, drAcct);
                    CBAcct.Text = drAcct["accountName"].ToString();
                    CBAcct.Location = new System.Drawing.Point(5, MaxRowOffset);
                    CBAcct.AutoSize = true;

                    // Checked is set here before the handler is attached below, so pre-checking an
                    // already-mapped account does not cascade to its projects; being disabled
                    // keeps it out of GetAccounts and the select-all toggle.
                    if (Mapping.TEData.Mapping.ContainsDriver1Account(drAcct["sid"].ToString()) ||
                        Mapping.TEData.Mapping.ContainsDriver2Account(drAcct["sid"].ToString()))
                    {
                        CBAcct.Checked = true;
                        CBAcct.Enabled = false;
                    }

                    this.pnlCBProjects.Controls.Add(CBAcct);

                    MaxRowOffset += 20;

                    EventHandler AcctCheck = new EventHandler(AcctCheckBoxChecked);
                    CBAcct.CheckedChanged += AcctCheck;

                    // A checkbox is created for every project row under each account, but only a
                    // row whose accountSid equals the account's sid is named, mapped and added to
                    // the panel, indented at x = 15.
                    foreach (DataRow drProj in ProjDs.Tables[0].Rows)
                    {
                        CheckBox CBProj = new CheckBox();
                        CBProj.SuspendLayout();
                        if (drAcct["sid"].ToString() == drProj["accountSid"].ToString())
                        {

                            CBProj.Name = "Project:" + drProj["sid"].ToString();
                            mProjDataMap.Add(CBProj.Name, drProj);
                            CBProj.Location = new System.Drawing.Point(15, MaxRowOffset);


                            // Project text comes from screenName when mIsExport2OC is set,
                            // otherwise from projectName.
                            if (!mIsExport2OC)
                                CBProj.Text = drProj["projectName"].ToString();
                            if (mIsExport2OC)
                                CBProj.Text = drProj["screenName"].ToString();

                            CBProj.AutoSize = true;

                            pnlCBProjects.Controls.Add(CBProj);
                            MaxRowOffset += 20;

                        }

                        // This check runs for every project row, matched or not; for a matched one
                        // it shows an already-mapped project as checked and disabled.
                        if (Mapping.TEData.Mapping.ContainsDriver1Project(drProj["sid"].ToString()) ||
                        Mapping.TEData.Mapping.ContainsDriver2Project(drProj["sid"].ToString()))
                        {
                            CBProj.Checked = true;
                            CBProj.Enabled = false;
                        }
                        EventHandler ProjCheck = new EventHandler(ProjCheckBoxChecked);
                        CBProj.CheckedChanged += ProjCheck;
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        private void ProjCheckBoxChecked(object sender, EventArgs arg)
        {
            CheckBox cb = (CheckBox)sender;
            string projName = cb.Name;
            Object projObj = mProjDataMap[projName];
            DataRow dr = null;
            if (projObj != null)
                dr = (DataRow)projObj;

            // Column index 4 of the project row is taken as the owning account's sid and used to
            // find the account checkbox by name.
            string AcctKey = "Account:" + dr.ItemArray[4].ToString();
            Control[] c = pnlCBProjects.Controls.Find(AcctKey, true);
            CheckBox AcctChB = (CheckBox)(c[0]);

            // Only a check that lands on an unchecked account changes it. Setting Indeterminate
            // makes the account's Checked true, which raises its CheckedChanged and runs
            // AcctCheckBoxChecked, checking every project of that account.
            if (cb.Checked == true && AcctChB.Checked == false)
            {
                AcctChB.CheckState = CheckState.Indeterminate;
            }


        }


        private void AcctCheckBoxChecked(object sender, EventArgs arg)
        {
            CheckBox AcctChB = (CheckBox)sender;
            string AcctName = AcctChB.Name;
            // Strips the "Account:" prefix, leaving the sid to compare with each project row's
            // column 4.
            AcctName = AcctName.Substring(AcctName.IndexOf(':') + 1);


            // Every project box of this account follows the account's state, disabled ones
            // included, and each change also raises ProjCheckBoxChecked.
            foreach (Control c in this.pnlCBProjects.Controls)
            {
                CheckBox ChB = null;
                string ChBName = string.Empty;

                if (c is CheckBox)
                {
                    ChB = (CheckBox)c;
                    ChBName = c.Name;

                }

                if (ChBName.StartsWith("Project:"))
                {
                    Object projObj = mProjDataMap[ChBName];
                    DataRow dr = null;
                    if (projObj != null)
                        dr = (DataRow)projObj;

                    if (dr[4].ToString().Equals(AcctName))
                        ChB.Checked = AcctChB.Checked;
                }
            }

        }

        private void GetAccounts()
        {
            DataSet ldsGetAcctSchema = new DataSet();
            // The driver's account schema gives an empty table, Tables[0], which receives the
            // imported rows.
            StringReader strReader = new StringReader(mDriver1.GetXmlSchema(SvcUtil.SVC_TYPE_ACCOUNT));
            ldsGetAcctSchema.ReadXmlSchema(strReader);

            for (int cnt = 0; cnt < this.pnlCBProjects.Controls.Count; cnt++)
            {
                Control c = this.pnlCBProjects.Controls[cnt];

                if (c is CheckBox)
                {
                    CheckBox ChB = (CheckBox)c;

                    // Only boxes checked now and still enabled count, so accounts already in the
                    // mapping stay out; an indeterminate account also counts, since its Checked is
                    // true.
                    if (ChB.Checked && ChB.Enabled)
                    {
                        string ChBName = ChB.Name;

                        if (ChBName.StartsWith("Account:"))
                        {
                            string[] strArr = ChBName.Split(':');

                            Object AcctObj = mAcctDataMap[ChBName];

                            if (AcctObj != null)
                            {
                                DataRow dr = (DataRow)AcctObj;

                                // ImportRow copies the row into the schema table, leaving AcctDs
                                // unchanged.
                                ldsGetAcctSchema.Tables[0].ImportRow(dr);
                            }
                        }
                    }

                }
            }
            // With nothing selected this is still a dataset holding the empty schema table.
            ExportList.Accounts = ldsGetAcctSchema;
        }

        private void GetProjects()
        {

            DataSet ldsGetProjSchema = new DataSet();
            // Same selection rule as GetAccounts, applied to "Project:" boxes and the project
            // schema.
            StringReader strReader2 = new StringReader(mDriver1.GetXmlSchema(SvcUtil.SVC_TYPE_PROJECT));
            ldsGetProjSchema.ReadXmlSchema(strReader2);
            for (int cnt = 0; cnt < this.pnlCBProjects.Controls.Count; cnt++)
            {

                Control c = this.pnlCBProjects.Controls[cnt];

                if (c is CheckBox)
                {
                    CheckBox ChB = (CheckBox)c;

                    if (ChB.Checked && ChB.Enabled)
                    {
                        string ChBName = ChB.Name;

                        if (ChBName.StartsWith("Project:"))
                        {
                            string[] strArr = ChBName.Split(':');

                            Object projObj = mProjDataMap[ChBName];

                            if (projObj != null)
                            {
                                DataRow dr = (DataRow)projObj;

                                ldsGetProjSchema.Tables[0].ImportRow(dr);
                            }
                        }
                    }
                }
            }
            ExportList.Projects = ldsGetProjSchema;
        }


        private void cbCheckAll_CheckedChanged(object sender, EventArgs e)
        {

            // Sets every enabled box, accounts and projects alike, to the header box's state; each
            // change raises the account or project handlers, so account cascades run too.
            foreach (Control c in this.pnlCBProjects.Controls)
            {
                if (c is CheckBox && c.Enabled)
                {
                    CheckBox ChB = (CheckBox)c;
                    ChB.Checked = cbCheckAll.Checked;
                }
            }
        }

    }
}
