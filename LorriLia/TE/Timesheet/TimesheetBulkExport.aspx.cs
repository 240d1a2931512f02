/*
 * Builds a CSV export of timesheet details for the users, date range and status filter chosen on
 * the selection page. On the first request it reads these from the SelectTimesheets instance left
 * in Context.Handler by Server.Transfer, and stores them in ViewState. Postbacks then reuse the
 * ViewState copies. Each load queries the timesheets for the group, users and range, then filters
 * them by status in GetCSVData. The detail rows go to the CSV mapping control, or a no-timesheet
 * message is shown when nothing remains.
 */
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.TE;
using LorriLia.General;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.TE.Timesheet
{
    public class timesheetBulkExport : OCPage
    {
        protected Menus menuup;
        protected csvGenerator csvMapping;
        protected OCResources ocr;
        protected string helpurl = string.Empty;
        protected TimesheetDB tdb = null;
        protected string backUrl = string.Empty;
        protected string type = string.Empty;
        protected bool isDCAA;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected Label lblHdrMsg;
        protected Label lblNoTimeSheet;
        /// <summary>
        /// The timesheet list from Page_Load. GetCSVData reads it for the timesheetId and status
        /// columns.
        /// </summary>
        private DataTable dtInfo = null;

        #region EVENT HANDLERS

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            tdb = new TimesheetDB();
            BusyBoxActivate = false;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!(IsPostBack))
            {
                // This cast needs the request to have arrived through Server.Transfer from
                // SelectTimesheets. A direct request has a different handler, and the cast would
                // throw.
                SelectTimesheets prev = (SelectTimesheets)Context.Handler;
                // The values are kept in ViewState because Context.Handler refers to the selection
                // page only during the transferred request.
                ViewState["FromDate"] = prev.fromDateStr;
                ViewState["ToDate"] = prev.toDateStr;
                isDCAA = prev.IsDCAA;
                ViewState["filterStr"] = prev.filterStr;
                ViewState["userList"] = prev.selectedUsers;
                type = prev.type;

            }
            backUrl = Request.RawUrl;
            // Runs on every request, postbacks included, so the timesheet list is re-read from the
            // database each time.
            dtInfo = tdb.GetTimesheets(SessionSettings.GroupId, ViewState["userList"].ToString(), Convert.ToDateTime(ViewState["FromDate"]), Convert.ToDateTime(ViewState["ToDate"]), true).Tables[0];
            menuup.Select(4);
            helpurl = Constants.GetHelpUrl("timesheet.timesheet_import_export.html#timesheet.timesheet_import_export.exporting_timesheets.csv__all_timesheets");
            SetFramework(false, (int)Constants.ApplicationType.Timesheet, menuup.GetMenuItem(1).Text, helpurl);

            lblHdrMsg.Text = ocr["Bulk Timesheet Export"];

            // There are two empty cases. No timesheets in the range gives the else branch, and
            // timesheets that all fail the status filter give a null table from GetCSVData. Both
            // show the same message.
            if (dtInfo.Rows.Count > 0)
            {
                DataTable dataTable = GetCSVData();
                if (dataTable == null || dataTable.Rows.Count == 0)
                {
                    lblNoTimeSheet.Text =
                        "There is no timesheet in the system for the selected period";
                    lblNoTimeSheet.Visible = true;
                    csvMapping.Visible = false;
                }
                else
                {
                    csvMapping.CsvDataTable = dataTable;
                    // Cancelling returns to the selection page in its bulk setup.
                    csvMapping.CancelUrl = ocr.AppPath("te/timesheet/selectTimesheets.aspx") + "?type=B";
                    csvMapping.AppId = (int)Constants.ApplicationType.Timesheet;
                }
            }
            else
            {
                lblNoTimeSheet.Text =
                    "There is no timesheet in the system for the selected period";
                lblNoTimeSheet.Visible = true;
                csvMapping.Visible = false;
            }
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {

        }

        #endregion

        #region UTIL

        /// <summary>
        /// Collects the ids that pass the status filter, then loads their CSV details. An empty
        /// filter keeps every row. "Approved" keeps only rows whose status is exactly "Approved",
        /// and "Submitted" keeps only "Submitted" rows. "Y", which comes from both boxes being
        /// checked, contains neither word, so every row passes. Returns null, without querying
        /// details, when no id passes.
        /// </summary>
        private DataTable GetCSVData()
        {
            List<int> lstTimesheets = new List<int>();
            foreach (DataRow dr in dtInfo.Rows)
            {
                int timesheetId = Convert.ToInt32(dr["timesheetId"]);
                string status = dr["status"].ToString();

                // The filter is matched by substring, while the status must match exactly and is
                // case-sensitive.
                if (ViewState["filterStr"].ToString().Contains("Approved") && !status.Equals("Approved"))
                    continue;
                if (ViewState["filterStr"].ToString().Contains("Submitted") && !status.Equals("Submitted"))
                    continue;
                lstTimesheets.Add(timesheetId);
            }

            DataTable tblCSVInfo = null;
            if (lstTimesheets.Count > 0)
            {

                tblCSVInfo = tdb.GetTimesheetDetailsForCSV(SessionSettings.GroupId, lstTimesheets).Tables[0];
                // Sorts the columns of the detail table in place before it is handed to the CSV
                // mapping control.
                BusinessLayer.Utility.SortColumns(tblCSVInfo);
            }
            return tblCSVInfo;
        }

        #endregion

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // The handlers are attached before base.OnInit so that Page_Init runs when the Init
            // event fires.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
        }
        #endregion
    }
}
