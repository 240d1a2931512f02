/*
 * Builds a timesheet-selection page from timesheets fetched through the first driver, then turns
 * the user's ticks into the export list. ProcessRequest runs FillTimesheet, which keeps only
 * timesheets of members present in the member mapping and filters them by export state or date
 * range. It labels each with its dates and member name and stores one unattached checkbox per
 * labelled row in mTimesheetCBList. FillChildControls then moves those checkboxes into
 * pnlCBTimesheets, so ProcessRequest must come first. Validate runs SelectTimeSheet, which
 * refetches the timesheets and stores every row whose sid matches a ticked checkbox's Name in
 * ExportList.Timesheets.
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
    public class SelectTS : UserControl, IHandler
	{
        #region ---   Member Fields   ---
        private readonly String mSeperator = "=";
        private readonly char mSplitChar = '=';
        /// <summary>
        /// Checkboxes built by the last FillTimesheet call and awaiting FillChildControls; each
        /// fill replaces the list with a fresh one.
        /// </summary>
        private ArrayList mTimesheetCBList;
        private IOCDriver mDriver1 = null;
        private IOCDriver mDriver2 = null;

        /// <summary>
        /// Log for logging trace 
        /// </summary>
        private Log mLogger = null;
        /// <summary>
        /// Topic passed with every log entry this control writes.
        /// </summary>
        private String mTopic = "Fill Timesheets";
        #endregion

        #region ---   UI Member Fields   ---
        /// <summary>
        /// Root panel handed to the host through IHandler.GetPanel; it holds the note label, the
        /// check-all box and the checkbox panel.
        /// </summary>
        public Panel panel1;
        private CheckBox cbCheckAll;
        /// <summary>
        /// Holds the shown timesheet checkboxes; check-all and SelectTimeSheet read the ticks from
        /// its Controls, not from mTimesheetCBList.
        /// </summary>
        private Panel pnlCBTimesheets;
		private System.Windows.Forms.Label lblWarning;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public SelectTS(IOCDriver driver1, IOCDriver driver2, Log log)
        {
            mDriver1 = driver1;
            mDriver2 = driver2;

            mLogger = log;

            // Must run before any panel field is used; it creates the panels and wires the
            // check-all and label handlers.
            InitializeComponent();
        }

        #region ---   Member Methods   ---
        /// <summary>
        /// This method will sync list based on element type and id.
        /// </summary>
        /// <param name="req"></param>
        void IHandler.ProcessRequest(Request req)
        {
            FillTimesheet();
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
        /// Always reports success, whether or not any timesheet was ticked; the real work is
        /// building ExportList.Timesheets.
        /// </summary>
        bool IHandler.Validate()
        {
            SelectTimeSheet();
            return true;
        }

        Panel IHandler.GetPanel()
        {
            return panel1;
        }

        /// <summary>
        /// Fills Timesheets
        /// </summary>
        private void FillTimesheet()
        {
            try
            {
                mTimesheetCBList = new ArrayList();
                StringBuilder strTimesheet = new StringBuilder();

                // Get all Timesheets from Old Data
                DataSet oTimesheetSet1 = mDriver1.GetDataSet(SvcUtil.SVC_TYPE_TIMESHEET, -1, String.Empty, String.Empty, String.Empty, -1);
                // Both names refer to the same DataSet, so rows removed in the date-range loop
                // also leave the fetched set.
                DataSet oTimesheetSet = oTimesheetSet1;

                // Get all Members
                ArrayList alMembers = getMappedMembers();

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
                    foreach (DataRow dr in oTimesheetSet.Tables[0].Rows)
                    {
                        // A timesheet whose member sid is not among the mapped driver1 member ids
                        // is skipped before any other test.
                        if (!alMembers.Contains(dr["memberSid"].ToString()))
                            continue;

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
                        strTimesheet.Append(String.Format("{0} ", dr["memberSid"].ToString()));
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
                    for (int dex = oTimesheetSet.Tables[0].Rows.Count - 1; dex >= 0; dex--)
                    {
                        DataRow dr = oTimesheetSet.Tables[0].Rows[dex];

                        // The member test comes first, so a row of an unmapped member is skipped
                        // without being removed, even when it is out of range.
                        if (!alMembers.Contains(dr["memberSid"].ToString()))
                            continue;

                        string id = dr["sid"].ToString();
                        string dt = String.Format("{0} - {1}", 
                                                    Convert.ToDateTime(dr["fromDate"]).Date.ToString("MM/dd/yyyy"),
                                                    Convert.ToDateTime(dr["toDate"]).Date.ToString("MM/dd/yyyy")
                                                );

                        // Only fromDate is tested, by whole days and inclusive at both ends, so a
                        // row whose fromDate falls on the filter's ToDate day is kept even if its
                        // toDate is later.
                        if (finalStartDT.Date > Convert.ToDateTime(dr["fromDate"]).Date || finalEndDT.Date < Convert.ToDateTime(dr["fromDate"]).Date)
                        {
                            oTimesheetSet.Tables[0].Rows.Remove(dr);
                            continue;
                        }

                        // An sid the mapping already lists as a driver1 timesheet gets no
                        // checkbox.
                        if (TEData.Mapping.ContainsDriver1Timesheet(dr["sid"].ToString()))
                            continue;

                        DataRow drTemp = oDataTable.NewRow();
                        drTemp["sid"] = id;
                        drTemp["memberSid"] = dr["memberSid"].ToString();
                        strTimesheet.Append(String.Format("{0} ", dr["memberSid"].ToString()));
                        drTemp["date"] = dt;

                        oDataTable.Rows.Add(drTemp);
                    }
                }

                // Get all members from Old Data
                DataSet oMemberSet = mDriver1.GetDataSet(SvcUtil.SVC_TYPE_MEMBER, -1, String.Empty, String.Empty, String.Empty, -1);
                // With no rows left, the flag is set and the method returns with mTimesheetCBList
                // empty, so FillChildControls then adds nothing.
                if (oDataTable.Rows.Count == 0)
                {
                    Props.IsTimeSheetEmpty = true;
                    return;
                }

                // The flag reflects rows that passed the filters, not checkboxes made: a row whose
                // member is missing from the member set still sets it false but gets no checkbox.
                Props.IsTimeSheetEmpty = false;

                // Checkboxes are stacked 20 pixels apart at x = 5, starting at y = 10.
                int locY = 10;

                foreach (DataRow dr in oDataTable.Rows)
                {
                    string id = dr["sid"].ToString();
                    string itemName = dr["date"].ToString();
                    bool filled = false;

                    // Linear search of the member rows for the timesheet's member sid; filled
                    // records whether a match was found.
                    foreach (DataRow drUser in oMemberSet.Tables[0].Rows)
                    {
                        if (drUser["sid"].ToString() == dr["memberSid"].ToString())
                        {
                            // String.Format turns a DBNull first or last name into an empty
                            // string.
                            itemName += String.Format(" : {0} {1}", drUser["firstName"], drUser["lastName"]);
                            filled = true;
                            break;
                        }
                    }

                    // Only rows with a matching member get a checkbox, and locY advances only
                    // then, so there are no gaps: if the second of three rows has no member, the
                    // other two sit at 10 and 30.
                    if (filled)
                    {
                        CheckBox cb = new CheckBox();

                        // The sid stored as Name is the key SelectTimeSheet uses to find this
                        // timesheet's row again.
                        cb.Name = id;
                        cb.AutoSize = true;
                        cb.Text = itemName;
                        cb.Location = new Point(5, locY);

                        mTimesheetCBList.Add(cb);
                        locY += 20;
                    }
                }

                mLogger.Write(LogState.Stack, mTopic, "Filled Timesheets to List Box Successfully");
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
            this.pnlCBTimesheets.Controls.Clear();
        }

        /// <summary>
        /// This method will add member checkboxes to panel.
        /// </summary>
        public void FillChildControls()
        {
            // Throws NullReferenceException if no fill has run yet, since mTimesheetCBList is only
            // created in FillTimesheet.
            foreach (object oj in mTimesheetCBList)
            {
                CheckBox oCB = (CheckBox)oj;
                pnlCBTimesheets.Controls.Add(oCB);
            }
        }
        
        private void cbCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            // Sets every checkbox in the panel to the check-all box's state, so unticking it also
            // clears every tick.
            foreach (Control co in pnlCBTimesheets.Controls)
            {
                if (co is CheckBox)
                {
                    CheckBox ocb = (CheckBox)co;
                    ocb.Checked = cbCheckAll.Checked;
                }
            }
        }

        /// <summary>
        /// This method returns all mapped members from mapping..
        /// </summary>
        /// <returns>ArrayList of member sids</returns>
        private ArrayList getMappedMembers()
        {
            // Each entry is cast to TEMapItem below; an entry of another type throws
            // InvalidCastException.
            ArrayList alMappedMember = TEData.Mapping.Member;
            ArrayList alMemberSid = new ArrayList();

            // Get all Members
            for (int index = 0; index < alMappedMember.Count; index++)
            {
                TEMapItem mappedMemberItem = (TEMapItem)alMappedMember[index];
                // Collects the driver1-side id of each mapped member; FillTimesheet tests
                // timesheet member sids against these with ArrayList.Contains.
                alMemberSid.Add(mappedMemberItem.Driver1Item.Id);
            }

            // Empty when no members are mapped, which leaves FillTimesheet with no rows and sets
            // the empty flag.
            return alMemberSid;
        }

        /// <summary>
        /// This method will set the timesheet to export based on checkbox checked status.
        /// </summary>
        private void SelectTimeSheet()
        {
            ArrayList moTimesheetSelect = new ArrayList();

            // Get all Timesheets from Old Data
            DataSet oTimesheetSet = mDriver1.GetDataSet(SvcUtil.SVC_TYPE_TIMESHEET, -1, String.Empty, String.Empty, String.Empty, -1);

            // Rows come from the fresh fetch above, not from FillTimesheet's working table, so
            // each entry is a full timesheet row.
            foreach (Control co in pnlCBTimesheets.Controls)
            {
                if (co is CheckBox)
                {
                    CheckBox ocb = (CheckBox)co;
                    if (ocb.Checked)
                    {
                        foreach (DataRow dr in oTimesheetSet.Tables[0].Rows)
                        {
                            // Every row with a matching sid is added, so duplicate sids give
                            // duplicate entries.
                            if (dr["sid"].ToString() == ocb.Name)
                            {
                                moTimesheetSelect.Add(dr);
                            }
                        }
                    }
                }
            }

            // Replaced on each call, including with an empty list when nothing is ticked.
            ExportList.Timesheets = moTimesheetSelect;

            if (moTimesheetSelect.Count == 0)
                mLogger.WriteInfo(mTopic, "No Timesheet Selected to export");
            else
                mLogger.Write(LogState.Stack, mTopic, "Selected timesheets to export");
        }
        #endregion

		private void lblWarning_Click(object sender, EventArgs e)
		{

		}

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
			this.pnlCBTimesheets = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lblWarning);
			this.panel1.Controls.Add(this.cbCheckAll);
			this.panel1.Controls.Add(this.pnlCBTimesheets);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(928, 433);
			this.panel1.TabIndex = 1;
			// 
			// lblWarning
			// 
			this.lblWarning.AutoSize = true;
			this.lblWarning.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblWarning.Location = new System.Drawing.Point(32, 402);
			this.lblWarning.Name = "lblWarning";
			this.lblWarning.Size = new System.Drawing.Size(460, 13);
			this.lblWarning.TabIndex = 36;
			this.lblWarning.Text = "Note: Timesheets with missing mapping information for members, payroll etc. will n" +
    "ot be exported.";
			this.lblWarning.Click += new System.EventHandler(this.lblWarning_Click);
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
			// pnlCBTimesheets
			// 
			this.pnlCBTimesheets.AutoScroll = true;
			this.pnlCBTimesheets.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnlCBTimesheets.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlCBTimesheets.Location = new System.Drawing.Point(35, 28);
			this.pnlCBTimesheets.Name = "pnlCBTimesheets";
			this.pnlCBTimesheets.Size = new System.Drawing.Size(862, 363);
			this.pnlCBTimesheets.TabIndex = 10;
			// 
			// SelectTS
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel1);
			this.Name = "SelectTS";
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
