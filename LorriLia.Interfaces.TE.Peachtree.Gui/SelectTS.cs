 /*
  * Wizard page that lists timesheets from the LorriLia driver as check boxes and records which
  * ones the user picks for export. ProcessRequest runs FillTimesheet, which filters the timesheets
  * by the filter in TEData and attaches employee names from the member list. It builds one
  * CheckBox per matched timesheet in mTimesheetCBList, and the boxes reach the scrolling panel
  * only when FillChildControls is called. Validate runs SelectTimeSheet, which reads the checked
  * boxes on that panel, fetches the timesheets again and stores the matching rows in
  * ExportList.Timesheets. Each CheckBox carries its timesheet sid in Name, which ties the two
  * passes together.
  */
 using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using LorriLia.Tools.Utility;
using LorriLia.Interfaces.TE.Controls;
using LorriLia.Interfaces.Driver.IOC;
using LorriLia.Interfaces.TE.Mapping;


namespace LorriLia.Interfaces.TE.Peachtree.Gui
{
    /// <summary>
    /// Purpose             : GUI Page to select timesheet to export.
    /// </summary>
    public partial class SelectTS : UserControl, IHandler
    {
        #region ================= Member Variables ========================

        /// <summary>
        /// Check boxes built by the last FillTimesheet call, kept off the panel until
        /// FillChildControls adds them; null until FillTimesheet first runs.
        /// </summary>
        private ArrayList mTimesheetCBList;
        private readonly string mSeperator = "=";
        private readonly char mSplitChar = '=';
        private IOCDriver lorriLiaDriver = null;
        private IOCDriver peachtreeDriver = null;

        private Log mLogger = null;
        /// <summary>
        /// Topic for most log messages here; the message about no approved timesheets uses its own
        /// topic.
        /// </summary>
        string mTopic = "Fill Timesheets";

        #endregion

        #region ================= Constructors ===========================

        /// <summary>
        /// Stores the drivers and logger before InitializeComponent; driver1 supplies the timesheet
        /// and member data this page reads.
        /// </summary>
        public SelectTS(IOCDriver driver1, IOCDriver driver2, Log log)
        {
            lorriLiaDriver = driver1;
            peachtreeDriver = driver2;
            mLogger = log;
            InitializeComponent();
        }

        #endregion

        #region =================== IHandler Members =====================

        #region --------------- ProcessRequest ---------------

        /// <summary>
        /// Ignores the request and rebuilds the check-box list; the boxes still have to be placed
        /// on the panel with FillChildControls.
        /// </summary>
        void IHandler.ProcessRequest(Request req)
        {
            FillTimesheet();
        }

        #endregion

        #region ------------------- GetRequest ---------------

        Request IHandler.GetRequest()
        {
            return new Request();
        }

        #endregion

        #region ------------------ Validate ---------------

        /// <summary>
        /// Always returns true, even when no timesheet is checked; the selection is passed on
        /// through ExportList.Timesheets.
        /// </summary>
        bool IHandler.Validate()
        {
            SelectTimeSheet();
            return true;
        }

        #endregion

        #region ------------------- GetPanel ---------------

        /// <summary>
        /// Returns the designer panel holding the check-all box, the timesheet panel and the note.
        /// </summary>
        Panel IHandler.GetPanel()
        {
            return panel1;
        }

        #endregion

        #endregion

        #region "================ HelperMethods===================="

        #region  ---------- Fill CheckBoxes for Timesheets -----------      

