/*
 * Builds a payroll-selection page where each payroll row from the supplied DataSet gets a
 * checkbox. Unless exporting to OC, each row also gets an account combo and a wage-type combo.
 * ProcessRequest builds the page from PayrollDs, and the checkbox and combo handlers record
 * choices in hashtables keyed by the row's sid. Validate then copies the checked, still-enabled
 * rows into a new DataSet shaped by the driver's payroll schema and publishes it as
 * ExportList.Payrolls. Rows already present in the mapping are shown checked but disabled, so they
 * are never exported again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using LorriLia.Interfaces.Driver.IOC;
using LorriLia.Interfaces.TE.Controls;
using static LorriLia.Interfaces.TE.Mapping.TEData;
using LorriLia.Interfaces.TE.Mapping;

namespace LorriLia.Interfaces.TE.Quickbooks.Gui
{
    public class ExportPayroll : UserControl, IHandler
    {
        /// <summary>
        /// Source rows; FillExportPayroll adds the accountFullName and wagesType columns to its
        /// first table when needed, so the caller's DataSet object is changed too.
        /// </summary>
        private DataSet PayrollDs;
        /// <summary>
        /// Maps a checkbox name (the row's sid) to its DataRow in PayrollDs; GetPayroll resolves
        /// checked boxes through it.
        /// </summary>
        Hashtable mPayrollDataMap = new Hashtable();
        /// <summary>
        /// Maps sid to the account name last picked in that row's account combo; an entry exists
        /// only after a selection.
        /// </summary>
        Hashtable mPayrollActDataMap = new Hashtable();
        /// <summary>
        /// Maps sid to the wage type last picked; a missing key reads back as null, which
        /// GetPayroll turns into DBNull.
        /// </summary>
        Hashtable mPayrollWageDataMap = new Hashtable();
        private IOCDriver mDriver1;
        DataSet AcctDataDS;
        /// <summary>
        /// When true, no account or wage columns, labels or combos are created and no account data
        /// is written on export.
        /// </summary>
        bool mIsExport2OC;
        public Panel panel1;
        private Panel pnlCBPayroll;
        private CheckBox cbCheckAll;
        private IContainer components = null;

        public ExportPayroll(IOCDriver driver1, DataSet payrollDS, DataSet acctDataDS, bool IsExport2OC)
        {
            PayrollDs = payrollDS;
            mDriver1 = driver1;
            AcctDataDS = acctDataDS;
            mIsExport2OC = IsExport2OC;
            InitializeComponent();
        }

        #region IHandler Members

        /// <summary>
        /// Every request rebuilds the checkbox list; the request itself is not read.
        /// </summary>
        void IHandler.ProcessRequest(Request req)
        {
            FillExportPayroll();
        }

        Request IHandler.GetRequest()
        {
            // This GetRequest doesn't do anything really
            return new Request();
        }

        /// <summary>
        /// Always succeeds; its real job is building ExportList.Payrolls from the current
        /// selections, so it must run after the user has made them.
        /// </summary>
        bool IHandler.Validate()
        {
            GetPayroll();
            return true;
        }

        Panel IHandler.GetPanel()
        {
            return panel1;
        }

        #endregion

        /// <summary>
        /// Rebuilds one row of controls per payroll record, stepping 25 px down each time, so the
        /// rows sit at y = 0, 25, 50 and so on.
        /// </summary>
        public void FillExportPayroll()
        {
            int x = 0;

            pnlCBPayroll.Controls.Clear();
            mPayrollDataMap.Clear();

            DataSet dataDs = PayrollDs;
            DataSet acctDs = new DataSet();

            if (!mIsExport2OC)
            {
                // The Contains checks keep repeated calls from adding the same column twice, which
                // DataColumnCollection rejects.
                if (!dataDs.Tables[0].Columns.Contains("accountFullName"))
                {
                    dataDs.Tables[0].Columns.Add("accountFullName");
                }

                if (!dataDs.Tables[0].Columns.Contains("wagesType"))
                {
                    dataDs.Tables[0].Columns.Add("wagesType");
                }


                acctDs = AcctDataDS;

                Label lblAcct = new Label();
                // Column headers sit 20 px above the list: with the list at (35, 45), this one
                // lands at (250, 25) and the wage header 120 px further right at 370.
                lblAcct.Location = new Point(pnlCBPayroll.Location.X + 215, pnlCBPayroll.Location.Y - 20);
                lblAcct.Text = "Account Type";

                Label lblWages = new Label();
                lblWages.Location = new Point(lblAcct.Location.X + 120, pnlCBPayroll.Location.Y - 20);
                lblWages.Text = "Wage Type";


                panel1.Controls.Add(lblAcct);
                panel1.Controls.Add(lblWages);
            }


            foreach (DataRow row in dataDs.Tables[0].Rows)
            {
                String lstr = row["payrollFullName"].ToString();

                CheckBox chkbox = new CheckBox();
                chkbox.Name = row["sid"].ToString();
                // Hashtable.Add throws if two rows share the same sid.
                mPayrollDataMap.Add(chkbox.Name, row);
                chkbox.Location = new Point(5, x);
                chkbox.Size = new Size(190, 20);

                // A name of 30 or more characters keeps its first 30 and gains "...", so even an
                // exactly 30-character name is marked as cut.
                if (lstr.Length >= 30)
                    lstr = lstr.Substring(0, 30) + "...";

                chkbox.Text = lstr;
                chkbox.CheckedChanged += new EventHandler(PRCheckBoxChecked);
                pnlCBPayroll.Controls.Add(chkbox);


                if (!mIsExport2OC)
                {
                    ComboBox cmb = new ComboBox();
                    cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                    // The "cmb_" and "cmbWgs_" prefixes on the sid are how the handlers find a
                    // row's combos and recover its checkbox name.
                    cmb.Name = "cmb_" + chkbox.Name;
                    cmb.Location = new Point(chkbox.Width + 5, x);
                    cmb.Font = new Font("Tahoma", 8);
                    // Combos start disabled and only become usable once their checkbox is checked
                    // and enabled.
                    cmb.Enabled = false;
                    cmb.SelectedValueChanged += new EventHandler(Cmb_AccountSelected);

                    ComboBox cmbWgs = new ComboBox();
                    cmbWgs.DropDownStyle = ComboBoxStyle.DropDownList;
                    cmbWgs.Name = "cmbWgs_" + chkbox.Name;
                    cmbWgs.Location = new Point(chkbox.Width + cmb.Width + 15, x);
                    cmbWgs.Font = new Font("Tahoma", 8);
                    cmbWgs.Enabled = false;
                    cmbWgs.SelectedValueChanged += new EventHandler(Cmb_WageSelected);

                    FillAccountWageCombo(cmb, cmbWgs, acctDs);

                    pnlCBPayroll.Controls.Add(cmb);
                    pnlCBPayroll.Controls.Add(cmbWgs);
                }

                x += 25;

                // Already-mapped rows are disabled before being checked, so the CheckedChanged
                // handler sees Enabled false and leaves their combos disabled; GetPayroll and
                // check-all also skip them.
                if (Mapping.TEData.Mapping.ContainsDriver1Payroll(row["sid"].ToString()) ||
                Mapping.TEData.Mapping.ContainsDriver2Payroll(row["sid"].ToString()))
                {
                    chkbox.Enabled = false;
                    chkbox.Checked = true;
                }
            }
        }

        /// <summary>
        /// Account entries come from the FullName column of the account DataSet's first table; wage
        /// entries come from TEUtil.WageTypes and are skipped when no wage combo is passed.
        /// </summary>
        private void FillAccountWageCombo(ComboBox cmbAcc, ComboBox cmbWage, DataSet ds)
        {
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                cmbAcc.Items.Add(row["FullName"].ToString());
            }

            if (cmbWage != null)
            {
                foreach (string wage in TEUtil.WageTypes)
                {
                    cmbWage.Items.Add(wage);
                }
            }
        }

        /// <summary>
        /// Finds both combos by name anywhere under the list panel; in OC mode none exist and
        /// nothing changes.
        /// </summary>
        private void PRCheckBoxChecked(object sender, EventArgs arg)
        {
            CheckBox cb = (CheckBox)sender;
            string[] str = new string[2] { "cmb_" + cb.Name, "cmbWgs_" + cb.Name };
            foreach (string s in str)
            {
                Control[] ct = pnlCBPayroll.Controls.Find(s, true);
                if (ct.Length > 0)
                {
                    ComboBox cmb = (ComboBox)ct[0];
                    if (cb.Checked && cb.Enabled)
                    {
                        cmb.Enabled = true;
                    }
                    else
                    {
                        cmb.Enabled = false;
                    }
                }
            }
        }

        private void Cmb_AccountSelected(object sender, EventArgs arg)
        {
            ComboBox cmb = (ComboBox)sender;
            // Removes the 4-character "cmb_" prefix, e.g. "cmb_42" gives "42", the checkbox name
            // and map key.
            string chkBoxId = cmb.Name.Substring(4);
            Control[] ct = pnlCBPayroll.Controls.Find(chkBoxId, true);
            CheckBox cb = (CheckBox)ct[0];

            // The existing key is removed first because Hashtable.Add throws on a duplicate, so
            // only the latest pick is kept.
            if (mPayrollActDataMap.ContainsKey(cb.Name))
            {
                mPayrollActDataMap.Remove(cb.Name);
            }
            mPayrollActDataMap.Add(cb.Name, cmb.SelectedItem);
        }

        private void Cmb_WageSelected(object sender, EventArgs arg)
        {
            ComboBox cmb = (ComboBox)sender;
            // Removes the 7-character "cmbWgs_" prefix, e.g. "cmbWgs_42" gives "42".
            string chkBoxId = cmb.Name.Substring(7);
            Control[] ct = pnlCBPayroll.Controls.Find(chkBoxId, true);
            CheckBox cb = (CheckBox)ct[0];

            if (mPayrollWageDataMap.ContainsKey(cb.Name))
            {
                mPayrollWageDataMap.Remove(cb.Name);
            }
            mPayrollWageDataMap.Add(cb.Name, cmb.SelectedItem);
        }

        private void GetPayroll()
        {
            // The output table takes its columns from the driver's payroll schema; the extra two
            // columns let the chosen account and wage values be carried into it.
            DataSet ds = new DataSet();
            System.IO.StringReader sr = new System.IO.StringReader(mDriver1.GetXmlSchema(SvcUtil.SVC_TYPE_PAYROLL));
            ds.ReadXmlSchema(sr);

            if (!mIsExport2OC)
            {
                ds.Tables[0].Columns.Add("accountFullName");
                ds.Tables[0].Columns.Add("wagesType");
            }

            // Walks the panel in display order, so exported rows keep the on-screen order; combos
            // and unchecked or disabled boxes add nothing.
            for (int i = 0; i < pnlCBPayroll.Controls.Count; i++)
            {
                Control ctl = pnlCBPayroll.Controls[i];
                if (ctl is CheckBox)
                {
                    CheckBox cb = (CheckBox)ctl;
                    if (cb.Checked && cb.Enabled)
                    {
                        string tName = cb.Name;
                        Object row = mPayrollDataMap[tName];
                        if (row != null)
                        {
                            DataRow r = (DataRow)row;
                            // Account and wage are written into the source row only when an
                            // account was chosen; a wage picked without an account is not stored.
                            if (mPayrollActDataMap.ContainsKey(tName) && !mIsExport2OC)
                            {
                                r["accountFullName"] = mPayrollActDataMap[tName];
                                r["wagesType"] = mPayrollWageDataMap[tName] ?? DBNull.Value;
                            }
                            ds.Tables[0].ImportRow(r);
                        }
                    }
                }
            }
            ExportList.Payrolls = ds;
        }

        /// <summary>
        /// Sets every enabled row checkbox to the header checkbox's state; disabled, already-mapped
        /// rows keep their checked state.
        /// </summary>
        private void cbCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control ctl in pnlCBPayroll.Controls)
            {
                if (ctl is CheckBox && ctl.Enabled)
                {
                    CheckBox cb = (CheckBox)ctl;
                    cb.Checked = cbCheckAll.Checked;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.cbCheckAll = new CheckBox();
            this.pnlCBPayroll = new Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbCheckAll);
            this.panel1.Controls.Add(this.pnlCBPayroll);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(928, 524);
            this.panel1.TabIndex = 1;
            // 
            // cbCheckAll
            // 
            this.cbCheckAll.AutoSize = true;
            this.cbCheckAll.Location = new Point(42, 25);
            this.cbCheckAll.Name = "cbCheckAll";
            this.cbCheckAll.Size = new Size(15, 14);
            this.cbCheckAll.TabIndex = 14;
            this.cbCheckAll.UseVisualStyleBackColor = true;
            this.cbCheckAll.CheckedChanged += new EventHandler(this.cbCheckAll_CheckedChanged);
            // 
            // pnlCBPayroll
            // 
            this.pnlCBPayroll.AutoScroll = true;
            this.pnlCBPayroll.BackColor = Color.WhiteSmoke;
            this.pnlCBPayroll.BorderStyle = BorderStyle.FixedSingle;
            this.pnlCBPayroll.Location = new Point(35, 45);
            this.pnlCBPayroll.Name = "pnlCBPayroll";
            this.pnlCBPayroll.Size = new Size(862, 370);
            this.pnlCBPayroll.TabIndex = 10;
            // 
            // ExportPayroll
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "ExportPayroll";
            this.Size = new Size(931, 527);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
