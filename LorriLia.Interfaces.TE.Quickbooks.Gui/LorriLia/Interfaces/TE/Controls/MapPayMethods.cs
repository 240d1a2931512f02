/*
 * Lets the user pair payment methods from two lists, list 1 from the first data set and list 2
 * from the second, and keeps those pairs in Mapping.TEData.Mapping.PayMethods. ProcessRequest
 * binds both source lists and rebuilds the mapped list from the stored pairs. Mapping a selected
 * pair stores it, adds a display row to the mapped list and removes both items from their source
 * tables; unmapping reverses this by parsing the pair back out of the mapped row's text.
 * MapPayMethod, FillPayMethodMapList and UnmapPayMethod all depend on one fixed layout for the
 * mapped row's name and sid strings.
 */
#region Using directives

using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;

using LorriLia.Tools.Utility;

using LorriLia.Interfaces.TE.Mapping;
using LorriLia.Interfaces.TE.Controls;

#endregion

namespace LorriLia.Interfaces.TE.Controls
{
	/// <summary>
	/// Summary description for MapPayMethods.
	/// </summary>
	public class MapPayMethods : System.Windows.Forms.UserControl, IHandler
	{
        private DataSet OCPayMethodsDs=null;
        private DataSet QBPayMethodsDs = null;
        private String mCompanyName;
        /// <summary>
        /// Joins the two halves of a mapped row's name and sid; UnmapPayMethod and
        /// ProcessUnMapString rely on its exact text, including the spaces.
        /// </summary>
        private readonly String mSeperator = " = ";
        /// <summary>
        /// Splits a mapped sid back into its two ids; the caller trims the spaces left around each
        /// part.
        /// </summary>
        private readonly char mSplitChar = '=';
        private readonly char[] mSplitCharArr = new char[] { '=', ' ' };
        /// <summary>
        /// Wraps each name in parentheses in the mapped list, giving names such as "(A) = (B)".
        /// </summary>
        private readonly char[] mSplCharArr = new char[] { '(', ')' };
        
        private LorriLia.Tools.Utility.Log mLogger = null;
        private string mTopic = "Mapping Payment Methods";

		public System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblMap;
		private System.Windows.Forms.Label lblCompany;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox lbExpTypeMaps;
		private System.Windows.Forms.ListBox lbExpTypeList2;
		private System.Windows.Forms.ListBox lbExpTypeList1;
		private System.Windows.Forms.Button btnUnMapSvcItem;
		private System.Windows.Forms.Button btnMapSvcItem;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public MapPayMethods(DataSet OCDS, DataSet QBDS, LorriLia.Tools.Utility.Log log, string CompanyName)
        {
            OCPayMethodsDs = OCDS;
            QBPayMethodsDs = QBDS;
            mLogger = log;
            mCompanyName = CompanyName;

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
            mLogger.WriteInfo("MapPayMethods", "Entering into Mapping PayMethods screen");
            // Both source lists must be bound before any map or unmap click, since those handlers
            // cast each list's DataSource to DataView.
            FillPayMethodList1();
            FillPayMethodList2();
            FillPayMethodMapList();
        }

        Request IHandler.GetRequest()
        {
            return new Request();
        }

        /// <summary>
        /// Always returns true; each click has already stored or removed its pair, so leaving the
        /// screen needs no further step.
        /// </summary>
        bool IHandler.Validate()
        {
            mLogger.WriteInfo("MapPayMethods", "Exiting from Mapping PayMethods screen");
            return true;
        }

        System.Windows.Forms.Panel IHandler.GetPanel()
        {
            return panel1;
        }

        #endregion
        #region Events

        private void btnMapPayMethod_Click(object sender, EventArgs e)
        {
            MapPayMethod();
        }
        private void btnUnMapPayMethod_Click(object sender, EventArgs e)
        {
            UnmapPayMethod();
        }

        #endregion
        #region Methods

