/*
 * Lets the user pick which expense types to export, showing one checkbox per expense-type row and
 * handing the picked rows on when the screen is validated. ProcessRequest builds the checkboxes
 * from the data set given to the constructor, keyed by sid in mExpTypeDataMap. Validate then reads
 * the checkboxes back through that map and stores the chosen rows in ExportList.ExpenseTypes.
 * Expense types already present in either driver's mapping appear checked but disabled, and are
 * left out of the export. The check-all box toggles only the enabled checkboxes.
 */
#region Using directives

using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using LorriLia.Interfaces.Driver.IOC;
using LorriLia.Interfaces.TE.Quickbooks;
using LorriLia.Interfaces.Driver.LorriLia;

using LorriLia.Tools.Utility;

using LorriLia.Interfaces.TE.Mapping;
using LorriLia.Interfaces.TE.Controls;

#endregion

namespace LorriLia.Interfaces.TE.Quickbooks.Gui
{
    /// <summary>
    /// Summary description for ExportExpTypes.
    /// </summary>
    public class ExportExpTypes : System.Windows.Forms.UserControl, IHandler
    {
        /// <summary>
        /// Maps each checkbox's Name, which is the row's sid, to its source DataRow; it is the only
        /// link from a checked box back to its data, and it also filters out duplicate sids.
        /// </summary>
        private Hashtable mExpTypeDataMap = new Hashtable();
        private DataSet ExpTypeDs = null;
        private IOCDriver mDriver1;
        private DataSet AcctDataDS = null;
        private bool mIsExport2OC;

        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlCBServiceItem;
        private System.Windows.Forms.CheckBox cbCheckAll;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ExportExpTypes(IOCDriver driver1, DataSet exptypeDS,bool IsExport2OC)
        {
            ExpTypeDs = exptypeDS;
            mDriver1 = driver1;
            mIsExport2OC = IsExport2OC;
            InitializeComponent();
        }
        #region IHandler Members

        void IHandler.ProcessRequest(Request req)
        {
            FillExportExpTypes();
        }

        Request IHandler.GetRequest()
        {
            return new Request();
        }

        bool IHandler.Validate()
        {
            GetExpenseType();
            return true;
        }

        System.Windows.Forms.Panel IHandler.GetPanel()
        {
            return panel1;
        }

        #endregion
        #region Methods

        /// <summary>
        /// Rebuilds the checkbox list from scratch; the panel and the map are both cleared first,
        /// so calling it again does not stack duplicate boxes.
        /// </summary>
        public void FillExportExpTypes()
        {
            int verloc = 0;
            pnlCBServiceItem.Controls.Clear();
            mExpTypeDataMap.Clear();
            DataSet ds = ExpTypeDs;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                CheckBox cb = new CheckBox();
                String name = dr["expenseName"].ToString();
                cb.Name = dr["sid"].ToString();
                // Only the first row for a given sid gets a checkbox; later rows with the same sid
                // are skipped before the box is placed, so verloc does not advance for them.
                if (this.mExpTypeDataMap.Contains(cb.Name) == true)
                    continue;
                this.mExpTypeDataMap.Add(cb.Name, dr);
                cb.Location = new Point(5, verloc);
                cb.AutoSize = true;
                cb.Text = name;
                pnlCBServiceItem.Controls.Add(cb);
                // Boxes stack 20 pixels apart from the top, so the third box added sits at y = 40.
                verloc = verloc + 20;
                // A sid found in either mapping list is shown as already handled: it is checked,
                // and disabled so that neither the user nor the check-all box can change it.
                if (Mapping.TEData.Mapping.ContainsDriver1ExpenseType(dr["sid"].ToString())
                    || Mapping.TEData.Mapping.ContainsDriver2ExpenseType(dr["sid"].ToString()))
                {
                    cb.Checked = true;
                    cb.Enabled = false;
                }
            }
        }
        private void GetExpenseType()
        {
            // Builds an empty data set from the driver's expense-type schema, plus a
            // DetailAccountType column, so the exported table takes that layout rather than the
            // input's.
            DataSet tempSet = new DataSet();
            StringReader strStream = new StringReader(this.mDriver1.GetXmlSchema(SvcUtil.SVC_TYPE_EXPENSE_TYPE));
            tempSet.ReadXmlSchema(strStream);
            tempSet.Tables[0].Columns.Add("DetailAccountType");

            for (int j = 0; j < pnlCBServiceItem.Controls.Count; j++)
            {
                Control ctrl = pnlCBServiceItem.Controls[j];
                if (ctrl is CheckBox)
                {
                    CheckBox cb = (CheckBox)ctrl;
                    // Disabled boxes are also checked, but they stand for types that are already
                    // mapped, so only boxes that are both checked and enabled are exported.
                    if (cb.Checked == true && cb.Enabled == true)
                    {
                        String listid = cb.Name;
                        Object drobj = this.mExpTypeDataMap[listid];
                        if (drobj != null)
                        {
                            DataRow srcdr = (DataRow)drobj;
                            tempSet.Tables[0].ImportRow(srcdr);
                        }
                    }
                }
            }
            // The result replaces ExportList.ExpenseTypes on every validation, even when nothing
            // is picked and the table is empty.
            ExportList.ExpenseTypes = tempSet;
        }

        #endregion
        private void cbCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control ctrl in pnlCBServiceItem.Controls)
            {
                // Disabled boxes keep their state, while every enabled box follows the check-all
                // box whether it is being checked or cleared.
                if (ctrl is CheckBox && ctrl.Enabled == true)
                {
                    CheckBox cb = (CheckBox)ctrl;
                    cb.Checked = cbCheckAll.Checked;
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbCheckAll = new System.Windows.Forms.CheckBox();
            this.pnlCBServiceItem = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbCheckAll);
            this.panel1.Controls.Add(this.pnlCBServiceItem);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(928, 524);
            this.panel1.TabIndex = 1;
            // 
            // cbCheckAll
            // 
            this.cbCheckAll.AutoSize = true;
            this.cbCheckAll.Location = new System.Drawing.Point(42, 25);
            this.cbCheckAll.Name = "cbCheckAll";
            this.cbCheckAll.Size = new System.Drawing.Size(15, 14);
            this.cbCheckAll.TabIndex = 15;
            this.cbCheckAll.UseVisualStyleBackColor = true;
            this.cbCheckAll.CheckedChanged += new System.EventHandler(this.cbCheckAll_CheckedChanged);
            // 
            // pnlCBServiceItem
            // 
            this.pnlCBServiceItem.AutoScroll = true;
            this.pnlCBServiceItem.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlCBServiceItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCBServiceItem.Location = new System.Drawing.Point(35, 45);
            this.pnlCBServiceItem.Name = "pnlCBServiceItem";
            this.pnlCBServiceItem.Size = new System.Drawing.Size(862, 370);
            this.pnlCBServiceItem.TabIndex = 10;
            // 
            // ExportExpTypes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "ExportExpTypes";
            this.Size = new System.Drawing.Size(931, 527);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }//class
}
