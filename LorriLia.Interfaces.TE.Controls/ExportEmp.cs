/*
 * Shows one checkbox per distinct employee row of the supplied DataSet and, on validation, copies
 * the checked rows into a new DataSet built from the driver's AddEmployee schema, publishing it
 * through ExportList.Employees. ProcessRequest must run before Validate, because GetEmployee reads
 * the checkboxes and the row map that FillExportEmp builds. Employees whose sid is already in
 * either side of the TE mapping appear checked but disabled, so they are left out of the export
 * and the select-all box does not touch them.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using System.IO;
using LorriLia.Interfaces.Driver.IOC;
using LorriLia.Interfaces.TE.Mapping;

namespace LorriLia.Interfaces.TE.Controls
{
    public partial class ExportEmp : UserControl, IHandler
    {
        /// <summary>
        /// Maps each checkbox Name (the row's sid) to its source DataRow; it also detects repeated
        /// sids so each employee gets just one checkbox.
        /// </summary>
        private Hashtable mEmpDataMap = new Hashtable();

        private DataSet EmpDs;
        private IOCDriver mDriver1;
        private bool mIsExport2OC;

        #region Constructor

        public ExportEmp(IOCDriver driver, DataSet empDS, bool IsExport2OC)
        {
            EmpDs = empDS;
            mDriver1 = driver;
            mIsExport2OC = IsExport2OC;

            InitializeComponent();
        }
        #endregion

        #region Ihandler Members
        
        void IHandler.ProcessRequest(Request req)
        {
            this.Cursor = Cursors.WaitCursor;
            FillExportEmp();
            this.Cursor = Cursors.Default;
        }
        
        Request IHandler.GetRequest()
        {
            return new Request();
        }
        
        bool IHandler.Validate()
        {
            // Validate always returns true; its real work is the side effect of building the
            // export set.
            GetEmployee();
            return true;
        }

        Panel IHandler.GetPanel()
        {
            return this.panel1;
        }

        #endregion
        
        #region Methods

        public void FillExportEmp()
        {
            // Vertical offset of the next checkbox; each added box moves it down 20 pixels, so the
            // third distinct employee sits at y = 40, and skipped duplicates do not advance it.
            int i = 0;

            // Clearing both the checkboxes and the map lets the screen be refilled without stale
            // entries.
            pnlCBEmployee.Controls.Clear();
            mEmpDataMap.Clear();

            foreach (DataRow row in EmpDs.Tables[0].Rows)
            {
                CheckBox newCheckBox = new CheckBox();
                string nameID = row["firstName"].ToString() + " " + row["lastName"].ToString();
                newCheckBox.Name = row["sid"].ToString();

                // A repeated sid keeps only the first row's checkbox and data.
                if (mEmpDataMap.Contains(newCheckBox.Name))
                    continue;

                // save the employee details in the hashtable.
                mEmpDataMap.Add(newCheckBox.Name, row);

                newCheckBox.Location = new System.Drawing.Point(5, i);
                newCheckBox.AutoSize = true;
                newCheckBox.Text = nameID;

                pnlCBEmployee.Controls.Add(newCheckBox);
                i += 20;

                // disable this employee as they are already mapped
                if (Mapping.TEData.Mapping.ContainsDriver1Member(row["sid"].ToString()) ||
                    Mapping.TEData.Mapping.ContainsDriver2Member(row["sid"].ToString()))
                    
                {
                    newCheckBox.Checked = true;
                    newCheckBox.Enabled = false;
                }
            }
        }

        private void GetEmployee()
        {
            DataSet ds = new DataSet();
            // The target DataSet takes its tables from the driver's AddEmployee schema, and each
            // selected row is copied into its Tables[0].
            StringReader sr = new StringReader(mDriver1.GetXmlSchema(SetType.AddEmployee));
            ds.ReadXmlSchema(sr);

            for (int i = 0; i < pnlCBEmployee.Controls.Count; i++)
            {
                Control ctrl = pnlCBEmployee.Controls[i];
                if (ctrl is System.Windows.Forms.CheckBox)
                {
                    CheckBox cb = (CheckBox)ctrl;
                    // Only boxes the user checked and that stayed enabled count, so employees that
                    // were already mapped are skipped.
                    if (cb.Checked == true && cb.Enabled == true)
                    {
                        string id = cb.Name;
                        object row = mEmpDataMap[id];
                        if (row != null)
                        {
                            DataRow r = (DataRow)row;
                            ds.Tables[0].ImportRow(r);
                        }
                    }
                }
            }
            // The result is assigned even when nothing is selected, in which case its table is
            // empty.
            ExportList.Employees = ds;
        }

        private void cbCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control ctrl in pnlCBEmployee.Controls)
            {
                if (ctrl is CheckBox)
                {
                    // Disabled (already mapped) boxes keep their checked state.
                    if (ctrl.Enabled == false)
                        continue;
                    CheckBox cb = (CheckBox)ctrl;
                    cb.Checked = cbCheckAll.Checked;
                }
            }
        }
        #endregion
    }
}
