/*
 * Builds a service-item selection page with one checkbox per row of the supplied DataSet that has
 * a task name. Unless exporting to OC, each checkbox also gets an account combo. The checkbox and
 * combo handlers store the selected account per row sid. Validate then copies the checked,
 * still-enabled rows into a DataSet shaped by the driver's service-item schema and publishes it as
 * ExportList.ServiceItem. Rows already in the mapping are shown checked but disabled, so they are
 * left out of the export.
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
using LorriLia.Tools.Utility;

namespace LorriLia.Interfaces.TE.Quickbooks.Gui
{
    public class ExportSvcItem : UserControl, IHandler
    {
        private DataSet SvcItemDs;
        /// <summary>
        /// Maps checkbox name (row sid) to its DataRow in SvcItemDs, for lookup when building the
        /// export.
        /// </summary>
        Hashtable mSvcItemDataMap = new Hashtable();
        /// <summary>
        /// Maps sid to the account last chosen in that row's combo; it only gains entries after a
        /// selection.
        /// </summary>
        Hashtable mSvcItemAccDataMap = new Hashtable();
        private IOCDriver mDriver1;
        DataSet AcctDataDS;
        bool mIsExport2OC;
        public Panel panel1;
        private Panel pnlCBServiceItem;
        private CheckBox cbCheckAll;
        private IContainer components = null;

        public ExportSvcItem(IOCDriver driver1, DataSet svcitemDS, DataSet acctDataDS, bool IsExport2OC)
        {
            SvcItemDs = svcitemDS;
            mDriver1 = driver1;
            AcctDataDS = acctDataDS;
            mIsExport2OC = IsExport2OC;
            InitializeComponent();
        }

        #region IHandler Members

        void IHandler.ProcessRequest(Request req)
        {
            FillExportSvcItem();
        }

        Request IHandler.GetRequest()
        {
            // This GetRequest doesn't do anything really
            return new Request();
        }

        bool IHandler.Validate()
        {
            GetSvcItem();
            return true;
        }

        Panel IHandler.GetPanel()
        {
            return panel1;
        }

        #endregion

        /// <summary>
        /// Rebuilds the list on each call, placing rows 25 px apart; skipped rows take no vertical
        /// space.
        /// </summary>
        public void FillExportSvcItem()
        {
            int x = 0;

            pnlCBServiceItem.Controls.Clear();
            mSvcItemDataMap.Clear();

            DataSet dataDs = SvcItemDs;
            DataSet acctDs = new DataSet();

            if (!mIsExport2OC)
            {
                if (!dataDs.Tables[0].Columns.Contains("accountFullName"))
                {
                    dataDs.Tables[0].Columns.Add("accountFullName");
                }

                acctDs = AcctDataDS;

                Label lblAcct = new Label();
                lblAcct.Location = new Point(pnlCBServiceItem.Location.X + 245, pnlCBServiceItem.Location.Y - 20);
                lblAcct.Text = "Account Type";

                panel1.Controls.Add(lblAcct);
            }


            foreach (DataRow row in dataDs.Tables[0].Rows)
            {
                // Rows without a task name get no checkbox, so they can never be selected or
                // exported.
                if (row["taskName"].ToString() == string.Empty)
                {
                    continue;
                }

                CheckBox chkbox = new CheckBox();
                chkbox.Name = row["sid"].ToString();
                mSvcItemDataMap.Add(chkbox.Name, row);

                int spaces = 5;

                // In OC mode the taskId value sets the indent in 20 px steps, e.g. a value of 2
                // gives 2 * 20 + 5 = 45 px from the left.
                if (mIsExport2OC)
                {
                    spaces = SvcUtil.ReplaceDBNull(row["taskId"], 1) * 20 + 5;
                }

                chkbox.Location = new Point(spaces, x);


                String lstr = row["taskName"].ToString();
                // Names of 40 or more characters are cut to 40 and end in "...".
                if (lstr.Length >= 40)
                    lstr = lstr.Substring(0, 40) + "...";

                chkbox.Text = lstr;
                // Without a combo the checkbox can use 600 px; with one it is 300 px wide, so the
                // combo starts at x = 305.
                if (!mIsExport2OC) chkbox.Size = new Size(300, 20);
                else chkbox.Size = new Size(600, 20);
                chkbox.CheckedChanged += new EventHandler(SvcCheckBoxChecked);
                pnlCBServiceItem.Controls.Add(chkbox);

                if (!mIsExport2OC)
                {
                    ComboBox cmb = new ComboBox();
                    cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                    cmb.Name = "cmb_" + chkbox.Name;
                    cmb.Location = new Point(chkbox.Width + 5, x);
                    cmb.Font = new Font("Tahoma", 8);
                    cmb.Enabled = false;
                    cmb.SelectedValueChanged += new EventHandler(Cmb_SvcAccountSelected);

                    FillAccountWageCombo(cmb, null, acctDs);

                    pnlCBServiceItem.Controls.Add(cmb);

                }

                x += 25;

                // The checkbox is disabled before it is checked, so the CheckedChanged handler
                // leaves the account combo disabled for already-mapped items.
                if (Mapping.TEData.Mapping.ContainsDriver1SvcItem(row["sid"].ToString()) ||
                    Mapping.TEData.Mapping.ContainsDriver2SvcItem(row["sid"].ToString()))
                {
                    chkbox.Enabled = false;
                    chkbox.Checked = true;
                }
            }
        }

        /// <summary>
        /// Enables the row's account combo only while its checkbox is both checked and enabled; in
        /// OC mode no combo is found.
        /// </summary>
        private void SvcCheckBoxChecked(object sender, EventArgs arg)
        {
            CheckBox cb = (CheckBox)sender;
            string str = "cmb_" + cb.Name;
            Control[] ct = pnlCBServiceItem.Controls.Find(str, true);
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

        private void Cmb_SvcAccountSelected(object sender, EventArgs arg)
        {
            ComboBox cmb = (ComboBox)sender;
            // Removing the 4-character "cmb_" prefix gives back the checkbox name, e.g. "cmb_17"
            // becomes "17".
            string chkBoxId = cmb.Name.Substring(4);
            Control[] ct = pnlCBServiceItem.Controls.Find(chkBoxId, true);
            CheckBox cb = (CheckBox)ct[0];

            // Remove before Add because Hashtable.Add throws on an existing key, so the latest
            // selection wins.
            if (mSvcItemAccDataMap.ContainsKey(cb.Name))
            {
                mSvcItemAccDataMap.Remove(cb.Name);
            }
            mSvcItemAccDataMap.Add(cb.Name, cmb.SelectedItem);
        }

        /// <summary>
        /// Adds each FullName from the account table; this page always passes null for the wage
        /// combo, so no wage types are added.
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

        private void GetSvcItem()
        {
            DataSet ds = new DataSet();
            System.IO.StringReader sr = new System.IO.StringReader(mDriver1.GetXmlSchema(SvcUtil.SVC_TYPE_SERVICE_ITEM));
            ds.ReadXmlSchema(sr);

            // Unlike the payroll page, this column is added in both modes; in OC mode the account
            // map stays empty, so it is never filled.
            ds.Tables[0].Columns.Add("accountFullName");
            // Panel order is display order, so exported rows follow the list as shown; only
            // checked, enabled checkboxes with a mapped row are imported.
            for (int i = 0; i < pnlCBServiceItem.Controls.Count; i++)
            {
                Control ctl = pnlCBServiceItem.Controls[i];
                if (ctl is CheckBox)
                {
                    CheckBox cb = (CheckBox)ctl;
                    if (cb.Checked && cb.Enabled)
                    {
                        string tName = cb.Name;
                        Object row = mSvcItemDataMap[tName];
                        if (row != null)
                        {
                            DataRow r = (DataRow)row;
                            if (mSvcItemAccDataMap.ContainsKey(tName))
                            {
                                r["accountFullName"] = mSvcItemAccDataMap[tName];
                            }

                            ds.Tables[0].ImportRow(r);
                        }
                    }
                }
            }
            ExportList.ServiceItem = ds;
        }

        /// <summary>
        /// Applies the header checkbox state to every enabled item checkbox, leaving disabled
        /// mapped items checked.
        /// </summary>
        private void cbCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control ctl in pnlCBServiceItem.Controls)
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
            this.pnlCBServiceItem = new Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbCheckAll);
            this.panel1.Controls.Add(this.pnlCBServiceItem);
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
            this.cbCheckAll.TabIndex = 15;
            this.cbCheckAll.UseVisualStyleBackColor = true;
            this.cbCheckAll.CheckedChanged += new EventHandler(this.cbCheckAll_CheckedChanged);
            // 
            // pnlCBServiceItem
            // 
            this.pnlCBServiceItem.AutoScroll = true;
            this.pnlCBServiceItem.BackColor = Color.WhiteSmoke;
            this.pnlCBServiceItem.BorderStyle = BorderStyle.FixedSingle;
            this.pnlCBServiceItem.Location = new Point(35, 45);
            this.pnlCBServiceItem.Name = "pnlCBServiceItem";
            this.pnlCBServiceItem.Size = new Size(862, 370);
            this.pnlCBServiceItem.TabIndex = 10;
            // 
            // ExportSvcItem
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "ExportSvcItem";
            this.Size = new Size(931, 527);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
