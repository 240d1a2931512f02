/*
 * Shows a summary of timesheets by state (Saved, Pending, Submitted, Approved and Rejected) with a
 * count beside each state's link. Page_Load checks the session and sets the header title and
 * new-timesheet link. LoadData then reads one row of counts and disables the link of any state
 * with no timesheets, which matches TimesheetList sending users back here when a state is empty.
 */
#region USING DIRECTIVES

using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.DBLayer.Mobile;
using LorriLia.Utils;
#endregion

namespace LorriLia.Mobile.Timesheet
{
    public class Timesheets : Page
    {
        #region "Declaration"
        /// <summary>
        /// Application id passed to GetTECount so that the counts are for timesheets.
        /// </summary>
        private int AppType = (int)ApplicationType.Timesheet;
        #endregion

        #region "Variable"
        protected OCResources _ocr;
        #endregion

        #region "Controls"
        protected HtmlForm form1;
        protected System.Web.UI.UserControl headPart;
        protected HyperLink hypSaved;
        protected Literal litSaved;
        protected Label lblTotalSaved;
        protected HyperLink hypPending;
        protected Literal litPending;
        protected Label lblTotalPending;
        protected HyperLink hypSubmitted;
        protected Literal litSubmitted;
        protected Label lblTotalSubmitted;
        protected HyperLink hypApproved;
        protected Literal litApproved;
        protected Label lblTotalApproved;
        protected HyperLink hypRejected;
        protected Literal litRejected;
        protected Label lblTotalRejected;
        protected HtmlGenericControl liNewTime;
        #endregion

        #region "Events"

        /// <summary>
        /// Page_Load
        /// </summary>
       protected void Page_Load(object sender, System.EventArgs e)
        {
            _ocr = new OCResources();
            //Send back to logon page if session is over
            if (SessionSettings.IsSessionExists() == false)
            {
                Response.Redirect(_ocr.AppPath("mobile/sessionover.aspx"));
            }
            // headPart must contain hypNew and lblheader; FindControl returns null otherwise and
            // the next line throws.
            HyperLink hypNew = (HyperLink)headPart.FindControl("hypNew");
            hypNew.NavigateUrl = _ocr.AppPath(string.Format("Mobile/Timesheet/NewTimesheet.aspx"));
            Label lblheader = (Label)headPart.FindControl("lblheader");
            lblheader.Text = "Timesheets";
            LoadData();


            // hypNew becomes visible only with Timesheet_New access; the liNewTime item ends up
            // hidden after either branch.
            if (SessionSettings.IsAllowed(AccessFunction.Timesheet_New))
            {
                hypNew.Visible = true; 
            }
            else
            {
                liNewTime.Visible = false;
            }
            liNewTime.Visible = false;
        }


        #endregion


        #region "Private Methods"
        private void LoadData()
        {
            MobileDB mobileDB = new MobileDB();
            // Only the first row is read; GetTECount must return at least one row or Rows[0]
            // throws.
            DataRow dr = mobileDB.GetTECount(AppType).Rows[0];
            this.litSaved.Text = "Saved Timesheets";
            this.lblTotalSaved.Text = string.Format("({0})", dr["Saved"]);
            // Each count is unboxed straight to int, so the column must hold an int; a zero count
            // disables that state's link, e.g. Saved = 0 shows "(0)" beside an inactive link.
            if ((int)dr["Saved"] == 0)
            {
                hypSaved.Enabled = false;

            }

            this.litPending.Text = "Pending Timesheets ";
            this.lblTotalPending.Text = string.Format("({0})", dr["Pending"]);
            // The same zero-count rule applies to each remaining state.
            if ((int)dr["Pending"] == 0)
            {
                hypPending.Enabled = false;

            }

            this.litSubmitted.Text = "Submitted Timesheets";
            this.lblTotalSubmitted.Text = string.Format("({0})", dr["Submitted"]);
            if ((int)dr["Submitted"] == 0)
            {
                hypSubmitted.Enabled = false;

            }

            this.litApproved.Text = "Approved Timesheets";
            this.lblTotalApproved.Text = string.Format("({0})", dr["Approved"]);
            if ((int)dr["Approved"] == 0)
            {
                hypApproved.Enabled = false;

            }

            this.litRejected.Text = "Rejected Timesheets";
            this.lblTotalRejected.Text = string.Format("({0})", dr["Rejected"]);
            if ((int)dr["Rejected"] == 0)
            {
                hypRejected.Enabled = false;
            }

        }
        #endregion
    }
}
