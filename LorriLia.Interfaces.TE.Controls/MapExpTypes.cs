/*
 * Pairs expense types from two sources: two list boxes bound to sorted views of the supplied data
 * sets, and a third list of mapped pairs rebuilt from Mapping.TEData.Mapping.ExpenseTypes. Mapping
 * moves the selected item of each source list into the mapped list and the shared mapping store;
 * unmapping reverses this by parsing the mapped row's "(name1) = (name2)" text and "sid1 = sid2"
 * value back into their parts. ProcessRequest must run first, because the click handlers cast each
 * list box's DataSource to the DataView or DataTable set there. The source lists are bound to the
 * caller's own tables, so removals and re-additions change those tables directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using LorriLia.Tools.Utility;
using LorriLia.Interfaces.TE.Mapping;


namespace LorriLia.Interfaces.TE.Controls
{
    public partial class MapExpTypes : UserControl, IHandler
    {
        #region members

        private ToolTip tt = new ToolTip();

        private DataSet OCExpTypesDs;
        private DataSet QBExpTypesDs;

        /// <summary>
        /// mSeperator joins the two halves of a mapped row's name and sid, mSplitChar splits them
        /// back apart, and mSplCharArr holds the opening and closing parentheses wrapped around
        /// each name.
        /// </summary>
        private readonly string mSeperator = " = ";
        private readonly char mSplitChar = '=';
        private readonly char[] mSplitCharArr = new char[] { '=', ' ' };
        private readonly char[] mSplCharArr = new char[] { '(', ')'};

        private LorriLia.Tools.Utility.Log mLogger = null;
        private string mTopic = "Mapping ExpenseType";
        private string mCompanyName = null; 

        #endregion

        #region

        public MapExpTypes(DataSet OCDS, DataSet QBDS, Log log, string CompanyName)
        {
            OCExpTypesDs = OCDS;
            QBExpTypesDs = QBDS;
            mLogger = log;
            mCompanyName = CompanyName;
            
            InitializeComponent();
            // Runs after InitializeComponent, which creates lblCompany.
            InitializeLabels();
        }

        private void InitializeLabels()
        {
            lblCompany.Text = mCompanyName;
        }

        #endregion

        #region Ihandler Members

        void IHandler.ProcessRequest(Request req)
        {
            mLogger.WriteInfo("MapSvcItem", "Entering into Mapping ServiceItems screen");
            FillExpenseTypeList1();
            FillExpenseTypeList2();
            FillExpenseTypeMapList();
        }

        Request IHandler.GetRequest()
        {
            return new Request();
        }

        bool IHandler.Validate()
        {
            mLogger.WriteInfo("MapSvcItem", "Exiting from Mapping ServiceItems screen");

            return true;
        }

        Panel IHandler.GetPanel()
        {
            return this.panel1;
        }
        #endregion

        #region methods

        private void btnMapSvcItem_Click(object sender, EventArgs e)
        {
            MapExpenseType();
        }

        private void btnUnMapSvcItem_Click(object sender, EventArgs e)
        {
            UnmapExpenseType();
        }
        private void MapExpenseType()
        {
            // Both source lists need a selection; otherwise the click does nothing.
            if ((lbExpTypeList1.SelectedIndex >= 0) && (lbExpTypeList2.SelectedIndex >= 0))
            {
                // add the mapping

                Mapping.TEData.Mapping.AddExpenseType
                    (new TEMapItem((string)lbExpTypeList1.SelectedValue,(string)lbExpTypeList2.SelectedValue,lbExpTypeList1.Text, lbExpTypeList2.Text));

                // add the mapping to the mapped list

                DataTable tbl = (DataTable)lbExpTypeMaps.DataSource;
                // Built before the source rows are removed, because removal changes each list's
                // selection and Text. Example: picking "Meals" (sid "1") and "Food" (sid "9")
                // gives name "(Meals) = (Food)" and sid "1 = 9".
                DataRow row = tbl.NewRow();
                row["name"] = mSplCharArr[0].ToString() + lbExpTypeList1.Text + mSplCharArr[1].ToString()
                    + mSeperator +  mSplCharArr[0].ToString() + lbExpTypeList2.Text + mSplCharArr[1].ToString() ;
                row["sid"] = (string)lbExpTypeList1.SelectedValue + mSeperator + (string)lbExpTypeList2.SelectedValue;
                tbl.Rows.Add(row);

                mLogger.Write(LogState.Trace, mTopic,"Mapped " + lbExpTypeList1.Text + " - " + lbExpTypeList2.Text);
                
                // remove the mapping from the source table

                DataTable tbl1 = ((DataView)lbExpTypeList1.DataSource).Table;
                mLogger.Write(LogState.Trace, mTopic, "Removed " + lbExpTypeList1.Text + " from Expense Type List 1");

                // Rows.Find needs a primary key, so a unique primary-key constraint on sid is
                // added the first time and reused afterwards; adding it throws if sid holds
                // repeated values.
                if (!tbl1.Constraints.Contains("pk_oc_sid"))
                {
                    tbl1.Constraints.Add("pk_oc_sid", tbl1.Columns["sid"], true);
                }
                // The row is found through the list's current SelectedValue, so it has to be
                // removed while that selection still points at it.
                DataRow r1 = tbl1.Rows.Find(lbExpTypeList1.SelectedValue);
                tbl1.Rows.Remove(r1);

                DataTable tbl2 = ((DataView)lbExpTypeList2.DataSource).Table;
                mLogger.Write(LogState.Trace, mTopic, "Removed " + lbExpTypeList2.Text + " from Expense Type List 2");
                
                if (!tbl2.Constraints.Contains("pk_qb_sid"))
                {
                    tbl2.Constraints.Add("pk_qb_sid", tbl2.Columns["sid"], true);
                }
                DataRow r2 = tbl2.Rows.Find(lbExpTypeList2.SelectedValue);
                tbl2.Rows.Remove(r2);
            }
        }

        private void UnmapExpenseType()
        {
            if (lbExpTypeMaps.SelectedIndex >= 0)
            {
                // remove the mapping from the mapped list

                DataTable tbl = (DataTable)lbExpTypeMaps.DataSource;
                // The map table's view is never sorted, so the selected index is also the row's
                // index in the table.
                DataRow row = tbl.Rows[lbExpTypeMaps.SelectedIndex];

                string ss = row["name"].ToString();
                // Example: "(Meals) = (Food)" becomes "Meals = Food" and splits on '=' into "Meals
                // " and " Food"; the sid "1 = 9" splits into "1 " and " 9"; each part is trimmed
                // before use.
                ss = ProcessUnMapString(ss, mSplCharArr);
                string[] sArr = ss.Split(mSplitChar);
                string[] sidArr = ((string)row["sid"]).Split(mSplitChar);


                // remove the mapping 
                TEMapItem item = new TEMapItem(sidArr[0].Trim(), sidArr[1].Trim(), sArr[0].Trim(), sArr[1].Trim());
                Mapping.TEData.Mapping.RemoveExpenseTypeItem(item);

                tbl.Rows.Remove(row);

                // add the itemname to the source lists

                DataTable tbl1 = ((DataView)lbExpTypeList1.DataSource).Table;
                row = tbl1.NewRow();
                row["expenseName"] = sArr[0].Trim();
                row["sid"] = sidArr[0].Trim();
                tbl1.Rows.Add(row);
                // tbl1.DefaultView is the same view the list box is bound to, so re-applying the
                // sort puts the restored item back in name order.
                tbl1.DefaultView.Sort = "expenseName";

                DataTable tbl2 = ((DataView)lbExpTypeList2.DataSource).Table;
                row = tbl2.NewRow();
                row["expenseName"] = sArr[1].Trim();
                row["sid"] = sidArr[1].Trim();
                tbl2.Rows.Add(row);
                
                mLogger.Write(LogState.Trace, mTopic,"UnMapped " + sArr[0] + " - " + sArr[1]);
                tbl2.DefaultView.Sort = "expenseName";
            }

        }

        private void FillExpenseTypeList1()
        {
            // Sorting the table's DefaultView means the view reached later through
            // DataView.Table.DefaultView is this same bound view; SelectedIndex -1 leaves nothing
            // preselected, so Map stays inert until the user picks.
            DataView sortedView = OCExpTypesDs.Tables[0].DefaultView;
            sortedView.Sort = "expenseName";
            lbExpTypeList1.DataSource = sortedView;
            lbExpTypeList1.DisplayMember = "expenseName";
            lbExpTypeList1.ValueMember = "sid";
            lbExpTypeList1.SelectedIndex = -1;
            mLogger.Write(LogState.Trace, mTopic, "Driver1 Expense Type List Box Filled");
        }

        private void FillExpenseTypeList2()
        {
            DataView sortedView = QBExpTypesDs.Tables[0].DefaultView;
            sortedView.Sort = "expenseName";
            lbExpTypeList2.DataSource = sortedView;
            lbExpTypeList2.DisplayMember = "expenseName";
            lbExpTypeList2.ValueMember = "sid";
            lbExpTypeList2.SelectedIndex = -1;
            mLogger.Write(LogState.Trace, mTopic, "Driver2 Expense Type List Box Filled");
        }

        private void FillExpenseTypeMapList()
        {
            // The mapped list is rebuilt from the stored mappings each time the screen is shown.
            ArrayList alExpenseTypes = Mapping.TEData.Mapping.ExpenseTypes;

            DataTable tbl = CreateMapDataTable();
            DataRow row;
            // Bound before the null check so the list box always has a DataTable for the map and
            // unmap handlers to cast, even when no mappings exist.
            lbExpTypeMaps.DataSource = tbl;

            lbExpTypeMaps.DisplayMember = "name";
            lbExpTypeMaps.ValueMember = "sid";

            if (alExpenseTypes == null)
                return;

            for (int i = 0; i < alExpenseTypes.Count; i++)
            {
                // add the existing expense type mappings
                TEMapItem item = (TEMapItem)alExpenseTypes[i];

                row = tbl.NewRow();
                row["name"] = mSplCharArr[0].ToString() + item.Driver1Item.Name + mSplCharArr[1].ToString()
                    + mSeperator +  mSplCharArr[0].ToString() + item.Driver2Item.Name + mSplCharArr[1].ToString() ;
                row["sid"] = item.Driver1Item.Id + mSeperator + item.Driver2Item.Id;
                tbl.Rows.Add(row);
            }
            mLogger.Write(LogState.Trace, mTopic, "Expense type List Box Filled");
        }

        private DataTable CreateMapDataTable()
        {
            // Both columns default to string, which matches the "sid1 = sid2" and "(name1) =
            // (name2)" texts stored in them.
            DataTable tbl = new DataTable();
            tbl.Columns.Add("sid");
            tbl.Columns.Add("name");
            return tbl;
        }

        /// <summary>
        /// Example: "(A) = (B)" is trimmed to "A) = (B". Then the ')' and '(' around the
        /// separator are removed, giving "A = B".
        /// </summary>
        public string ProcessUnMapString(string str, char [] splCharArray)
        {
            // Expects text shaped like "(A) = (B)"; dropping the first and last character leaves
            // "A) = (B".
            str = str.Substring(1, str.Length - 2);
            // pos is the index of the first ") = (": in "A) = (B" it is 1.
            int pos = str.IndexOf(splCharArray[1] + mSeperator + splCharArray[0]);
            // The '(' at pos + 4 = 5 is removed first, giving "A) = B", so pos still points at the
            // ')' for the next removal.
            str = str.Remove(pos + 1 + mSeperator.Length, 1);
            // Removing the ')' at pos 1 leaves "A = B".
            str = str.Remove(pos, 1);
            return str;
        }
        #endregion
    }
}