        private void FillTimesheet()
        {
            try
            {
                // Starts a fresh list and empties the panel so a repeated call never leaves boxes
                // from an earlier fill.
                mTimesheetCBList = new ArrayList();
                pnlCBTimesheets.Controls.Clear();

                //Get List of Approved Timesheet
                StringBuilder stringBuilder = new StringBuilder();

                DataSet dsApproved = lorriLiaDriver.GetDataSet(SvcUtil.SVC_TYPE_TIMESHEET, -1, string.Empty, string.Empty, string.Empty, -1);

                // Same DataSet object as dsApproved, not a copy, so rows removed below are removed
                // from dsApproved too.
                DataSet dsGetTimeSheetSummary = dsApproved;

                DataTable dtNewList = new DataTable();
                dtNewList.Columns.Add("sid", typeof(string));
                dtNewList.Columns.Add("date", typeof(string));
                dtNewList.Columns.Add("memberSid", typeof(string));
   
                // The sids are joined only to test whether any row came back; each row adds at
                // least a space, so the length is zero only when the table has no rows.
                foreach (DataRow dr in dsApproved.Tables[0].Rows)
                {
                    stringBuilder.Append(string.Format("{0} ", dr["sid"].ToString()));
                }

                if (stringBuilder.Length == 0)
                {
                    mLogger.WriteInfo("Transfer Timesheets", "There are no approved timesheets to export");
                    // Leaves the list empty and the panel cleared, so FillChildControls then adds
                    // nothing.
                    return;                    
                }

                stringBuilder = new StringBuilder();

                // All-timesheets mode keeps only rows whose isExported is false; the date-range
                // mode below does not look at isExported.
                if (TEData.Filter.IsAllTimesheet)
                {
                        //Add all unexported Timesheets to the list.
                    foreach (DataRow dr in dsGetTimeSheetSummary.Tables[0].Rows)
                    {
                        string tsId = dr["sid"].ToString();
                        string tsDt = string.Format("{0} - {1}", new object[] { GetDateString(dr["fromDate"]), GetDateString(dr["toDate"]) });
                        bool tsCurrent = Convert.ToBoolean(dr["isExported"]);//Checking for to send unexported timesheet only
                        if (!tsCurrent)
                        {
                            DataRow tempDR = dtNewList.NewRow();
                            tempDR["sid"] = tsId;
                            tempDR["memberSid"] = dr["memberSid"].ToString();
                            stringBuilder.Append(string.Format("{0} ", dr["memberSid"].ToString()));
                            tempDR["date"] = tsDt;
                            dtNewList.Rows.Add(tempDR);
                        }
                    }

                }
                else
                {
                    DateTime fromDate = TEData.Filter.FromDate;
                    DateTime toDate = TEData.Filter.ToDate;
                    // Walks backwards because rows outside the range are removed from the table
                    // inside the loop; removing at index i leaves the lower indices still to be
                    // visited unchanged. As a result dtNewList, and so the check boxes, come out
                    // in reverse table order.
                    for (int i = dsGetTimeSheetSummary.Tables[0].Rows.Count - 1; i >= 0; i--)
                    {
                        DataRow dr = dsGetTimeSheetSummary.Tables[0].Rows[i];
                        string tsId = dr["sid"].ToString();
                        string tsDt = string.Format("{0} - {1}", new object[] { GetDateString(dr["fromDate"]), GetDateString(dr["toDate"]) });


                        // Only the timesheet's start date is tested, inclusively against both
                        // filter dates with times dropped: with a filter covering one month, a
                        // timesheet starting on its last day and ending in the next month is kept,
                        // while one starting the day before the month is dropped.
                        if ((fromDate.Date <= Convert.ToDateTime(dr["fromDate"]).Date) &&
                            (toDate.Date >= Convert.ToDateTime(dr["fromDate"]).Date))
                        {

                            DataRow tempDR = dtNewList.NewRow();
                            tempDR["sid"] = tsId;
                            tempDR["memberSid"] = dr["memberSid"].ToString();
                            stringBuilder.Append(string.Format("{0} ", dr["memberSid"].ToString()));
                            tempDR["date"] = tsDt;
                            dtNewList.Rows.Add(tempDR);
                        }
                        else
                        {
                            dsGetTimeSheetSummary.Tables[0].Rows.Remove(dr);
                        }

                    }                    

                }

                // Member rows supply the first and last names shown next to each timesheet.
                DataSet dsEmpData = lorriLiaDriver.GetDataSet(SvcUtil.SVC_TYPE_MEMBER, -1, string.Empty, string.Empty, string.Empty, -1);

                // With no candidate timesheets the check-all box is disabled; nothing in this
                // class enables it again.
                if (dtNewList.Rows.Count == 0)
                {
                    cbCheckAll.Enabled = false;
                }

                // Vertical offset of the next box inside the panel: 10, 30, 50 and so on, 20
                // pixels apart; the panel scrolls when they overflow.
                int location = 10;
                string tsDate;

                // Loop through all the timesheets and look up the employee name for each.
                foreach (DataRow dr in dtNewList.Rows)
                {
                    string tsId = dr["sid"].ToString();
                    tsDate = dr["date"].ToString();                     
                    bool IsMatched = false;
                    
                    // Linear search for the member whose sid equals the timesheet's memberSid; the
                    // first match appends " : firstName lastName" to the date range text and stops
                    // the search.
                    foreach (DataRow er in dsEmpData.Tables[0].Rows)
                    {                        
                        if (er["sid"].ToString() == dr["memberSid"].ToString())
                        {
                            tsDate = tsDate + " : " + er["firstName"].ToString() +" "+ er["lastName"].ToString();
                            IsMatched = true;
                            break;
                        }
                    }

                    // Create the controls only for the timesheets of known employees
                    if (IsMatched)
                    {                        
                        CheckBox newCheckBox = new CheckBox();
                        // The timesheet sid is stored as the control name; SelectTimeSheet finds
                        // the export rows by comparing against it.
                        newCheckBox.Name = tsId;
                        newCheckBox.AutoSize = true;
                        newCheckBox.Text = tsDate;
                        if (!mTimesheetCBList.Contains(newCheckBox))
                        {                            
                            // Placed at x 5 and the current offset, then the offset moves down 20
                            // for the next box.
                            newCheckBox.Location = new System.Drawing.Point(5, location);
                            mTimesheetCBList.Add(newCheckBox);
                            location = location + 20;
                        }
                    }
                }
                mLogger.Write(LogState.Informational, mTopic, "Filled Timesheets to List Box Successfully");
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Converts a cell to a date, drops the time part and formats it as month/day/four-digit
        /// year; the "/" in the format becomes the current culture's date separator. A DBNull cell
        /// makes Convert.ToDateTime throw.
        /// </summary>
        private static string GetDateString(object dateTimeColumn)
        {
            DateTime dateTime = Convert.ToDateTime(dateTimeColumn);
            dateTime = dateTime.Date;
            return dateTime.ToString("MM/dd/yyyy");
        }
	   
  #endregion           
        
        #region "------- Add the checkboxes to the parent panel ---------"

        /// <summary>
        /// Moves the boxes from the last FillTimesheet call onto the scrolling panel; it must
        /// follow FillTimesheet, since the list is null before that. Until this runs, the check-all
        /// box and SelectTimeSheet see no timesheet boxes.
        /// </summary>
        public void FillChildControls()
        {
            foreach (object o in mTimesheetCBList)
            {
                CheckBox checkBox = (CheckBox)o;
                pnlCBTimesheets.Controls.Add(checkBox);
            }
        }
	    
	    #endregion

        #region "------------ Select all event ------------------"

        /// <summary>
        /// Copies the check-all state to every CheckBox currently on the timesheet panel; boxes
        /// still only in mTimesheetCBList are not touched.
        /// </summary>
        private void cbCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Object o in pnlCBTimesheets.Controls)
            {
                if (o is CheckBox)
                {
                    CheckBox checkBox = (CheckBox)o;
                    checkBox.Checked = cbCheckAll.Checked;
                }
            }
        }
        #endregion

