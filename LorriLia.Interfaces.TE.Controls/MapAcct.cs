/*
 * Pairs accounts from two lists: list 1 is filled from OCDS, list 2 from QBDS, and the third list
 * shows pairs held in TEData.Mapping.Accounts. ProcessRequest fills all three. Mapping a selected
 * pair records it in TEData.Mapping, adds a row to the map list and removes both accounts from
 * their lists; unmapping parses a map row back into its ids and names and reverses those steps.
 * Each map row keeps display text "(name1) = (name2)" and ids "id1 = id2".
 */
using System;
using System.Data;
using System.Windows.Forms;
using static LorriLia.Interfaces.TE.Mapping.TEData;
using LorriLia.Tools.Utility;

namespace LorriLia.Interfaces.TE.Controls
{
    public partial class MapAcct : UserControl, IHandler
    {
        private DataSet OCAcctDS = null;
        private DataSet QBAcctDS = null;
        private string mCompanyName;

        public MapAcct(DataSet OCDS, DataSet QBDS, Log log, string CompanyName)
        {
            OCAcctDS = OCDS;
            QBAcctDS = QBDS;
            mLogger = log;
            mCompanyName = CompanyName;
            InitializeComponent();
            InitializeLabels();
        }

        private void InitializeLabels()
        {
            this.lblCompany.Text = mCompanyName;
        }

        #region IHandler Members

        void IHandler.ProcessRequest(Request req)
        {
            // The map list gets a new DataTable on each call, while the account lists rebind to
            // the datasets' default views, so rows removed by earlier mappings stay removed.
            mLogger.WriteInfo("MapAcct", "Entering into Mapping Accounts screen");
            FillAccountList1();
            FillAccountList2();
            FillAccountMapList();
        }

        Request IHandler.GetRequest()
        {
            return new Request();
        }

        bool IHandler.Validate()
        {
            mLogger.WriteInfo("MapAcct", "Exiting from Mapping Accounts screen");
            return true;
        }

        Panel IHandler.GetPanel()
        {
            return panel1;
        }

        #endregion

        private void btnMapAcct_Click(object sender, EventArgs e)
        {
            MapAccounts();
        }

        private void btnUnMapAcct_Click(object sender, EventArgs e)
        {
            UnmapAccount();
        }


        private void MapAccounts()
        {
            // Both lists need a selection; the fill methods clear them to -1, so nothing maps
            // until the user picks on each side.
            if (lbACList1.SelectedIndex >= 0 && lbACList2.SelectedIndex >= 0)
            {
                Mapping.TEData.Mapping.AddAccount(new Mapping.TEMapItem((string)lbACList1.SelectedValue, (string)lbACList2.SelectedValue, lbACList1.Text, lbACList2.Text));

                // The map list is bound straight to the DataTable from CreateMapDataTable, so the
                // added row shows at once.
                DataTable dt = lbACMaps.DataSource as DataTable;

                DataRow dr = dt.NewRow();

                // For "Sales" with sid 10 in list 1 and "Income" with sid 7 in list 2, the row
                // gets name "(Sales) = (Income)" and sid "10 = 7".
                dr["name"] = mSplCharArr[0].ToString() + lbACList1.Text + mSplCharArr[1].ToString() + mSeperator + mSplCharArr[0].ToString() + lbACList2.Text + mSplCharArr[1].ToString();
                dr["sid"] = (string)lbACList1.SelectedValue + mSeperator + (string)lbACList2.SelectedValue;

                dt.Rows.Add(dr);
                mLogger.Write(Tools.Utility.LogState.LOGDEBUG, mTopic, "Mapped " + lbACList1.Text + " - " + lbACList2.Text);


                // Text and SelectedValue are read before each row is removed, because removing the
                // selected row shifts that list's selection.
                DataTable dt1 = ((DataView)lbACList1.DataSource).Table;
                mLogger.Write(Tools.Utility.LogState.LOGDEBUG, mTopic, "Removed " + lbACList1.Text + " from Account List 1");
                // A primary key on sid is added once so Rows.Find can locate the row by its sid;
                // adding it throws if the table already holds duplicate or null sids.
                if (!dt1.Constraints.Contains("pk_oc_sid"))
                    dt1.Constraints.Add("pk_oc_sid", dt1.Columns["sid"], true);

                DataRow drTaskForDelete = dt1.Rows.Find(lbACList1.SelectedValue);
                dt1.Rows.Remove(drTaskForDelete);



                DataTable dt2 = ((DataView)lbACList2.DataSource).Table;
                mLogger.Write(Tools.Utility.LogState.LOGDEBUG, mTopic, "Removed " + lbACList2.Text + " from Account List 1");
                if (!dt2.Constraints.Contains("pk_qb_sid"))
                    dt2.Constraints.Add("pk_qb_sid", dt2.Columns["sid"], true);

                drTaskForDelete = dt2.Rows.Find(lbACList2.SelectedValue);
                dt2.Rows.Remove(drTaskForDelete);

            }
        }


