/*
 * Builds an expense-selection page from expenses fetched through the first driver, then turns the
 * user's ticks into the export list. ProcessRequest runs FillExpenses, which filters the expense
 * rows and labels each with its date range and member name. It keeps one unattached checkbox per
 * row in mExpenseCBList. FillChildControls later moves those checkboxes into pnlCBExpenses, so
 * ProcessRequest must run first. Validate runs SelectExpenses, which refetches the expenses and
 * stores every row whose sid matches a ticked checkbox's Name in ExportList.Expenses; filter
 * settings and the mapping come from the shared TEData, and the empty flag is written to Props.
 */
using System;
using System.Drawing;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Text;

using LorriLia.Tools.Utility;
using LorriLia.Interfaces.Driver.IOC;
using LorriLia.Interfaces.TE.Controls;
using LorriLia.Interfaces.TE.Mapping;

namespace LorriLia.Interfaces.TE.Quickbooks.Gui
{
	public class SelectEXP : UserControl, IHandler
    {
        #region ---   Member Fields   ---
        private readonly String mSeperator = "=";
        private readonly char mSplitChar = '=';
        /// <summary>
        /// Checkboxes made by the last FillExpenses call and not yet shown; each fill replaces the
        /// list, and FillChildControls reads it.
        /// </summary>
        private ArrayList mExpenseCBList;
        private IOCDriver mDriver1 = null;
        private IOCDriver mDriver2 = null;

        /// <summary>
        /// Log for logging trace 
        /// </summary>
        private Log mLogger = null;
        /// <summary>
        /// Topic passed with every log entry this control writes.
        /// </summary>
        private String mTopic = "Fill Expenses";
        #endregion

        #region ---   UI Member Fields   ---
        /// <summary>
        /// Root panel handed to the host through IHandler.GetPanel; it holds the note label, the
        /// check-all box and the checkbox panel.
        /// </summary>
        public Panel panel1;
        private CheckBox cbCheckAll;
        /// <summary>
        /// Holds the shown expense checkboxes; check-all and SelectExpenses read the ticks from its
        /// Controls, not from mExpenseCBList.
        /// </summary>
        private Panel pnlCBExpenses;
		private System.Windows.Forms.Label lblWarning;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public SelectEXP(IOCDriver driver1, IOCDriver driver2, Log log)
        {
            mDriver1 = driver1;
            mDriver2 = driver2;

            mLogger = log;

            // Must run before any panel field is used; it creates panel1 and pnlCBExpenses and
            // wires the check-all handler.
            InitializeComponent();
        }

        #region ---   Member Methods   ---
        /// <summary>
        /// This method will sync list based on element type and id.
        /// </summary>
        /// <param name="req"></param>
        void IHandler.ProcessRequest(Request req)
        {
            FillExpenses();
        }

        /// <summary>
        /// This method will get the next request.
        /// </summary>
        /// <returns></returns>
        Request IHandler.GetRequest()
        {
            return new Request();
        }

        /// <summary>
        /// Always reports success, whether or not any expense was ticked; the real work is building
        /// ExportList.Expenses.
        /// </summary>
        bool IHandler.Validate()
        {
            SelectExpenses();
            return true;
        }

        Panel IHandler.GetPanel()
        {
            return panel1;
        }

