/*
 * Lists the service items of the supplied data set as check boxes and, on validation, copies the
 * ones the user newly ticked into ExportList.ServiceItem. ProcessRequest rebuilds the boxes and
 * the sid-to-row map, and Validate then reads them back through GetSvcItem, so the two must run in
 * that order. Items the TEData mapping already holds are shown ticked and disabled, which leaves
 * them out of the export and untouched by the check-all box. Validate fails, with a message box,
 * when the number of ticked boxes differs from the number of rows imported.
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
	/// Summary description for ExportSvcItem.
	/// </summary>
	public class ExportSvcItem : System.Windows.Forms.UserControl, IHandler
	{
		/// <summary>
		/// Keyed by check box name, which is the row's sid; FillExportSvcItem rebuilds it and
		/// GetSvcItem looks rows up in it.
		/// </summary>
		private Hashtable mSvcItemDataMap = new Hashtable();
		private Hashtable mSvcItemIncAccDataMap = new Hashtable();
		private Hashtable mSvcItemExpAccDataMap = new Hashtable();

		private IOCDriver mDriver1;
		private System.Data.DataSet SvcItemDs;
		private bool mIsExport2OC;
		public System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel pnlCBServiceItem;
		private System.Windows.Forms.CheckBox cbCheckAll;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public ExportSvcItem(IOCDriver driver1, DataSet svcItemDs, bool IsExport2OC)
		{
			mDriver1 = driver1;
			SvcItemDs = svcItemDs;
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
			return new Request();
		}

		bool IHandler.Validate()
		{
			// cnt counts every checked, enabled box, while the table only gains a row when the box
			// name is found in mSvcItemDataMap; a box with no mapped row makes the two differ.
			int cnt = GetSvcItem();
			DataSet ds = ExportList.ServiceItem;

			//Service Item should be checked if either Income Account or Expense account is checked
			if(ds.Tables[0].Rows.Count != cnt) {
				MessageBox.Show("Please select either Income or Expense Account to export Service Item");
				return false;
			} else
				return true;

		}

		Panel IHandler.GetPanel()
		{
			return this.panel1;
		}
		#endregion
		public void FillExportSvcItem()
		{
			int j = 0;
			// Clearing panel and map first lets the method rerun without Hashtable.Add throwing on
			// a repeated sid; duplicates within one data set still throw.
			pnlCBServiceItem.Controls.Clear();
			mSvcItemDataMap.Clear();

			DataSet ds = SvcItemDs;

			foreach (DataRow row in ds.Tables[0].Rows)
			{
				// Rows with an empty taskName get no check box, so they can never be exported from
				// this page.
				if(row["taskName"].ToString() ==  string.Empty)
					continue;
				

				CheckBox checkBox = new CheckBox();

				checkBox.Name = row["sid"].ToString();
				mSvcItemDataMap.Add(checkBox.Name, row);
				checkBox.Location = new Point(5, j);
				checkBox.Text = row["taskName"].ToString();
				checkBox.AutoSize = true;

				pnlCBServiceItem.Controls.Add(checkBox);
				// Auto-sized boxes stack 20 pixels apart, so the fourth listed item sits at y =
				// 60.
				j = j + 20;

				// TEData Mapping
				if(Mapping.TEData.Mapping.ContainsDriver1SvcItem(row["sid"].ToString()) || 
					Mapping.TEData.Mapping.ContainsDriver2SvcItem(row["sid"].ToString()))
				{
					// Mapped items are locked as ticked; GetSvcItem's Checked and Enabled test
					// then leaves them out of both the count and the export.
					checkBox.Enabled = false;
					checkBox.Checked= true;
				}
			}
		}
		private int GetSvcItem()
		{
			int cnt = 0;
			DataSet ds = new DataSet();

			// The empty data set is shaped by the driver's service item schema so ImportRow has a
			// matching first table.
			StringReader svcItemDs1 = new StringReader(mDriver1.GetXmlSchema(SvcUtil.SVC_TYPE_SERVICE_ITEM));
			ds.ReadXmlSchema(svcItemDs1);

			for(int i = 0; i < pnlCBServiceItem.Controls.Count; i++)
			{               
				Control control = pnlCBServiceItem.Controls[i];
				if(control is CheckBox)
				{
					CheckBox cbox = (CheckBox) control;
					if(cbox.Checked && cbox.Enabled)
					{
						// Counted before the map lookup, so Validate can compare selected boxes
						// with rows actually imported.
						cnt++;
						string tempName = cbox.Name;
						object Obj = mSvcItemDataMap[tempName];
						if(Obj != null)
						{
							DataRow row = (DataRow) Obj;
							ds.Tables[0].ImportRow(row);			
						}
					}
				}
			}
			ExportList.ServiceItem = ds;
			return cnt;
		}

		private void cbCheckAll_CheckedChanged(object sender, EventArgs e)
		{
			foreach(Control ctrl in pnlCBServiceItem.Controls)
			{               
				// Disabled, already-mapped boxes are skipped so clearing check-all never unticks
				// them.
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
			// pnlCBServiceItem
			// 
			this.pnlCBServiceItem.AutoScroll = true;
			this.pnlCBServiceItem.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnlCBServiceItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlCBServiceItem.Location = new System.Drawing.Point(35, 45);
			this.pnlCBServiceItem.Name = "pnlCBServiceItem";
			this.pnlCBServiceItem.Size = new System.Drawing.Size(637, 200);
			this.pnlCBServiceItem.TabIndex = 1;
			// 
			// ExportSvcItem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel1);
			this.Name = "ExportSvcItem";
			this.Size = new System.Drawing.Size(711, 287);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