        private void MapPayMethod()
        {
            // Both lists need a selection; the fill methods start them at -1, so clicking map
            // without picking from each list does nothing.
            if (lbExpTypeList1.SelectedIndex >= 0 && lbExpTypeList2.SelectedIndex >= 0)
            {
                // The pair is stored first, using each list's sid and displayed name, before the
                // rows are removed and the selections change.
                Mapping.TEData.Mapping.AddPayMethods(
                        new TEMapItem((String)(lbExpTypeList1.SelectedValue),
                            (String)(lbExpTypeList2.SelectedValue),
                            lbExpTypeList1.Text,
                            lbExpTypeList2.Text)
                        );

                DataTable db = (DataTable)lbExpTypeMaps.DataSource;
                DataRow dr = db.NewRow();
                // For names A and B with ids 1 and 2, the row gets the name "(A) = (B)" and the
                // sid "1 = 2".
                dr["name"] = mSplCharArr[0] + lbExpTypeList1.Text + mSplCharArr[1] + mSeperator + mSplCharArr[0] + lbExpTypeList2.Text + mSplCharArr[1];
                dr["sid"] = (String)lbExpTypeList1.SelectedValue
                    + mSeperator
                    + (String)lbExpTypeList2.SelectedValue;
                db.Rows.Add(dr);
                this.mLogger.Write(LogState.Debug, mTopic,
                    @"Mapped " + lbExpTypeList1.Text + @" - " + lbExpTypeList2.Text, null);

                DataTable db1 = ((DataView)lbExpTypeList1.DataSource).Table;
                this.mLogger.Write(LogState.Debug, mTopic,
                @"Removed " + lbExpTypeList1.Text + @" from Payment Method List 1", null);
                // Rows.Find needs a primary key, so a unique primary key on sid is added on the
                // first map and reused afterwards; the table's sid values must be unique or the
                // add throws.
                if (!db1.Constraints.Contains("pk_oc_sid"))
                    db1.Constraints.Add("pk_oc_sid", db1.Columns["sid"], true);
                // The selected value is read before the removal, because removing the row moves
                // the list's selection.
                DataRow dr1 = db1.Rows.Find((String)lbExpTypeList1.SelectedValue);
                db1.Rows.Remove(dr1);

                DataTable db2 = ((DataView)lbExpTypeList2.DataSource).Table;
                this.mLogger.Write(LogState.Debug, mTopic,
                @"Removed " + lbExpTypeList2.Text + @" from Payment Method List 2", null);
                if (!db2.Constraints.Contains("pk_qb_sid"))
                    db2.Constraints.Add("pk_qb_sid", db2.Columns["sid"], true);
                DataRow dr2 = db2.Rows.Find((String)lbExpTypeList2.SelectedValue);
                db2.Rows.Remove(dr2);
            }
        }

        private void UnmapPayMethod()
        {
            if (lbExpTypeMaps.SelectedIndex >= 0)
            {
                DataTable dtMap = (DataTable)lbExpTypeMaps.DataSource;
                // The mapped table is bound without a sort, so the list index is also the row's
                // index in Rows.
                DataRow dr = dtMap.Rows[lbExpTypeMaps.SelectedIndex];

                String name = dr["name"].ToString();

                // Turns "(Visa) = (Credit Card)" into "Visa = Credit Card" before splitting on
                // '='. A name that itself contains '=' will split wrongly.
                name = ProcessUnMapString(name, mSplCharArr);
                String[] str = name.Split(mSplitChar);

                // For the sid "1 = 2", splitting on '=' gives "1 " and " 2", which are trimmed
                // below.
                String[] id = ((String)dr["sid"]).Split(mSplitChar);

                // The TEMapItem to remove is rebuilt from the parsed ids and names, so it has to
                // match what MapPayMethod or the stored mapping held.
                Mapping.TEData.Mapping.RemovePayMethodItem(new TEMapItem(id[0].Trim(), id[1].Trim(), str[0].Trim(), str[1].Trim()));

                dtMap.Rows.Remove(dr);

                DataTable db1 = ((DataView)lbExpTypeList1.DataSource).Table;
                // Each item goes back to its own source table: list 1 gets the first half of the
                // pair and list 2 gets the second.
                dr = db1.NewRow();
                dr["payMethodName"] = str[0].Trim();
                dr["sid"] = id[0].Trim();
                db1.Rows.Add(dr);
                // Setting the table's DefaultView sort reorders the list, because that view is the
                // bound DataSource; from then on list 1 is ordered by name, not by sid as
                // FillPayMethodList1 set it.
                db1.DefaultView.Sort = "payMethodName";

                DataTable db2 = ((DataView)lbExpTypeList2.DataSource).Table;
                dr = db2.NewRow();
                dr["payMethodName"] = str[1].Trim();
                dr["sid"] = id[1].Trim();
                db2.Rows.Add(dr);

                this.mLogger.Write(LogState.Debug, mTopic,
                    @"UnMapped " + str[0] + " - " + str[1], null);

                db2.DefaultView.Sort = "payMethodName";
            }
        }