        private void UnmapAccount()
        {
            if (lbACMaps.SelectedIndex >= 0)
            {
                // The map list is bound to an unsorted DataTable, so the selected index is also
                // the row's index in dtMap.Rows.
                DataTable dtMap = (DataTable)lbACMaps.DataSource;

                DataRow dr = dtMap.Rows[lbACMaps.SelectedIndex];

                string acctNames = dr["name"].ToString();
                // Parsing assumes account names contain no '='. "(Sales) = (Income)"
                // becomes "Sales = Income", which splits into "Sales" and "Income".
                acctNames = ProcessUnMapString(acctNames, mSplCharArr);

                // Splitting "10 = 7" on '=' gives "10 " and " 7", hence the Trim calls below; the
                // item is rebuilt from this parsed text, so the row format must keep both splits
                // yielding two parts.
                string[] strArrNames = acctNames.Split(mSplitChar);
                string acctIds = (string)dr["sid"];
                string[] strArrIds = acctIds.Split(mSplitChar);

                Mapping.TEMapItem mapItem = new Mapping.TEMapItem(strArrIds[0].Trim(), strArrIds[1].Trim(), strArrNames[0].Trim(), strArrNames[1].Trim());
                LorriLia.Interfaces.TE.Mapping.TEData.Mapping.RemoveAccountItem(mapItem);

                dtMap.Rows.Remove(dr);



                // Only accountName and sid are filled in the restored rows; other columns of the
                // source tables stay at their defaults.
                DataTable dtAcct1 = ((DataView)lbACList1.DataSource).Table;

                dr = dtAcct1.NewRow();
                dr["accountName"] = strArrNames[0].Trim();
                dr["sid"] = strArrIds[0].Trim();

                dtAcct1.Rows.Add(dr);
                // Re-sorting the default view, which the list is bound to, puts the restored
                // account back in alphabetical place.
                dtAcct1.DefaultView.Sort = "accountName";

                DataTable dtAcct2 = ((DataView)lbACList2.DataSource).Table;

                dr = dtAcct2.NewRow();
                dr["accountName"] = strArrNames[1].Trim();
                dr["sid"] = strArrIds[1].Trim();

                dtAcct2.Rows.Add(dr);

                mLogger.Write(Tools.Utility.LogState.LOGDEBUG, mTopic, "UnMapped " + strArrNames[0] + " - " + strArrNames[1]);




                dtAcct2.DefaultView.Sort = "accountName";

            }
        }


        private void FillAccountList1()
        {
            // DisplayMember and ValueMember let MapAccounts read the name from Text and the sid
            // from SelectedValue.
            DataView dv = OCAcctDS.Tables[0].DefaultView;
            dv.Sort = "accountName";
            this.lbACList1.DataSource = dv;
            this.lbACList1.DisplayMember = "accountName";
            this.lbACList1.ValueMember = "sid";
            this.lbACList1.SelectedIndex = -1;
            mLogger.Write(Tools.Utility.LogState.LOGDEBUG, mTopic, "Driver2 Account List Box Filled");

        }

        private void FillAccountList2()
        {
            DataView dv = QBAcctDS.Tables[0].DefaultView;
            dv.Sort = "accountName";
            this.lbACList2.DataSource = dv;
            this.lbACList2.DisplayMember = "accountName";
            this.lbACList2.ValueMember = "sid";
            this.lbACList2.SelectedIndex = -1;
            mLogger.Write(Tools.Utility.LogState.LOGDEBUG, mTopic, "Driver1 Account List Box Filled");

        }

        private void FillAccountMapList()
        {
            System.Collections.ArrayList tl = LorriLia.Interfaces.TE.Mapping.TEData.Mapping.Accounts;
            DataTable dt = this.CreateMapDataTable();
            DataRow dr;
            this.lbACMaps.DataSource = dt;
            this.lbACMaps.DisplayMember = "name";
            this.lbACMaps.ValueMember = "sid";

            // A null Accounts list leaves the map list bound to an empty table.
            if (tl != null)
            {
                for (int i = 0; i < tl.Count; i++)
                {
                    LorriLia.Interfaces.TE.Mapping.TEMapItem mapItem = (LorriLia.Interfaces.TE.Mapping.TEMapItem)tl[i];
                    dr = dt.NewRow();
                    dr["name"] = mSplCharArr[0].ToString() + mapItem.Driver1Item.Name + mSplCharArr[1].ToString() + mSeperator + mSplCharArr[0].ToString() + mapItem.Driver2Item.Name + mSplCharArr[1].ToString();
                    dr["sid"] = mapItem.Driver1Item.Id + mSeperator + mapItem.Driver2Item.Id;
                    dt.Rows.Add(dr);
                }
                mLogger.Write(Tools.Utility.LogState.LOGDEBUG, mTopic, "Account Map List Box Filled");
            }

        }

        private DataTable CreateMapDataTable()
        {
            DataTable dtTask = new DataTable();

            // Columns added by name alone are string columns, matching the concatenated text
            // stored in them.
            dtTask.Columns.Add("sid");
            dtTask.Columns.Add("name");
            return dtTask;
        }

        /// <summary>
        /// Removes the outer brackets, then the ')' and '(' around the separator. For example,
        /// "(A) = (B)" becomes "A) = (B", then "A = B".
        /// </summary>
        public string ProcessUnMapString(string str, char[] splCharArray)
        {
            str = str.Substring(1, str.Length - 2);
            // pos is the index of the ')' that starts ") = ("; for "A) = (B" it is 1.
            int pos = str.IndexOf(splCharArray[1] + mSeperator + splCharArray[0]);
            // The '(' after the separator is removed first, at pos + 1 + 3, so pos still points at
            // the ')' removed next: "A) = (B" loses index 5 to become "A) = B", then index 1 to
            // become "A = B".
            str = str.Remove(pos + 1 + mSeperator.Length, 1);
            str = str.Remove(pos, 1);
            return str;
        }
    }
}
