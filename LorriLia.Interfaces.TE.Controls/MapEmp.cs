/*
 * Lets a user pair employees from two lists and keeps the pairs in TEData.Mapping, driven through
 * the IHandler calls. ProcessRequest binds the first two list boxes to the first table of each
 * data set and rebuilds the third list from the stored pairs. Mapping stores a TEMapItem, adds a
 * row to the map table and removes the two selected rows from their source tables. Unmapping
 * parses the map row's text back into ids and names, removes the stored item and re-adds one row
 * to each source table. Building and parsing share one row text format, so both must change
 * together.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using LorriLia.Interfaces.TE;
using LorriLia.Tools.Utility;
using LorriLia.Interfaces.TE.Mapping;

namespace LorriLia.Interfaces.TE.Controls
{
	/// <summary>
	/// The first table of each constructor data set must have "sid" and "firstName" columns, which
	/// the list bindings and re-added rows rely on.
	/// </summary>
	public class MapEmp : System.Windows.Forms.UserControl,IHandler
	{
		private DataSet OCEmpDs;
		private DataSet QBEmpDs;
		/// <summary>
		/// Joins the two halves of both the display text and the sid text, and mSplitChar splits
		/// them apart again.
		/// </summary>
		private readonly string mSeperator = " = ";
		private readonly char mSplitChar = '=';
		private readonly char[] mSplitCharArr = {'=',' '};
		/// <summary>
		/// Opening and closing brackets put around each name in the display text, as in "(Ann)".
		/// </summary>
		private readonly char[] mSplCharArr = {'(',')'};
		private string mCompanyName;
		Log mLogger = null;
		string mTopic = "Mapping Payrolls";
		public MapEmp(DataSet ocds,DataSet qbds,Log log,string companyName)
		{
			OCEmpDs = ocds;
			QBEmpDs = qbds;
			mLogger = log;
			mCompanyName = companyName;
			// The controls are created here, so InitializeLabels can only run after it.
			InitializeComponent();
			InitializeLabels();
		}

		private void InitializeLabels()
		{
			lblCompany.Text = mCompanyName;
		}

		#region IHandler Members

		void IHandler.ProcessRequest(Request req)
		{
			mLogger.WriteInfo("MapEmp","Entering into Mapping Employees screen");
			FillEmpList1();
			FillEmpList2();
			// The map list is bound last, and it must be bound before MapEmployees or UnmapEmp run
			// because both cast its DataSource to a DataTable.
			FillEmpMapList();
		}

		Request IHandler.GetRequest()
		{
			return new Request();
		}

		bool IHandler.Validate()
		{
			mLogger.WriteInfo("MapEmp","Exiting from Mapping Employees screen");
			return true;
		}

		Panel IHandler.GetPanel()
		{
			return panel1;
		}

		#endregion

		private void btnMapEmp_Click(object sender, System.EventArgs e)
		{
			MapEmployees();
		}

		private void btnUnMapEmp_Click(object sender, System.EventArgs e)
		{
			UnmapEmp();
		}

		private void MapEmployees()
		{
			if(lbEmpList1.SelectedIndex >= 0)
			{
				if(lbEmpList2.SelectedIndex >= 0)
				{
					//Mapped Data
					TEMapItem mapitem = new TEMapItem((string)lbEmpList1.SelectedValue,(string)lbEmpList2.SelectedValue,lbEmpList1.Text,lbEmpList2.Text);
					// The pair is stored before any row is removed, because Text and SelectedValue
					// follow the current selections, and those move once a row leaves its table.
					TEData.Mapping.AddMember(mapitem);

					//Display In Listbox
					DataTable dt = (DataTable)lbEmpMaps.DataSource;
					DataRow drow = dt.NewRow();
					drow["name"] = mSplCharArr[0].ToString() + lbEmpList1.Text + mSplCharArr[1].ToString() + mSeperator + mSplCharArr[0].ToString() + lbEmpList2.Text + mSplCharArr[1].ToString();
					// Both texts use the same " = " join, so a row "(Ann) = (Bob)" goes with a sid
					// such as "12 = 40", and UnmapEmp splits the two in step.
					drow["sid"] = (string)lbEmpList1.SelectedValue + mSeperator + (string)lbEmpList2.SelectedValue;
					dt.Rows.Add(drow);

					mLogger.Write(LogState.Medium,mTopic,"Mapped " + lbEmpList1.Text + " - " + lbEmpList2.Text);

					//Removing Name into Used list.
					DataTable dt1 = ((DataView)lbEmpList1.DataSource).Table;
					mLogger.Write(LogState.Medium,mTopic,"Removed " + lbEmpList1.Text + " from Project List 1");
					// Rows.Find needs a primary key, so "sid" becomes one the first time, and the
					// name check stops a second add on later maps.
					if(!dt1.Constraints.Contains("pk_oc_sid"))
					{
						dt1.Constraints.Add("pk_oc_sid",dt1.Columns["sid"],true);
					}
					DataRow drow1 = dt1.Rows.Find(lbEmpList1.SelectedValue);
					// The list box is bound to a view of this table, so removing the row takes the
					// name out of the list at once.
					dt1.Rows.Remove(drow1);

					DataTable dt2 = ((DataView)lbEmpList2.DataSource).Table;
					mLogger.Write(LogState.Medium,mTopic,"Removed " + lbEmpList2.Text + " from Project List 1");
					if(!dt2.Constraints.Contains("pk_qb_sid"))
					{
						dt2.Constraints.Add("pk_qb_sid",dt2.Columns["sid"],true);
					}
					DataRow drow2 = dt2.Rows.Find(lbEmpList2.SelectedValue);
					dt2.Rows.Remove(drow2);
				}
			}
		}

		private void UnmapEmp()
		{
			if(lbEmpMaps.SelectedIndex>=0)
			{
				DataTable dt = (DataTable)lbEmpMaps.DataSource;
				// No sort is ever set on the map table, so its rows stay in insertion order and
				// the list index equals the row index.
				DataRow drow = dt.Rows[lbEmpMaps.SelectedIndex];
				string name = drow["name"].ToString();

				// The display text is "(name1) = (name2)". Without the brackets it splits on '='
				// the same way as the sid text "id1 = id2". Both names and ids must be free of '=',
				// or the two halves will not come back intact.
				name = ProcessUnMapString(name,mSplCharArr);

				string[] names = name.Split(mSplitChar);
				// Index 0 holds the first list's side and index 1 the second's, and Trim drops the
				// spaces left over from " = ".
				string[] ids = ((string)drow["sid"]).Split(mSplitChar);
				TEMapItem mapItem = new TEMapItem(ids[0].Trim(),ids[1].Trim(),names[0].Trim(),names[1].Trim());
				TEData.Mapping.RemoveMemberItem(mapItem);
				dt.Rows.Remove(drow);

				//Unmapped Data
				DataTable dt1 = ((DataView)lbEmpList1.DataSource).Table;
				drow = dt1.NewRow();
				drow["firstName"] = names[0].Trim();
				drow["sid"] = ids[0].Trim();
				dt1.Rows.Add(drow);

				// Re-sorting the first table's view puts the returned name back in name order in
				// list 1.
				dt1.DefaultView.Sort = "firstName";

				DataTable dt2 = ((DataView)lbEmpList2.DataSource).Table;
				drow = dt2.NewRow();
				drow["firstName"] = names[1].Trim();
				drow["sid"] = ids[1].Trim();
				dt2.Rows.Add(drow);
				mLogger.Write(LogState.Medium,mTopic,"UnMapped " + names[0] + " - " + names[1]);
			}
		}

		private void FillEmpList1()
		{
			DataView dv = OCEmpDs.Tables[0].DefaultView;
			dv.Sort = "firstName";
			lbEmpList1.DataSource = dv;
			lbEmpList1.DisplayMember= "firstName";
			lbEmpList1.ValueMember = "sid";
			// With no item preselected, a map needs a click in both lists first.
			lbEmpList1.SelectedIndex = -1;
		}

		private void FillEmpList2()
		{
			DataView dv = QBEmpDs.Tables[0].DefaultView;
			lbEmpList2.DataSource = dv;
			lbEmpList2.DisplayMember = "firstName";
			lbEmpList2.ValueMember = "sid";
			lbEmpList2.SelectedIndex = -1;
			mLogger.Write(LogState.Medium,mTopic,"Driver2 Payroll List Box Filled");
		}

		private void FillEmpMapList()
		{
			// Employee pairs are kept in Mapping.Member, and each one becomes a row formatted
			// exactly as in MapEmployees.
			ArrayList marr = TEData.Mapping.Member;
			DataTable dt = CreateMapDataTable();
			lbEmpMaps.DataSource = dt;
			lbEmpMaps.DisplayMember = "name";
			lbEmpMaps.ValueMember = "sid";

			// With no stored pairs the empty table stays bound, so later maps can still add rows
			// to it.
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
			mLogger.Write(LogState.Medium,mTopic,"Driver1 Payroll List Box Filled");
		}

		private DataTable CreateMapDataTable()
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("sid");
			dt.Columns.Add("name");
			return dt;
		}

		/// <summary>
		/// For "(Ann) = (Ann B)", dropping the outer brackets gives "Ann) = (Ann B". Dropping the
		/// ')' and '(' around the separator gives "Ann = Ann B". Brackets inside a name are kept.
		/// </summary>
		public string ProcessUnMapString(string str, char[] splCharArray)
		{
			// Remove outer braces
			str = str.Substring(1, str.Length - 2);
			// Remove the braces around the separator
			int pos = str.IndexOf(splCharArray[1] + mSeperator + splCharArray[0]);
			// For "Ann) = (Ann B", pos is 3. The '(' at 3+1+3=7 is removed first, so index pos
			// still points at ')' for the second removal.
			str = str.Remove(pos + 1 + mSeperator.Length, 1);
			str = str.Remove(pos, 1);
			return str;
		}

		#region Designer Code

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
			this.btnUnMapEmp = new System.Windows.Forms.Button();
			this.btnMapEmp = new System.Windows.Forms.Button();
			this.lblMap = new System.Windows.Forms.Label();
			this.lblCompany = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lbEmpMaps = new System.Windows.Forms.ListBox();
			this.lbEmpList2 = new System.Windows.Forms.ListBox();
			this.lbEmpList1 = new System.Windows.Forms.ListBox();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnUnMapEmp);
			this.panel1.Controls.Add(this.btnMapEmp);
			this.panel1.Controls.Add(this.lblMap);
			this.panel1.Controls.Add(this.lblCompany);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.lbEmpMaps);
			this.panel1.Controls.Add(this.lbEmpList2);
			this.panel1.Controls.Add(this.lbEmpList1);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(708, 284);
			this.panel1.TabIndex = 1;
			// 
			// btnUnMapEmp
			// 
			this.btnUnMapEmp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnUnMapEmp.Location = new System.Drawing.Point(378, 153);
			this.btnUnMapEmp.Name = "btnUnMapEmp";
			this.btnUnMapEmp.Size = new System.Drawing.Size(32, 32);
			this.btnUnMapEmp.TabIndex = 4;
			this.btnUnMapEmp.Text = "<";
			this.btnUnMapEmp.UseVisualStyleBackColor = true;
			this.btnUnMapEmp.Click += new System.EventHandler(this.btnUnMapEmp_Click);
			// 
			// btnMapEmp
			// 
			this.btnMapEmp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnMapEmp.Location = new System.Drawing.Point(378, 103);
			this.btnMapEmp.Name = "btnMapEmp";
			this.btnMapEmp.Size = new System.Drawing.Size(32, 32);
			this.btnMapEmp.TabIndex = 3;
			this.btnMapEmp.Text = ">";
			this.btnMapEmp.UseVisualStyleBackColor = true;
			this.btnMapEmp.Click += new System.EventHandler(this.btnMapEmp_Click);
			// 
			// lblMap
			// 
			this.lblMap.AutoSize = true;
			this.lblMap.Location = new System.Drawing.Point(416, 24);
			this.lblMap.Name = "lblMap";
			this.lblMap.Size = new System.Drawing.Size(100, 13);
			this.lblMap.TabIndex = 15;
			this.lblMap.Text = "Mapped Employees";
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
			// lbEmpMaps
			// 
			this.lbEmpMaps.FormattingEnabled = true;
			this.lbEmpMaps.HorizontalScrollbar = true;
			this.lbEmpMaps.Location = new System.Drawing.Point(419, 45);
			this.lbEmpMaps.Name = "lbEmpMaps";
			this.lbEmpMaps.Size = new System.Drawing.Size(276, 238);
			this.lbEmpMaps.TabIndex = 5;
			// 
			// lbEmpList2
			// 
			this.lbEmpList2.FormattingEnabled = true;
			this.lbEmpList2.HorizontalScrollbar = true;
			this.lbEmpList2.Location = new System.Drawing.Point(195, 45);
			this.lbEmpList2.Name = "lbEmpList2";
			this.lbEmpList2.Size = new System.Drawing.Size(167, 238);
			this.lbEmpList2.TabIndex = 2;
			// 
			// lbEmpList1
			// 
			this.lbEmpList1.FormattingEnabled = true;
			this.lbEmpList1.HorizontalScrollbar = true;
			this.lbEmpList1.Location = new System.Drawing.Point(15, 45);
			this.lbEmpList1.Name = "lbEmpList1";
			this.lbEmpList1.Size = new System.Drawing.Size(167, 238);
			this.lbEmpList1.TabIndex = 1;
			// 
			// MapEmp
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel1);
			this.Name = "MapEmp";
			this.Size = new System.Drawing.Size(711, 287);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

		#region Members Variable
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
		/// <summary>
		/// The map list is bound to a DataTable and the two name lists to DataViews, and the casts
		/// in the map and unmap methods depend on this.
		/// </summary>
		private System.Windows.Forms.ListBox lbEmpMaps;
		private System.Windows.Forms.ListBox lbEmpList2;
		private System.Windows.Forms.ListBox lbEmpList1;
		private System.Windows.Forms.Button btnUnMapEmp;
		private System.Windows.Forms.Button btnMapEmp;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion
	}
}
