/*
 * Lists expenses from the first driver as checkboxes and publishes the user's choice to
 * ExportList.Expenses. ProcessRequest runs FillTimesheet, which filters the expenses and labels
 * each one with its date range and member name. The checkboxes it builds are held in
 * mExpenseCBList rather than put on screen; FillChildControls must be called afterwards to place
 * them on the panel. ClearChildControls removes them from the panel while keeping the list, so
 * they can be added again. Validate runs SelectExpense, which fetches the expenses again and keeps
 * the rows whose sid matches a checked box.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using LorriLia.Tools.Utility;
using LorriLia.Interfaces.TE.Controls;
using LorriLia.Interfaces.Driver.IOC;
using LorriLia.Interfaces.TE.Mapping;

namespace LorriLia.Interfaces.TE.Peachtree.Gui
{
    public class SelectExp : System.Windows.Forms.UserControl, LorriLia.Interfaces.TE.Controls.IHandler
    {
        /// <summary>
        /// Checkboxes built by FillTimesheet. They stay off the panel until FillChildControls adds
        /// them.
        /// </summary>
        private ArrayList mExpenseCBList;
        
        private IOCDriver mDriver1;
        private IOCDriver mDriver2;
        private Log        mLogger					= null;
        private string mTopic = "Fill Expenses";
        readonly private string mSeperator          = "=";
        readonly private char mSplitChar            = '=';

        #region Visual Studio Controls
        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox cbCheckAll;
        private System.Windows.Forms.Panel pnlCBExpenses;
        private System.Windows.Forms.Label lblWarning;

        private System.ComponentModel.IContainer components = null;
        #endregion

        public SelectExp(IOCDriver driver1, IOCDriver driver2, Log log)
        {
            mDriver1 = driver1;
            mDriver2 = driver2;       

            mLogger     = log;
            InitializeComponent();
        }

        void LorriLia.Interfaces.TE.Controls.IHandler.ProcessRequest(Request req)
        {
            FillTimesheet();
        }

        Request LorriLia.Interfaces.TE.Controls.IHandler.GetRequest()
        {
            return new Request();
        }

        bool LorriLia.Interfaces.TE.Controls.IHandler.Validate()
        {
            SelectExpense();
            return true;
        }

        Panel LorriLia.Interfaces.TE.Controls.IHandler.GetPanel()
        {
            return this.panel1;
        }

        private void FillTimesheet()
        {
            try
            {
                // The list is replaced before the early return below, so when there are no
                // expenses FillChildControls adds nothing.
                mExpenseCBList = new ArrayList();
                pnlCBExpenses.Controls.Clear();

                StringBuilder ExpenseSidList = new StringBuilder();
                DataSet ExpenseDs = mDriver1.GetDataSet((int)Entities.Expense, -1, String.Empty, String.Empty, String.Empty, -1);

                DataTable ExpenseTable = new DataTable();
                ExpenseTable.Columns.Add("sid", typeof(string));
                ExpenseTable.Columns.Add("date", typeof(string));
                ExpenseTable.Columns.Add("memberSid", typeof(string));

                foreach (DataRow dr in ExpenseDs.Tables[0].Rows)
                {
                    // Each sid is followed by a space, so the sids 12 and 15 give "12 15 ".
                    ExpenseSidList.Append(String.Format("{0} ", dr["sid"].ToString()));
                }

                // An empty expense table means there is nothing to show. The method logs this and
                // stops before building any checkbox.
                if (ExpenseSidList.Length == 0)
                {
                    mLogger.WriteInfo("Transfer Expenses", "There are no approved expenses to export");
                    return;
                }

                // Expense item data is requested for all fetched expenses at once, with the
                // space-separated sid string as the key.
                mDriver1.GetDataByKey((int)Entities.ExpenseItem, -1, ExpenseSidList.ToString());

                ExpenseSidList     = new StringBuilder();
                StringBuilder MemberSidList = new StringBuilder();

                // In all-timesheet mode every expense not yet exported is listed, whatever its
                // dates. Otherwise only the date window decides, and isExported is not checked.
                if (TEData.Filter.IsAllTimesheet)
                {
                    foreach (DataRow dr in ExpenseDs.Tables[0].Rows)
                    {
                        string expSid  = dr["sid"].ToString();
                        // The label reads "fromDate - toDate", each formatted as MM/dd/yyyy with
                        // the time of day dropped.
                        string expDate = Convert.ToDateTime(dr["fromDate"]).Date.ToString("MM/dd/yyyy") + " - " + Convert.ToDateTime(dr["toDate"]).Date.ToString("MM/dd/yyyy");
                        bool isExported = Convert.ToBoolean(dr["isExported"]);
                        if (isExported)
                            continue;

                        DataRow newRow = ExpenseTable.NewRow();
                        newRow["sid"]           = expSid;
                        newRow["memberSid"]     = dr["memberSid"].ToString();
                        MemberSidList.Append(String.Format("{0} ", dr["memberSid"].ToString()));
                        newRow["date"]          = expDate;
                        ExpenseTable.Rows.Add(newRow);
                    }
                }
                else
                {
                    DateTime FromDate = TEData.Filter.FromDate;
                    DateTime ToDate   = TEData.Filter.ToDate;

                    // The loop runs backwards because rows are removed inside it; a forward index
                    // would skip the row after each removal. As a result, ExpenseTable lists these
                    // rows in reverse source order.
                    for (int i = ExpenseDs.Tables[0].Rows.Count - 1; i >= 0; i--)
                    {
                        DataRow dr     = ExpenseDs.Tables[0].Rows[i];
                        string expSid  = dr["sid"].ToString();
                        string expDate = Convert.ToDateTime(dr["fromDate"]).Date.ToString("MM/dd/yyyy") + " - " + Convert.ToDateTime(dr["toDate"]).Date.ToString("MM/dd/yyyy");

                        // Only the expense's fromDate is tested, by whole day and inclusive at
                        // both ends. With a filter covering days 1 to 7, an expense starting on
                        // day 7 and ending on day 10 is kept, and one starting on day 8 is
                        // dropped.
                        if (FromDate.Date > Convert.ToDateTime(dr["fromDate"]).Date ||
                            ToDate.Date < Convert.ToDateTime(dr["fromDate"]).Date)
                        {
                            ExpenseDs.Tables[0].Rows.Remove(dr);
                            continue;
                        }

                        DataRow newRow = ExpenseTable.NewRow();
                        newRow["sid"] = expSid;
                        newRow["memberSid"] = dr["memberSid"].ToString();
                        MemberSidList.Append(String.Format("{0} ", dr["memberSid"].ToString()));
                        newRow["date"] = expDate;
                        ExpenseTable.Rows.Add(newRow);
                    }
                }

                // Members are loaded only to add a name to each label.
                DataSet MemberDs = mDriver1.GetDataSet((int)Entities.Member, -1, String.Empty, String.Empty, String.Empty, -1);

                // With nothing to list, the master box is disabled. Nothing shown here enables it
                // again.
                if (ExpenseTable.Rows.Count == 0)
                {
                    cbCheckAll.Enabled = false;
                }

                // Boxes start at y=10 and are placed 20 pixels apart.
                int top = 10;
                foreach (DataRow dr in ExpenseTable.Rows)
                {
                    string sid  = dr["sid"].ToString();
                    string date = dr["date"].ToString();
                    CheckBox cb = new CheckBox();
                    // Each expense scans the member table for its memberSid and stops at the first
                    // match. Without a match, the label shows only the date range.
                    foreach (DataRow mem in MemberDs.Tables[0].Rows)
                    {
                        if (mem["sid"].ToString() == dr["memberSid"].ToString())
                        {
                            date = date + " : " + mem["firstName"].ToString() + " " + mem["lastName"].ToString();
                            break;
                        }
                    }

                    // The expense sid becomes the box name. SelectExpense matches boxes back to
                    // rows by this name.
                    cb.Name     = sid;
                    cb.AutoSize = true;
                    cb.Text     = date;
                    cb.Location = new Point(5, top);
                    // The box is only recorded here; FillChildControls puts it on the panel.
                    mExpenseCBList.Add(cb);
                    top += 20;
                }
                mLogger.Write(LogState.enmInfo, mTopic, "Filled Expenses to List Box Successfully");
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public void FillChildControls()
        {
            foreach (Object obj in mExpenseCBList)
            {
                CheckBox cb = (CheckBox)obj;
                pnlCBExpenses.Controls.Add(cb);
            }
        }

        private void cbCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            // Every checkbox on the panel follows the master box. Unlike the expense-type screen,
            // no box here is skipped as disabled.
            foreach (Control control in pnlCBExpenses.Controls)
            {
                if (control is CheckBox)
                {
                    CheckBox cb = (CheckBox)control;
                    cb.Checked  = cbCheckAll.Checked;
                }
            }
        }

        private void SelectExpense()
        {
            ArrayList expList = new ArrayList();
            // Expenses are fetched again rather than reusing FillTimesheet's filtered table. Only
            // rows whose sid matches a checked box are kept.
            DataSet ExpenseDs = mDriver1.GetDataSet((int)Entities.Expense, -1, String.Empty, String.Empty, String.Empty, -1);
            foreach (Control control in pnlCBExpenses.Controls)
            {
                if (control is CheckBox)
                {
                    CheckBox cb = (CheckBox)control;
                    if (cb.Checked)
                    {
                        foreach (DataRow dr in ExpenseDs.Tables[0].Rows)
                        {
                            // A match adds the row without stopping the search, so every row with
                            // that sid is added.
                            if (dr["sid"].ToString() == cb.Name)
                            {
                                expList.Add(dr);
                            }
                        }
                    }
                }
            }
            
            // The list is assigned even when empty, replacing any earlier selection.
            ExportList.Expenses = expList;

            if (expList.Count == 0)
                mLogger.WriteInfo(mTopic, "No Expense Selected to export");
            else
                mLogger.Write(LogState.enmInfo, mTopic, "Selected expense to export");
        }

        public void ClearChildControls()
        {
            // mExpenseCBList keeps the boxes, so FillChildControls can show them again without a
            // new FillTimesheet.
            pnlCBExpenses.Controls.Clear();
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
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(944, 350);
            this.panel1.TabIndex = 1;
            // 
            // lblWarning
            // 
            this.lblWarning.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblWarning.Location = new System.Drawing.Point(43, 313);
            this.lblWarning.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(680, 16);
            this.lblWarning.TabIndex = 40;
            this.lblWarning.Text = "Note: Expenses with missing mapping information for members, customer/project etc" +
    ". will not be exported.";
            // 
            // cbCheckAll
            // 
            this.cbCheckAll.AutoSize = true;
            this.cbCheckAll.Location = new System.Drawing.Point(47, 27);
            this.cbCheckAll.Margin = new System.Windows.Forms.Padding(4);
            this.cbCheckAll.Name = "cbCheckAll";
            this.cbCheckAll.Size = new System.Drawing.Size(18, 17);
            this.cbCheckAll.TabIndex = 0;
            this.cbCheckAll.UseVisualStyleBackColor = true;
            this.cbCheckAll.CheckedChanged += new System.EventHandler(this.cbCheckAll_CheckedChanged);
            // 
            // pnlCBExpenses
            // 
            this.pnlCBExpenses.AutoScroll = true;
            this.pnlCBExpenses.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlCBExpenses.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCBExpenses.Location = new System.Drawing.Point(47, 51);
            this.pnlCBExpenses.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCBExpenses.Name = "pnlCBExpenses";
            this.pnlCBExpenses.Size = new System.Drawing.Size(846, 235);
            this.pnlCBExpenses.TabIndex = 1;
            // 
            // SelectExp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SelectExp";
            this.Size = new System.Drawing.Size(948, 353);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
