/*
 * Shows one check box per payroll row of the supplied data set and, on validation, copies the rows
 * the user newly ticked into ExportList.Payrolls. The host drives it through IHandler:
 * ProcessRequest rebuilds the check boxes and the sid-to-row map, and Validate later reads those
 * boxes back, so ProcessRequest must run first. Payrolls the TEData mapping already holds are
 * shown ticked but disabled, which keeps them out of the export and out of reach of the check-all
 * box.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using LorriLia.Tools.Utility;

using LorriLia.Interfaces.Driver.IOC;
using LorriLia.Interfaces.TE.Controls;
using static LorriLia.Interfaces.TE.Mapping.TEData;

namespace LorriLia.Interfaces.TE.Peachtree.Gui
{
	/// <summary>
	/// Summary description for ExportPayroll.
	/// </summary>
	public class ExportPayroll : System.Windows.Forms.UserControl, IHandler
	{
		/// <summary>
		/// Maps each check box name, which is the row's sid, to its source DataRow;
		/// FillExportPayroll rebuilds it and GetPayroll looks rows up in it.
		/// </summary>
		private Hashtable mPayrollDataMap = new Hashtable();
		private Hashtable mPayrollActDataMap = new Hashtable();
		private Hashtable mPayrollWageDataMap = new Hashtable();

		private IOCDriver mDriver1;
		private System.Data.DataSet PayrollDs;
		private bool mIsExport2OC;
		public System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel pnlCBPayroll;
		private System.Windows.Forms.CheckBox cbCheckAll;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public ExportPayroll(IOCDriver driver1, DataSet payrollDs, bool IsExport2OC)
		{
			mDriver1 = driver1;
			PayrollDs = payrollDs;
			mIsExport2OC = IsExport2OC;
			InitializeComponent();

		}
		#region IHandler Members

		void IHandler.ProcessRequest(Request req)
		{
			FillExportPayroll();
		}

		Request IHandler.GetRequest()
		{
			return new Request();
		}

		/// <summary>
		/// Always returns true; its work is publishing the selection to ExportList.Payrolls.
		/// </summary>
		bool IHandler.Validate()
		{
			GetPayroll();
			return true;
		}

		Panel IHandler.GetPanel()
		{
			return this.panel1;
		}
		#endregion
		public void FillExportPayroll()
		{
			int j = 0;
			// Clearing both the panel and the map lets the method run again without Hashtable.Add
			// throwing on sids already present; two rows sharing a sid in one data set would still
			// throw.
			pnlCBPayroll.Controls.Clear();
			mPayrollDataMap.Clear();
			DataSet ds = PayrollDs;

			foreach (DataRow row in ds.Tables[0].Rows)
			{

				string payrollName = row["payrollFullName"].ToString();
							
				CheckBox checkBox = new CheckBox();
				checkBox.Name = row["sid"].ToString();
				mPayrollDataMap.Add(checkBox.Name, row);
				checkBox.Location = new Point(5, j);
				checkBox.Size = new Size(190, 20);
				checkBox.Text = payrollName;
				pnlCBPayroll.Controls.Add(checkBox);
				// Boxes stack 25 pixels apart from the top, so the third payroll sits at y = 50.
				j = j + 25;

				// TEData Mapping
				if(Mapping.TEData.Mapping.ContainsDriver1Payroll(row["sid"].ToString()) || 
					Mapping.TEData.Mapping.ContainsDriver2Payroll(row["sid"].ToString()))
				{
					// Already-mapped payrolls are locked on: shown as selected but skipped by
					// GetPayroll, which takes only boxes both checked and enabled.
					checkBox.Enabled = false;
					checkBox.Checked= true;
				}
			}
		}
		private void GetPayroll()
		{

			DataSet ds = new DataSet();

			// The target data set takes its table layout from the driver's payroll schema, so
			// imported rows land in its first table with matching columns.
			StringReader payrollDs1 = new StringReader(mDriver1.GetXmlSchema(SvcUtil.SVC_TYPE_PAYROLL));
			ds.ReadXmlSchema(payrollDs1);

			for(int i = 0; i < pnlCBPayroll.Controls.Count; i++)
			{               
				Control control = pnlCBPayroll.Controls[i];
				if(control is CheckBox)
				{
					CheckBox cbox = (CheckBox) control;
					if(cbox.Checked && cbox.Enabled)
					{
						string tempName = cbox.Name;
						object Obj = mPayrollDataMap[tempName];
						if(Obj != null)
						{
							DataRow row = (DataRow) Obj;
							ds.Tables[0].ImportRow(row);			
						}
					}

				}
			}
			ExportList.Payrolls = ds;
		}

		private void cbCheckAll_CheckedChanged(object sender, EventArgs e)
		{
			foreach(Control ctrl in pnlCBPayroll.Controls)
			{               
				// Disabled boxes are skipped so mapped payrolls stay ticked when check-all is
				// cleared.
				if(ctrl is CheckBox && ctrl.Enabled)
				{
					CheckBox cbox = (CheckBox) ctrl;
					cbox.Checked = this.cbCheckAll.Checked;
				}

			}
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.cbCheckAll = new System.Windows.Forms.CheckBox();
			this.pnlCBPayroll = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cbCheckAll);
			this.panel1.Controls.Add(this.pnlCBPayroll);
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
			// pnlCBPayroll
			// 
			this.pnlCBPayroll.AutoScroll = true;
			this.pnlCBPayroll.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnlCBPayroll.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlCBPayroll.Location = new System.Drawing.Point(35, 45);
			this.pnlCBPayroll.Name = "pnlCBPayroll";
			this.pnlCBPayroll.Size = new System.Drawing.Size(639, 200);
			this.pnlCBPayroll.TabIndex = 1;
			// 
			// ExportPayroll
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel1);
			this.Name = "ExportPayroll";
			this.Size = new System.Drawing.Size(711, 287);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
