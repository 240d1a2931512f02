/*
 * Shows the mobile expense home page with the number of reports in each status: Saved, Pending,
 * Submitted, Approved and Rejected. Page_Load checks the session and sets the header and its
 * new-expense link. LoadData then reads one count row from MobileDB, writes each count next to its
 * label, and disables the link of any status with no reports. The new-expense header link stays
 * visible only with the ExpenseEntry permission.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.Utils;
using LorriLia.DBLayer.Mobile;

namespace LorriLia.Mobile.Expense
{
    public class Expenses : System.Web.UI.Page
    {
        #region Member Varibales
        protected OCResources _ocr;
        /// <summary>
        /// Application type passed to GetTECount so only expense counts are returned.
        /// </summary>
        private int AppType = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Expense;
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
        protected HtmlGenericControl liNewExp;
        #endregion
        #region Page Events
        protected void Page_Load(object sender, EventArgs e)
        {
            _ocr = new OCResources();
            if (!SessionSettings.IsSessionExists())
            {
                // Response.Redirect ends the response, so the data below is not loaded without a
                // session.
                Response.Redirect(_ocr.AppPath("Mobile/sessionover.aspx"));
            }
            Label litHead = (Label)headPart.FindControl("lblheader");
            litHead.Text = "Expenses";
            HyperLink hypNew = (HyperLink)headPart.FindControl("hypNew");
            hypNew.Visible = true;
            hypNew.NavigateUrl = _ocr.AppPath(string.Format("Mobile/Expense/NewExpense.aspx"));
            LoadData();
            // liNewExp is hidden in both branches; only the header link depends on the
            // ExpenseEntry permission.
            if (SessionSettings.IsAllowed(AccessFunction.ExpenseEntry))
            {
                hypNew.Visible = true;
                liNewExp.Visible = false;
            }
            else
            {
                hypNew.Visible = false;
                liNewExp.Visible = false;
            }
        }
        #endregion
        #region Page Methods
        private void LoadData()
        {
            MobileDB mdb = new MobileDB();
            // Only the first row is read, so the result must have at least one row with one column
            // per status name.
            DataRow dr = mdb.GetTECount(AppType).Rows[0];

            litSaved.Text = "Saved Expenses ";
            // Each count is shown in parentheses; for example, 3 saved reports give "(3)".
            lblTotalSaved.Text = "(" + dr["Saved"].ToString() + ")";

            litPending.Text = "Pending Expenses ";
            lblTotalPending.Text = "(" + dr["Pending"].ToString() + ")";

            litSubmitted.Text = "Submitted Expenses ";
            lblTotalSubmitted.Text = "(" + dr["Submitted"].ToString() + ")";

            litApproved.Text = "Approved Expenses ";
            lblTotalApproved.Text = "(" + dr["Approved"].ToString() + ")";

            litRejected.Text = "Rejected Expenses ";
            lblTotalRejected.Text = "(" + dr["Rejected"].ToString() + ")";

            // The casts need each count column to hold an int. A zero count disables its link; for
            // example, Pending 0 turns off hypPending, so the empty list page is not opened.
            if ((int)dr["Saved"] == 0)
            {
                hypSaved.Enabled = false;
            }
            if ((int)dr["Pending"] == 0)
            {
                hypPending.Enabled = false;
            }
            if ((int)dr["Submitted"] == 0)
            {
                hypSubmitted.Enabled = false;
            }
            if ((int)dr["Approved"] == 0)
            {
                hypApproved.Enabled = false;
            }
            if ((int)dr["Rejected"] == 0)
            {
                hypRejected.Enabled = false;
            }
        }
        #endregion
    }
}
