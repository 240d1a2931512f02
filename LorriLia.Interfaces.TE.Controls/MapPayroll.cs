/*
 * Pairs payroll items from two lists the same way employees are paired, using "payrollFullName"
 * columns and TEData.Mapping.PayRollItems. It also keeps a setting for unset payroll items: a
 * checkbox and a combo bound to the data set passed second to the constructor. When checked,
 * TEData.Mapping.UnsetPayrollItem is set to the chosen row; when unchecked, it is an item with an
 * empty id and name. ProcessRequest fills the lists and restores that setting from the stored
 * item, and only then sets isInitialized, so combo events raised while binding do not overwrite
 * the stored choice. Map and unmap move rows between the source tables and the map table, sharing
 * the "(a) = (b)" display and "id1 = id2" sid formats.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using LorriLia.Interfaces.TE;
using LorriLia.Tools.Utility;
using LorriLia.Interfaces.TE.Mapping;

namespace LorriLia.Interfaces.TE.Controls
{
	public class MapPayroll : System.Windows.Forms.UserControl,IHandler
	{
		private DataSet OCPayrollDs;
		private DataSet QBPayrollDs;
		/// <summary>
		/// When this is null, FillEmptyPayroll returns early and the combo stays unbound.
		/// </summary>
		private DataSet mAllPeachtreePayrollLevels;
		private ToolTip tt = new ToolTip();
		private readonly string mSeperator = " = ";
		private readonly char mSplitChar = '=';
		private readonly char[] mSplitCharArr = {'=',' '};
		private readonly char[] mSplCharArr = {'(',')'};
		private string mCompanyName;
		/// <summary>
		/// Gates the combo's SelectedIndexChanged handler; it is false while ProcessRequest binds
		/// and restores, and true afterwards.
		/// </summary>
		private bool isInitialized;
		Log mLogger = null;
		string mTopic = "Mapping PayrollItems";

		#region Members
		//Since this user control uses the 
		// Designer Pattern for Designing the Form
		// and this pattern is not used to design
		// this User Control. this variables are
		// needed for the Controls declared. 
		//(Used by Working of Form Designer)

		public System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblMap;
		private System.Windows.Forms.Label lblCompany;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox lbPayrollMaps;
		private System.Windows.Forms.ListBox lbPayrollList2;
		private System.Windows.Forms.ListBox lbPayrollList1;
		private System.Windows.Forms.Button btnUnMapPayroll;
		private System.Windows.Forms.Button btnMapPayroll;
		private System.Windows.Forms.CheckBox chkMapEmpty;
		private System.Windows.Forms.ComboBox cmbEmptyPayroll;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion	
		
		public MapPayroll(DataSet OCDS,DataSet allPeachtreePayrollLevels, DataSet QBDS,Log Log,string CompanyName)
		{
			isInitialized = false;
			// The controls must exist before InitializeLabels writes the company label.
			InitializeComponent();
			mCompanyName = CompanyName;
			OCPayrollDs = OCDS;
			QBPayrollDs = QBDS;
			mAllPeachtreePayrollLevels = allPeachtreePayrollLevels;
			mLogger = Log;
			InitializeLabels();
		}

		private void InitializeLabels()
		{
			lblCompany.Text = mCompanyName;
		}


		#region IHandler Members

		void IHandler.ProcessRequest(Request req)
		{
			mLogger.WriteInfo("MapPayroll","Entering into Mapping Payroll screen");
			FillPayrollList1();
			FillPayrollList2();
			// Cleared again because an earlier ProcessRequest call left it true.
			isInitialized = false;
			// This runs while isInitialized is false, so the combo events it triggers are ignored.
			FillEmptyPayroll();
			FillMapLists();
			// From here on, the user's picks in the combo are written straight to the mapping.
			isInitialized = true;
		}

		Request IHandler.GetRequest()
		{
			return new Request();
		}

		bool IHandler.Validate()
		{
			mLogger.WriteInfo("MapPayroll","Exiting from Mapping Payroll screen");
			return true;
		}

		Panel IHandler.GetPanel()
		{
			return this.panel1;
		}

		#endregion

		private void btnMapPayroll_Click(object sender, System.EventArgs e)
		{
			MapPayrolls();
		}

		private void btnUnMapPayroll_Click(object sender, System.EventArgs e)
		{
			UnmapPayroll();
		}

		private void MapPayrolls()
		{
			if(lbPayrollList1.SelectedIndex >= 0)
			{
				if(lbPayrollList2.SelectedIndex >= 0)
				{
					//Add Mapping Data
					TEMapItem mapItem = new TEMapItem(lbPayrollList1.SelectedValue.ToString(),lbPayrollList2.SelectedValue.ToString(),lbPayrollList1.Text,lbPayrollList2.Text);
					// The item is built from Text and SelectedValue before any row is removed,
					// since removal moves the selection.
					TEData.Mapping.AddPayRollItem(mapItem);

					//Add the mapping in List Box
					DataTable dt = (DataTable)lbPayrollMaps.DataSource;
					DataRow drow = dt.NewRow();
					drow["name"] = mSplCharArr[0].ToString() + lbPayrollList1.Text + mSplCharArr[1].ToString() + mSeperator + mSplCharArr[0].ToString() + lbPayrollList2.Text + mSplCharArr[1].ToString();
					drow["sid"] = lbPayrollList1.SelectedValue.ToString() + mSeperator + lbPayrollList2.SelectedValue.ToString();
					dt.Rows.Add(drow);
					mLogger.Write(LogState.Medium,mTopic,"Mapped " + lbPayrollList1.Text + " - " + lbPayrollList2.Text);

					//Removing Name into Used list.
					DataTable dt1 = ((DataView)lbPayrollList1.DataSource).Table;
					// Rows.Find needs a primary key, so "sid" becomes one once per table, and the
					// name check stops repeat adds on later maps.
					if(!dt1.Constraints.Contains("pk_oc_sid"))
					{
						dt1.Constraints.Add("pk_oc_sid",dt1.Columns["sid"],true);
					}
					DataRow drow1 = dt1.Rows.Find(lbPayrollList1.SelectedValue);
					// Removing the row from the bound table drops the item from its list box at
					// once.
					dt1.Rows.Remove(drow1);

					DataTable dt2 = ((DataView)lbPayrollList2.DataSource).Table;
					if(!dt2.Constraints.Contains("pk_qb_sid"))
					{
						dt2.Constraints.Add("pk_qb_sid",dt2.Columns["sid"],true);
					}
					DataRow drow2 = dt2.Rows.Find(lbPayrollList2.SelectedValue);
					dt2.Rows.Remove(drow2);

				}
			}
		}

		private void UnmapPayroll()
		{
			if(lbPayrollMaps.SelectedIndex>=0)
			{
				//Remove the mapping Item
				DataTable dt = (DataTable)lbPayrollMaps.DataSource;
				// The map table is never sorted, so the list index equals the row index.
				DataRow drow = dt.Rows[lbPayrollMaps.SelectedIndex];
				string name = drow["name"].ToString();

				// For example, "(Regular) = (Hourly)" becomes "Regular = Hourly" and splits at
				// '=', matching an sid text such as "5 = 9". Names and ids must not contain '='.
				name = ProcessUnMapString(name,mSplCharArr);

				string[] names = name.Split(mSplitChar);
				// Index 0 is list 1's side and index 1 is list 2's, and Trim removes the spaces
				// left by " = ".
				string[] ids = ((string)drow["sid"]).Split(mSplitChar);
				TEMapItem mapItem = new TEMapItem(ids[0].Trim(),ids[1].Trim(),names[0].Trim(),names[1].Trim());
				TEData.Mapping.RemovePayrollItem(mapItem);

				//Remove the mapping in List Box
				dt.Rows.Remove(drow);

				//Rebuild the list1
				DataTable dt1 = ((DataView)lbPayrollList1.DataSource).Table;
				drow = dt1.NewRow();
				drow["payrollFullName"] = names[0].Trim();
				drow["sid"] = ids[0].Trim();
				dt1.Rows.Add(drow);
				dt1.DefaultView.Sort = "payrollFullName";

				//Rebuild the list2
				DataTable dt2 = ((DataView)lbPayrollList2.DataSource).Table;
				drow = dt2.NewRow();
				drow["payrollFullName"] = names[1].Trim();
				drow["sid"] = ids[1].Trim();
				dt2.Rows.Add(drow);

				mLogger.Write(LogState.Medium,mTopic,"UnMapped " + names[0] + " - " + names[1]);
				// List 2's view gets no sort in FillPayrollList2, but this is the same
				// DefaultView, so after the first unmap list 2 is sorted by name like list 1.
				dt2.DefaultView.Sort = "payrollFullName";
			}
		}

		private void FillPayrollList1()
		{
			DataView dv = OCPayrollDs.Tables[0].DefaultView;
			dv.Sort = "payrollFullName";
			lbPayrollList1.DataSource = dv;
			lbPayrollList1.DisplayMember= "payrollFullName";
			lbPayrollList1.ValueMember = "sid";
			lbPayrollList1.SelectedIndex = -1;
		}

		private void FillPayrollList2()
		{
			DataView dv = QBPayrollDs.Tables[0].DefaultView;
			lbPayrollList2.DataSource = dv;
			lbPayrollList2.DisplayMember = "payrollFullName";
			lbPayrollList2.ValueMember = "sid";
			lbPayrollList2.SelectedIndex = -1;
		}

		private void FillEmptyPayroll()
		{
			if(mAllPeachtreePayrollLevels == null)
				return;
			DataView dv = mAllPeachtreePayrollLevels.Tables[0].DefaultView;
			cmbEmptyPayroll.DataSource = dv;
			cmbEmptyPayroll.DisplayMember = "payrollFullName";
			cmbEmptyPayroll.ValueMember = "sid";
			// Setting SelectedIndex to 0 on an empty list would throw, so it is set only when the
			// view has rows.
			if(dv.ToTable().Rows.Count>0)
			cmbEmptyPayroll.SelectedIndex = 0;
			InitializeUnsetPayroll();
		}

		private void InitializeUnsetPayroll()
		{
			// An empty Id means the option is off; any other Id turns it on and selects that sid.
			// A null stored item takes the combo's current row, which is null when nothing is
			// selected.
			if(TEData.Mapping.UnsetPayrollItem != null)
			{
				if(TEData.Mapping.UnsetPayrollItem.Id == String.Empty)
				{
					// Changing Checked raises chkMapEmpty_CheckedChanged, which is not gated by
					// isInitialized, so it disables the combo and stores an empty item again. The
					// designer starts the box checked.
					chkMapEmpty.Checked = false;
				}
				else
				{
					chkMapEmpty.Checked = true;
					cmbEmptyPayroll.SelectedValue = TEData.Mapping.UnsetPayrollItem.Id;
				}
			}
			else
			{
				TEData.Mapping.UnsetPayrollItem = GetSelectedItem();
			}
		}

		private void FillMapLists()
		{
			// Payroll pairs live in Mapping.PayRollItems, and each becomes a row formatted as in
			// MapPayrolls so that UnmapPayroll can parse it.
			ArrayList marr = TEData.Mapping.PayRollItems;
			DataTable dt = CreateMapDataTable();
			lbPayrollMaps.DataSource = dt;
			lbPayrollMaps.DisplayMember = "name";
			lbPayrollMaps.ValueMember = "sid";

			if(marr == null)
				return;
				
			for(int i = 0; i < marr.Count; i++)
			{
				TEMapItem mapItem = (TEMapItem)marr[i];
				DataRow drow;
				drow = dt.NewRow();
				drow["name"] = mSplCharArr[0].ToString() + mapItem.Driver1Item.Name + mSplCharArr[1].ToString() + mSeperator + mSplCharArr[0].ToString() + mapItem.Driver2Item.Name + mSplCharArr[1].ToString();
				drow["sid"] = mapItem.Driver1Item.Id + mSeperator + mapItem.Driver2Item.Id;
				dt.Rows.Add(drow);
			}
		}

		private DataTable CreateMapDataTable()
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("sid");
			dt.Columns.Add("name");
			return dt;
		}

		public string ProcessUnMapString(string str, char[] splCharArray)
		{
			// Remove outer braces
			str = str.Substring(1, str.Length - 2);
			// Remove the braces around the separator
			int pos = str.IndexOf(splCharArray[1] + mSeperator + splCharArray[0]);
			// For "A) = (B", pos is 1. The '(' at 1+1+3=5 is removed first, then the ')' at 1,
			// giving "A = B". Removing the later index first keeps pos valid, and the text must
			// contain ") = (".
			str = str.Remove(pos + 1 + mSeperator.Length, 1);
			str = str.Remove(pos, 1);
			return str;
		}

		private void chkMapEmpty_CheckedChanged(object sender, System.EventArgs e)
		{
			// The combo can only be edited while the box is checked.
			cmbEmptyPayroll.Enabled = chkMapEmpty.Checked;
			if(chkMapEmpty.Checked)
			{
				TEData.Mapping.UnsetPayrollItem = GetSelectedItem();
			}
			else
			{
				// This empty Id is the marker that InitializeUnsetPayroll reads as unchecked on
				// the next visit.
				TEData.Mapping.UnsetPayrollItem = new TEItem(String.Empty,String.Empty);
			}
		}

		private TEItem GetSelectedItem()
		{
			// The items of a combo bound to a DataView are DataRowViews. SelectedItem is null when
			// nothing is selected, so callers may store null.
			DataRowView drow = (DataRowView)cmbEmptyPayroll.SelectedItem;
			if(drow == null)
				return null;
			TEItem payRollItem = new TEItem((string)drow["sid"],(string)drow["payrollFullName"]);
			return payRollItem;
		}

		private void cmbEmptyPayroll_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Skips the events raised while ProcessRequest binds and restores the combo.
			if(isInitialized)
			{
				TEData.Mapping.UnsetPayrollItem = GetSelectedItem();
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			this.cmbEmptyPayroll = new System.Windows.Forms.ComboBox();
			this.chkMapEmpty = new System.Windows.Forms.CheckBox();
			this.btnUnMapPayroll = new System.Windows.Forms.Button();
			this.btnMapPayroll = new System.Windows.Forms.Button();
			this.lblMap = new System.Windows.Forms.Label();
			this.lblCompany = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lbPayrollMaps = new System.Windows.Forms.ListBox();
			this.lbPayrollList2 = new System.Windows.Forms.ListBox();
			this.lbPayrollList1 = new System.Windows.Forms.ListBox();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cmbEmptyPayroll);
			this.panel1.Controls.Add(this.chkMapEmpty);
			this.panel1.Controls.Add(this.btnUnMapPayroll);
			this.panel1.Controls.Add(this.btnMapPayroll);
			this.panel1.Controls.Add(this.lblMap);
			this.panel1.Controls.Add(this.lblCompany);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.lbPayrollMaps);
			this.panel1.Controls.Add(this.lbPayrollList2);
			this.panel1.Controls.Add(this.lbPayrollList1);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(708, 315);
			this.panel1.TabIndex = 1;
			// 
			// cmbEmptyPayroll
			// 
			this.cmbEmptyPayroll.FormattingEnabled = true;
			this.cmbEmptyPayroll.Location = new System.Drawing.Point(236, 280);
			this.cmbEmptyPayroll.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.cmbEmptyPayroll.Name = "cmbEmptyPayroll";
			this.cmbEmptyPayroll.Size = new System.Drawing.Size(92, 21);
			this.cmbEmptyPayroll.TabIndex = 3;
			this.cmbEmptyPayroll.SelectedIndexChanged += new System.EventHandler(this.cmbEmptyPayroll_SelectedIndexChanged);
			// 
			// chkMapEmpty
			// 
			this.chkMapEmpty.AutoSize = true;
			this.chkMapEmpty.Checked = true;
			this.chkMapEmpty.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkMapEmpty.Location = new System.Drawing.Point(14, 284);
			this.chkMapEmpty.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.chkMapEmpty.Name = "chkMapEmpty";
			this.chkMapEmpty.Size = new System.Drawing.Size(218, 17);
			this.chkMapEmpty.TabIndex = 2;
			this.chkMapEmpty.Text = "Map unset Payroll item from LorriLia to ";
			this.chkMapEmpty.UseVisualStyleBackColor = true;
			this.chkMapEmpty.CheckedChanged += new System.EventHandler(this.chkMapEmpty_CheckedChanged);
			// 
			// btnUnMapPayroll
			// 
			this.btnUnMapPayroll.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnUnMapPayroll.Location = new System.Drawing.Point(374, 151);
			this.btnUnMapPayroll.Name = "btnUnMapPayroll";
			this.btnUnMapPayroll.Size = new System.Drawing.Size(32, 32);
			this.btnUnMapPayroll.TabIndex = 4;
			this.btnUnMapPayroll.Text = "<";
			this.btnUnMapPayroll.UseVisualStyleBackColor = true;
			this.btnUnMapPayroll.Click += new System.EventHandler(this.btnUnMapPayroll_Click);
			// 
			// btnMapPayroll
			// 
			this.btnMapPayroll.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnMapPayroll.Location = new System.Drawing.Point(374, 98);
			this.btnMapPayroll.Name = "btnMapPayroll";
			this.btnMapPayroll.Size = new System.Drawing.Size(32, 32);
			this.btnMapPayroll.TabIndex = 3;
			this.btnMapPayroll.Text = ">";
			this.btnMapPayroll.UseVisualStyleBackColor = true;
			this.btnMapPayroll.Click += new System.EventHandler(this.btnMapPayroll_Click);
			// 
			// lblMap
			// 
			this.lblMap.AutoSize = true;
			this.lblMap.Location = new System.Drawing.Point(416, 24);
			this.lblMap.Name = "lblMap";
			this.lblMap.Size = new System.Drawing.Size(85, 13);
			this.lblMap.TabIndex = 15;
			this.lblMap.Text = "Mapped Payrolls";
			// 
			// lblCompany
			// 
			this.lblCompany.AutoSize = true;
			this.lblCompany.Location = new System.Drawing.Point(192, 24);
			this.lblCompany.Name = "lblCompany";
			this.lblCompany.Size = new System.Drawing.Size(65, 13);
			this.lblCompany.TabIndex = 14;
			this.lblCompany.Text = "QuickBooks";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(52, 13);
			this.label1.TabIndex = 13;
			this.label1.Text = "LorriLia";
			// 
			// lbPayrollMaps
			// 
			this.lbPayrollMaps.FormattingEnabled = true;
			this.lbPayrollMaps.HorizontalScrollbar = true;
			this.lbPayrollMaps.Location = new System.Drawing.Point(419, 45);
			this.lbPayrollMaps.Name = "lbPayrollMaps";
			this.lbPayrollMaps.Size = new System.Drawing.Size(276, 225);
			this.lbPayrollMaps.TabIndex = 5;
			// 
			// lbPayrollList2
			// 
			this.lbPayrollList2.FormattingEnabled = true;
			this.lbPayrollList2.HorizontalScrollbar = true;
			this.lbPayrollList2.Location = new System.Drawing.Point(195, 45);
			this.lbPayrollList2.Name = "lbPayrollList2";
			this.lbPayrollList2.Size = new System.Drawing.Size(167, 225);
			this.lbPayrollList2.TabIndex = 2;
			// 
			// lbPayrollList1
			// 
			this.lbPayrollList1.FormattingEnabled = true;
			this.lbPayrollList1.HorizontalScrollbar = true;
			this.lbPayrollList1.Location = new System.Drawing.Point(15, 45);
			this.lbPayrollList1.Name = "lbPayrollList1";
			this.lbPayrollList1.Size = new System.Drawing.Size(167, 225);
			this.lbPayrollList1.TabIndex = 1;
			// 
			// MapPayroll
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel1);
			this.Name = "MapPayroll";
			this.Size = new System.Drawing.Size(711, 318);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