        #region "------------- Select Timesheets to export --------------"

        /// <summary>
        /// Fetches the timesheet list again with the same arguments as FillTimesheet rather than
        /// reusing its filtered data, then collects, for each checked box, every row whose sid
        /// equals the box name. Unchecked boxes and rows with no matching box are left out.
        /// </summary>
        private void SelectTimeSheet()
        {
            ArrayList tempAL = new ArrayList();
            //Get List of Approved Timesheet
            DataSet _rs = lorriLiaDriver.GetDataSet(SvcUtil.SVC_TYPE_TIMESHEET, -1, string.Empty, string.Empty, string.Empty, -1);

            foreach (Control o in pnlCBTimesheets.Controls)
            {

                if (o is CheckBox)
                {

                    // Get the parent panel control id
                    CheckBox checkbox = (CheckBox)o;
                    if (checkbox.Checked)
                    {
                        foreach (DataRow dr in _rs.Tables[0].Rows)
                        {
                            if (dr["sid"].ToString() == checkbox.Name)
                            {
                                tempAL.Add(dr);
                            }
                        }

                    }
                }
            }
            // Replaces any earlier selection, even with an empty list.
            ExportList.Timesheets = tempAL;

            if (tempAL.Count == 0)
                mLogger.WriteInfo(mTopic, "No Timesheet Selected to export");
            else
                mLogger.Write(LogState.Informational, mTopic, "Selected timesheets to export");

            
        } 
        #endregion

        /// <summary>
        /// Removes the boxes from the panel only; mTimesheetCBList keeps them, so FillChildControls
        /// can place them again.
        /// </summary>
        public void ClearChildControls()
        {
            pnlCBTimesheets.Controls.Clear();
        }
        #endregion

    }
}