        private void FillPayMethodList1()
        {
            // Binds the table's DefaultView itself, so later row changes and sorts on the table
            // show up in the list.
            DataView dv = OCPayMethodsDs.Tables[0].DefaultView;
            dv.Sort = "sid";
            lbExpTypeList1.DataSource = dv;

            lbExpTypeList1.DisplayMember = "payMethodName";
            lbExpTypeList1.ValueMember = "sid";
            // Setting -1 clears the automatic first-item selection, so a map click needs an
            // explicit pick.
            lbExpTypeList1.SelectedIndex = -1;

            this.mLogger.Write(LogState.Debug, mTopic,
                @"Driver1 Payment Methods List Box Filled", null);
        }
        private void FillPayMethodList2()
        {
            DataView dv = QBPayMethodsDs.Tables[0].DefaultView;
            // List 2 is sorted by name from the start, while list 1 is sorted by sid.
            dv.Sort = "payMethodName";
            lbExpTypeList2.DataSource = dv;

            lbExpTypeList2.DisplayMember = "payMethodName";
            lbExpTypeList2.ValueMember = "sid";
            lbExpTypeList2.SelectedIndex = -1;

            this.mLogger.Write(LogState.Debug, mTopic,
                @"Driver2 Payment Method List Box Filled", null);
        }
        private void FillPayMethodMapList()
        {
            DataRow dr;
            // A fresh table is built each time, so reentering the screen shows only the stored
            // pairs.
            DataTable dtMap = CreateMapDataTable();

            lbExpTypeMaps.DataSource = dtMap;
            lbExpTypeMaps.DisplayMember = "name";
            lbExpTypeMaps.ValueMember = "sid";

            ArrayList arrList = Mapping.TEData.Mapping.PayMethods;
            for (int i = 0; i < arrList.Count; i++)
            {
                TEMapItem tp = (TEMapItem)arrList[i];
                dr = dtMap.NewRow();
                // Uses the same format that MapPayMethod builds, so UnmapPayMethod can parse rows
                // from either source.
                dr["name"] = mSplCharArr[0] + tp.Driver1Item.Name
                                + mSplCharArr[1] + mSeperator + mSplCharArr[0]
                                + tp.Driver2Item.Name + mSplCharArr[1];
                dr["sid"] = tp.Driver1Item.Id + mSeperator + tp.Driver2Item.Id;
                dtMap.Rows.Add(dr);
            }
            this.mLogger.Write(LogState.Debug, mTopic,
                @"Payment Method List Box Filled", null);
        }
        private DataTable CreateMapDataTable()
        {
            DataTable tble = new DataTable();
            tble.Columns.Add("sid");
            tble.Columns.Add("name");
            return tble;
        }
        /// <summary>
        /// Strips the outer parentheses, then removes the ')' and '(' around the " = " join.
        /// Assumes the join is present; IndexOf returning -1 makes Remove throw.
        /// </summary>
        public String ProcessUnMapString(String str, char[] splCharArray)
        {
            // Tracing "(Visa) = (Credit Card)": dropping the first and last characters gives
            // "Visa) = (Credit Card", and the search for ") = (" then finds pos 4.
            str = str.Substring(1, str.Length - 2);
            int pos = str.IndexOf(splCharArray[1] + mSeperator + splCharArray[0]);
            // The '(' at pos + 1 + 3 = 8 is removed first, so removing the ')' at pos 4 afterwards
            // does not shift an index still in use; the result is "Visa = Credit Card".
            str = str.Remove(pos + 1 + mSeperator.Length, 1);
            str = str.Remove(pos, 1);
            return str;
        }
        #endregion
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
            this.btnUnMapSvcItem = new System.Windows.Forms.Button();
            this.btnMapSvcItem = new System.Windows.Forms.Button();
            this.lblMap = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbExpTypeMaps = new System.Windows.Forms.ListBox();
            this.lbExpTypeList2 = new System.Windows.Forms.ListBox();
            this.lbExpTypeList1 = new System.Windows.Forms.ListBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnUnMapSvcItem);
            this.panel1.Controls.Add(this.btnMapSvcItem);
            this.panel1.Controls.Add(this.lblMap);
            this.panel1.Controls.Add(this.lblCompany);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lbExpTypeMaps);
            this.panel1.Controls.Add(this.lbExpTypeList2);
            this.panel1.Controls.Add(this.lbExpTypeList1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(928, 524);
            this.panel1.TabIndex = 1;
            // 
            // btnUnMapSvcItem
            // 
            this.btnUnMapSvcItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnUnMapSvcItem.Location = new System.Drawing.Point(516, 204);
            this.btnUnMapSvcItem.Name = "btnUnMapSvcItem";
            this.btnUnMapSvcItem.Size = new System.Drawing.Size(32, 32);
            this.btnUnMapSvcItem.TabIndex = 4;
            this.btnUnMapSvcItem.Text = "<";
            this.btnUnMapSvcItem.UseVisualStyleBackColor = true;
            this.btnUnMapSvcItem.Click += new System.EventHandler(this.btnUnMapPayMethod_Click);
            // 
            // btnMapSvcItem
            // 
            this.btnMapSvcItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnMapSvcItem.Location = new System.Drawing.Point(516, 153);
            this.btnMapSvcItem.Name = "btnMapSvcItem";
            this.btnMapSvcItem.Size = new System.Drawing.Size(32, 32);
            this.btnMapSvcItem.TabIndex = 3;
            this.btnMapSvcItem.Text = ">";
            this.btnMapSvcItem.UseVisualStyleBackColor = true;
            this.btnMapSvcItem.Click += new System.EventHandler(this.btnMapPayMethod_Click);
            // 
            // lblMap
            // 
            this.lblMap.AutoSize = true;
            this.lblMap.Location = new System.Drawing.Point(554, 24);
            this.lblMap.Name = "lblMap";
            this.lblMap.Size = new System.Drawing.Size(119, 13);
            this.lblMap.TabIndex = 15;
            this.lblMap.Text = "Mapped ExpenseTypes";
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Location = new System.Drawing.Point(272, 24);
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
            // lbExpTypeMaps
            // 
            this.lbExpTypeMaps.FormattingEnabled = true;
            this.lbExpTypeMaps.HorizontalScrollbar = true;
            this.lbExpTypeMaps.Location = new System.Drawing.Point(554, 45);
            this.lbExpTypeMaps.Name = "lbExpTypeMaps";
            this.lbExpTypeMaps.Size = new System.Drawing.Size(346, 355);
            this.lbExpTypeMaps.TabIndex = 5;
            // 
            // lbExpTypeList2
            // 
            this.lbExpTypeList2.FormattingEnabled = true;
            this.lbExpTypeList2.HorizontalScrollbar = true;
            this.lbExpTypeList2.Location = new System.Drawing.Point(272, 45);
            this.lbExpTypeList2.Name = "lbExpTypeList2";
            this.lbExpTypeList2.Size = new System.Drawing.Size(237, 355);
            this.lbExpTypeList2.TabIndex = 2;
            // 
            // lbExpTypeList1
            // 
            this.lbExpTypeList1.FormattingEnabled = true;
            this.lbExpTypeList1.HorizontalScrollbar = true;
            this.lbExpTypeList1.Location = new System.Drawing.Point(15, 45);
            this.lbExpTypeList1.Name = "lbExpTypeList1";
            this.lbExpTypeList1.Size = new System.Drawing.Size(237, 355);
            this.lbExpTypeList1.TabIndex = 1;
            // 
            // MapPayMethods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "MapPayMethods";
            this.Size = new System.Drawing.Size(931, 527);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
