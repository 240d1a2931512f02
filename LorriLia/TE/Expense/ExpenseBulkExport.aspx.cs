/*
 * Loads a group's expense summaries for a date range and user list taken from the query string,
 * then turns them into one table of per-expense detail rows for the CSV mapping control. Page_Init
 * reads the parameters and fills dtInfo before Page_Load runs, so the load step depends on Init
 * having run first. Page_Load calls GetCSVData, which keeps only approved expenses unless the all
 * flag is set, and either binds the combined table or hides the mapping control and shows a
 * message.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.TE;
using LorriLia.DBLayer.Account;
using LorriLia.General;
using LorriLia.General.Extranet;
using LorriLia.TE.Timesheet;
using LorriLia.Utils;
using LorriLia.BusinessLayer.TE.Expense;
using System.Globalization;
using Constants = LorriLia.BusinessLayer.Framework.Constants;
namespace LorriLia.TE.Expense
{
    public partial class ExpenseBulkExport : OCPage
    {
        #region Private Members
        protected string helpurl = string.Empty;
        protected ExpenseDB edb = null;
        protected string usersListStr = string.Empty;
        protected DateTime FromDate = DateTime.Now;
        protected DateTime ToDate = DateTime.Now;
        protected string backUrl = string.Empty;
        protected string type = string.Empty;
        DataTable dtInfo = null;
        #endregion

        #region Events

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // Both fd and td must match DateTimeConst.MediumDateFormat in the current culture,
            // because ParseExact accepts no other layout.
            FromDate = DateTime.ParseExact(Request.QueryString["fd"], DateTimeConst.MediumDateFormat, CultureInfo.CurrentCulture);
            ToDate = DateTime.ParseExact(Request.QueryString["td"], DateTimeConst.MediumDateFormat, CultureInfo.CurrentCulture);
            // Only the exact value Y exports every status. Any other value limits the export to
            // expenses whose status is Approved.
            IsAll = Request.QueryString["all"].Equals("Y");
            usersListStr = Request.QueryString["uil"];
            backUrl = Request.RawUrl;
            type = Request.QueryString["type"];
            edb = new ExpenseDB();
            // The summary list is fetched once here and read again by Page_Load and GetCSVData.
            // Each of its rows supplies one expenseId and its status.
            dtInfo = edb.GetExpenses(SessionSettings.GroupId, usersListStr, FromDate, ToDate, true).Tables[0];
            this.BusyBoxActivate = false;
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select((int)MenuItem.Export);
            helpurl = Constants.GetHelpUrl("expenses.exporting_expenses.html#expenses.exporting_expenses.csv_bulk_expense");
            this.SetFramework(false, (int)Constants.ApplicationType.Expense, menuup.GetMenuItem((int)MenuItem.List).Text, helpurl, "");
            lblHdrMsg.Text = ocr["Bulk Expense Export"];
            //Process Back Link
            csvMapping.CancelUrl = ocr.AppPath(@"te/expense/selectExpenses.aspx") + "?type=B";
            // The two messages tell apart an empty period from one where every expense was
            // filtered out. For example, three Submitted rows with IsAll false reach GetCSVData,
            // it returns null, and the "selected period" message is shown.
            if (dtInfo.Rows.Count > 0)
            {
                DataTable finalTable = GetCSVData();
                if (finalTable == null || finalTable.Rows.Count == 0)
                {
                    lblNoExpenses.Text = "There is no expense in the system for the selected period";
                    lblNoExpenses.Visible = true;
                    csvMapping.Visible = false;
                }
                else
                {
                    csvMapping.CsvDataTable = finalTable;
                    csvMapping.AppId = (int)Constants.ApplicationType.Expense;
                }
            }
            else
            {
                lblNoExpenses.Text = "There is no expense in the system to export";
                lblNoExpenses.Visible = true;
                csvMapping.Visible = false;
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Uses the first fetched detail table as the accumulator and imports the rows of each
        /// later table into it. The result is null when dtInfo has no rows or when every row is
        /// skipped. For example, with expense 10 Approved with two lines, expense 11 Rejected and
        /// IsAll false, the result holds the two rows of expense 10.
        /// </summary>
        private DataTable GetCSVData()
        {
            DataTable ExpenseCSVTabel = null;
            foreach (DataRow dr in dtInfo.Rows)
            {
                int expenseId = Convert.ToInt32(dr["expenseId"]);
                string status = dr["status"].ToString();

                if (!IsAll)
                {
                    // The match is exact and case-sensitive, so a status such as "approved" is
                    // skipped.
                    if (!status.Equals("Approved"))
                        continue;
                }
                DataTable ExpenseTable = edb.GetExpenseDetailsForCSV(expenseId).Tables[0];
                if (ExpenseCSVTabel == null)
                {
                    // The first table is adopted as-is, so its columns define the schema that
                    // ImportRow copies later rows into.
                    ExpenseCSVTabel = ExpenseTable;
                }
                else
                {
                    foreach (DataRow dr1 in ExpenseTable.Rows)
                    {
                        ExpenseCSVTabel.ImportRow(dr1);
                    }
                }
            }
            return ExpenseCSVTabel;
        }        
        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// The handlers are attached before base.OnInit raises the Init event, which is why
        /// Page_Init actually runs.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
        }
        #endregion
    }
}