        /// <summary>
        /// Fills Expenses
        /// </summary>
        private void FillExpenses()
        {
            try
            {
                mExpenseCBList = new ArrayList();
                StringBuilder strExpenses = new StringBuilder();

                // Get all Expenses from Old Data
                DataSet oExpenseSet1 = mDriver1.GetDataSet(SvcUtil.SVC_TYPE_EXPENSE, -1, String.Empty, String.Empty, String.Empty, -1);
                // Both names refer to the same DataSet, so rows removed in the date-range loop
                // also leave the fetched set.
                DataSet oExpenseSet = oExpenseSet1;

                // Working table of the rows that pass the filters, holding only the sid, the
                // formatted date range and the member sid.
                DataTable oDataTable = new DataTable();
                oDataTable.Columns.Add("sid", typeof(string));
                oDataTable.Columns.Add("date", typeof(string));
                oDataTable.Columns.Add("memberSid", typeof(string));

                // With the all-records filter only rows already exported are dropped; otherwise
                // rows are kept by date range and dropped when the mapping already lists them.
                if (TEData.Filter.IsAllTimesheet)
                {
                    foreach (DataRow dr in oExpenseSet.Tables[0].Rows)
                    {
                        string id = dr["sid"].ToString();
                        // Built as "MM/dd/yyyy - MM/dd/yyyy" from fromDate and toDate with the
                        // time part dropped; a value Convert.ToDateTime can't parse throws, and
                        // the catch below passes it on.
                        string dt = Convert.ToDateTime(dr["fromDate"]).Date.ToString("MM/dd/yyyy") + " - " + Convert.ToDateTime(dr["toDate"]).Date.ToString("MM/dd/yyyy");
                        bool isExported = Convert.ToBoolean(dr["isExported"]);

                        if (isExported)
                            continue;

                        DataRow drTemp = oDataTable.NewRow();
                        drTemp["sid"] = id;
                        drTemp["memberSid"] = dr["memberSid"].ToString();
                        strExpenses.Append(String.Format("{0} ", dr["memberSid"].ToString()));
                        drTemp["date"] = dt;

                        oDataTable.Rows.Add(drTemp);
                    }
                }
                else
                {
                    // Filter with Start and End Date.
                    DateTime finalStartDT = TEData.Filter.FromDate;
                    DateTime finalEndDT = TEData.Filter.ToDate;

                    // Walks backwards because out-of-range rows are removed from the table being
                    // indexed; a forward index would skip the row after each removal.
                    for (int dex = oExpenseSet.Tables[0].Rows.Count - 1; dex >= 0; dex--)
                    {
                        DataRow dr = oExpenseSet.Tables[0].Rows[dex];
                        string id = dr["sid"].ToString();
                        string dt = Convert.ToDateTime(dr["fromDate"]).Date.ToString("MM/dd/yyyy") + " - " + Convert.ToDateTime(dr["toDate"]).Date.ToString("MM/dd/yyyy");

                        // Only fromDate is tested, by whole days and inclusive at both ends, so a
                        // row whose fromDate falls on the filter's ToDate day is kept even if its
                        // toDate is later.
                        if (finalStartDT.Date > Convert.ToDateTime(dr["fromDate"]).Date || finalEndDT.Date < Convert.ToDateTime(dr["fromDate"]).Date)
                        {
                            oExpenseSet.Tables[0].Rows.Remove(dr);
                            continue;
                        }

                        // An sid the mapping already lists as a driver1 expense gets no checkbox.
                        if (TEData.Mapping.ContainsDriver1Expense(dr["sid"].ToString()))
                            continue;

                        DataRow drTemp = oDataTable.NewRow();
                        drTemp["sid"] = id;
                        drTemp["memberSid"] = dr["memberSid"].ToString();
                        strExpenses.Append(String.Format("{0} ", dr["memberSid"].ToString()));
                        drTemp["date"] = dt;

                        oDataTable.Rows.Add(drTemp);
                    }
                }

                // Get all members from Old Data
                DataSet oMemberSet = mDriver1.GetDataSet(SvcUtil.SVC_TYPE_MEMBER, -1, String.Empty, String.Empty, String.Empty, -1);

                // With no rows left, the flag is set and the method returns with mExpenseCBList
                // empty, so FillChildControls then adds nothing.
                if(oDataTable.Rows.Count == 0)
                {
                    Props.IsTimeSheetEmpty = true;
                    return;
                }

                Props.IsTimeSheetEmpty = false;

                // Checkboxes are stacked 20 pixels apart at x = 5 from y = 10: the first at 10,
                // the second at 30, the third at 50.
                int locY = 10;

                foreach (DataRow dr in oDataTable.Rows)
                {
                    string id = dr["sid"].ToString();
                    string itemName = dr["date"].ToString();

                    CheckBox cb = new CheckBox();

                    // Linear search of the member rows for the expense's member sid; with no match
                    // the label stays the bare date range.
                    foreach (DataRow drUser in oMemberSet.Tables[0].Rows)
                    {
                        if (drUser["sid"].ToString() == dr["memberSid"].ToString())
                        {
                            itemName = itemName + " : " + drUser["firstName"].ToString() + " " + drUser["lastName"].ToString();
                            break;
                        }
                    }

                    // The sid stored as Name is the key SelectExpenses uses to find this expense's
                    // row again.
                    cb.Name = id;
                    cb.AutoSize = true;
                    cb.Text = itemName;
                    cb.Location = new Point(5, locY);

                    mExpenseCBList.Add(cb);
                    locY += 20;
                }

                mLogger.Write(LogState.Stack, mTopic, "Filled Expenses to List Box Successfully");
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Without this, a later FillChildControls would add freshly made checkboxes beside those
        /// of an earlier fill.
        /// </summary>
        public void ClearChildControls()
        {
            this.pnlCBExpenses.Controls.Clear();
        }

        /// <summary>
        /// This method will add member checkboxes to panel.
        /// </summary>
        public void FillChildControls()
        {
            // Throws NullReferenceException if no fill has run yet, since mExpenseCBList is only
            // created in FillExpenses.
            foreach (object oj in mExpenseCBList)
            {
                CheckBox oCB = (CheckBox)oj;
                pnlCBExpenses.Controls.Add(oCB);
            }
        }

        /// <summary>
        /// This method will select or deselect checked 
        /// or not chedked checkboxes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            // Sets every checkbox in the panel to the check-all box's state, so unticking it also
            // clears every tick.
            foreach (Control co in pnlCBExpenses.Controls)
            {
                if (co is CheckBox)
                {
                    CheckBox ocb = (CheckBox)co;
                    ocb.Checked = cbCheckAll.Checked;
                }
            }
        }

        /// <summary>
        /// This method will set the Expenses to export based on checkbox checked status.
        /// </summary>
        private void SelectExpenses()
        {
            ArrayList moExpensesSelect = new ArrayList();

            // Get all Expenses from Old Data
            DataSet oExpenseSet = mDriver1.GetDataSet(SvcUtil.SVC_TYPE_EXPENSE, -1, String.Empty, String.Empty, String.Empty, -1);

            // Rows come from the fresh fetch above, not from FillExpenses' working table, so each
            // entry is a full expense row.
            foreach (Control co in pnlCBExpenses.Controls)
            {
                if (co is CheckBox)
                {
                    CheckBox ocb = (CheckBox)co;
                    if (ocb.Checked)
                    {
                        foreach (DataRow dr in oExpenseSet.Tables[0].Rows)
                        {
                            // Every row with a matching sid is added, so duplicate sids give
                            // duplicate entries.
                            if (dr["sid"].ToString() == ocb.Name)
                            {
                                moExpensesSelect.Add(dr);
                            }
                        }
                    }
                }
            }

            // Replaced on each call, including with an empty list when nothing is ticked.
            ExportList.Expenses = moExpensesSelect;

            if (moExpensesSelect.Count == 0)
                mLogger.WriteInfo(mTopic, "No Expense Selected to export");
            else
                mLogger.Write(LogState.Stack, mTopic, "Selected Expenses to export");
        }
        #endregion

        #region ---   UI Methods   ---
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees only the designer's component container; base.Dispose disposes the child
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region ---   UI Methods   ---
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblWarning = new System.Windows.Forms.Label();
			this.cbCheckAll = new System.Windows.Forms.CheckBox();
			this.pnlCBExpenses = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lblWarning);
			this.panel1.Controls.Add(this.cbCheckAll);
			this.panel1.Controls.Add(this.pnlCBExpenses);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(928, 435);
			this.panel1.TabIndex = 1;
			// 
			// lblWarning
			// 
			this.lblWarning.AutoSize = true;
			this.lblWarning.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblWarning.Location = new System.Drawing.Point(32, 402);
			this.lblWarning.Name = "lblWarning";
			this.lblWarning.Size = new System.Drawing.Size(486, 13);
			this.lblWarning.TabIndex = 36;
			this.lblWarning.Text = "Note: Expenses with missing mapping information for members, Expense type etc. wi" +
    "ll not be exported.";
			// 
			// cbCheckAll
			// 
			this.cbCheckAll.AutoSize = true;
			this.cbCheckAll.Location = new System.Drawing.Point(42, 8);
			this.cbCheckAll.Name = "cbCheckAll";
			this.cbCheckAll.Size = new System.Drawing.Size(15, 14);
			this.cbCheckAll.TabIndex = 11;
			this.cbCheckAll.UseVisualStyleBackColor = true;
			this.cbCheckAll.CheckedChanged += new System.EventHandler(this.cbCheckAll_CheckedChanged);
			// 
			// pnlCBExpenses
			// 
			this.pnlCBExpenses.AutoScroll = true;
			this.pnlCBExpenses.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnlCBExpenses.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlCBExpenses.Location = new System.Drawing.Point(35, 28);
			this.pnlCBExpenses.Name = "pnlCBExpenses";
			this.pnlCBExpenses.Size = new System.Drawing.Size(862, 359);
			this.pnlCBExpenses.TabIndex = 10;
			// 
			// SelectEXP
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel1);
			this.Name = "SelectEXP";
			this.Size = new System.Drawing.Size(931, 527);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

        }

        #endregion
        #endregion
        #endregion
    }
}
