/*
 * Shows each named expense type from the supplied dataset as a checkbox and publishes the ones the
 * user picks to ExportList.ExpenseTypes. ProcessRequest rebuilds the checkboxes and records each
 * box's source row in mSvcItemDataMap under the row's sid. Validate then copies the rows behind
 * checked, enabled boxes into a dataset shaped by the driver's expense-type schema. ProcessRequest
 * must run before Validate, because Validate reads only the boxes and rows that ProcessRequest
 * created. Types that are already mapped appear checked but disabled, so they are never exported
 * again.
 */
using System;
using System.Data;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using LorriLia.Tools.Utility;
using LorriLia.Interfaces.TE.Controls;
using LorriLia.Interfaces.Driver.IOC;
using LorriLia.Interfaces.TE.Mapping;

namespace LorriLia.Interfaces.TE.Peachtree.Gui
{
    public class ExportExpTypes : System.Windows.Forms.UserControl, LorriLia.Interfaces.TE.Controls.IHandler
    {

        #region Visual Studio Controls
        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlCBExpenseTypes;
        private System.Windows.Forms.CheckBox cbCheckAll;
        private System.ComponentModel.IContainer components = null;
        #endregion
        /// <summary>
        /// Keyed by checkbox Name, which holds the row's sid, and holds that row. FillExportSvcItem
        /// fills it and GetExpTypes reads it.
        /// </summary>
        private Hashtable mSvcItemDataMap    = new Hashtable();
        private Hashtable mSvcItemIncAccDataMap = new Hashtable();
        private Hashtable mSvcItemExpAccDataMap = new Hashtable();
        private IOCDriver mDriver1;
        private DataSet ExpTypesDs;
        private bool mIsExport2OC;



        public ExportExpTypes(IOCDriver driver1, DataSet expTypesDs, bool IsExport2OC)
        {
            mDriver1 = driver1;
            ExpTypesDs = expTypesDs;
            mIsExport2OC = IsExport2OC;
            InitializeComponent();
        }

        void LorriLia.Interfaces.TE.Controls.IHandler.ProcessRequest(Request req)
        {
            FillExportSvcItem();
        }

        Request LorriLia.Interfaces.TE.Controls.IHandler.GetRequest()
        {
            return new Request();
        }

        bool LorriLia.Interfaces.TE.Controls.IHandler.Validate()
        {
            GetExpTypes();
            return true;
        }

        Panel LorriLia.Interfaces.TE.Controls.IHandler.GetPanel()
        {
            return this.panel1;
        }

        public void FillExportSvcItem()
        {
            int			top		= 0;
            CheckBox	cb		= null;

            // Both the panel and the map are cleared, so calling this again rebuilds the list
            // instead of appending to it.
            pnlCBExpenseTypes.Controls.Clear();
            this.mSvcItemDataMap.Clear();

            DataSet ds = this.ExpTypesDs;  
           
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Rows with an empty expenseName get no checkbox, so GetExpTypes can never export
                // them.
                if (dr["expenseName"].ToString() == string.Empty)
                    continue;

                cb = new CheckBox();
                cb.Name = dr["sid"].ToString();
                // Hashtable.Add throws if the key already exists, so two rows sharing a sid make
                // this method throw.
                this.mSvcItemDataMap.Add(cb.Name, dr);

                cb.Location = new Point(5, top);
                cb.Text = dr["expenseName"].ToString();
                cb.AutoSize = true;
                pnlCBExpenseTypes.Controls.Add(cb);
                // Boxes stack 20 pixels apart, starting at y=0, so the third box sits at y=40.
                top += 20;
                // A type already mapped under either driver is locked as checked. GetExpTypes
                // skips disabled boxes, so such types are shown but not exported.
                if (TEData.Mapping.ContainsDriver1ExpenseType(dr["sid"].ToString()) ||
                    TEData.Mapping.ContainsDriver2ExpenseType(dr["sid"].ToString()))
                {
                    cb.Enabled = false;
                    cb.Checked = true;
                }
            }
        }
        
        private int GetExpTypes()
        {
            int count     = 0;
            DataSet exps  = new DataSet();
            // The driver's schema gives table 0 its columns. ImportRow below fills that table with
            // copies of the selected rows.
            StringReader	sr	= new StringReader(this.mDriver1.GetXmlSchema((int)Entities.ExpenseType));
			exps.ReadXmlSchema(sr);

            for (int index = 0; index < pnlCBExpenseTypes.Controls.Count; index++)
			{
				Control control = pnlCBExpenseTypes.Controls[index];
				if(control is CheckBox)
				{
					CheckBox cb = (CheckBox)control;
					// Checked but disabled boxes (already-mapped types) are left out.
					if(cb.Checked && cb.Enabled)
					{
						count++;
						string name = cb.Name;
						object mappedRow  = mSvcItemDataMap[name];
						if (mappedRow != null)
						{
							DataRow row = (DataRow)mappedRow;
							exps.Tables[0].ImportRow(row);	
						}
					}
				}
			}
            // The selection replaces any earlier value, even when nothing was checked. Validate
            // ignores the count returned here.
            ExportList.ExpenseTypes				= exps;
            return count;
        }

        private void cbCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control control in pnlCBExpenseTypes.Controls)
            {
                // Only enabled boxes follow the master box, so mapped types stay checked when it
                // is cleared.
                if (control is CheckBox && control.Enabled)
                {
                    CheckBox cb = (CheckBox)control;
                    cb.Checked = cbCheckAll.Checked;
                }
            }
        }

        #region Dispose Method
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbCheckAll = new System.Windows.Forms.CheckBox();
            this.pnlCBExpenseTypes = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbCheckAll);
            this.panel1.Controls.Add(this.pnlCBExpenseTypes);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(708, 284);
            this.panel1.TabIndex = 1;
            // 
            // cbCheckAll
            // 
            this.cbCheckAll.AutoSize = true;
            this.cbCheckAll.Location = new System.Drawing.Point(35, 25);
            this.cbCheckAll.Name = "cbCheckAll";
            this.cbCheckAll.Size = new System.Drawing.Size(15, 14);
            this.cbCheckAll.TabIndex = 0;
            this.cbCheckAll.UseVisualStyleBackColor = true;
            this.cbCheckAll.CheckedChanged += new System.EventHandler(this.cbCheckAll_CheckedChanged);
            // 
            // pnlCBExpenseTypes
            // 
            this.pnlCBExpenseTypes.AutoScroll = true;
            this.pnlCBExpenseTypes.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlCBExpenseTypes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCBExpenseTypes.Location = new System.Drawing.Point(35, 45);
            this.pnlCBExpenseTypes.Name = "pnlCBExpenseTypes";
            this.pnlCBExpenseTypes.Size = new System.Drawing.Size(641, 200);
            this.pnlCBExpenseTypes.TabIndex = 1;
            // 
            // ExportExpTypes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "ExportExpTypes";
            this.Size = new System.Drawing.Size(711, 287);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
