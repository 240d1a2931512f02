/*
 * Runs a two-step CSV timesheet import page. Page_Init loads the group's timesheet profile, whose
 * periodic flag later chooses the hint text, the row validator's mode and the kind passed to the
 * writer. Preview parses and validates the upload into a DataTable, stores it and a set of
 * selected row numbers in session, and binds the grid; the checkbox, select-all and clear handlers
 * only change that set. Import reads both back from session, writes the chosen rows through
 * TimesheetImportService, stores summary counts and redirects. The link handlers stream a header
 * template and customer, project and task lists as CSV.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Import;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Projects;
using LorriLia.DBLayer.TE;
using LorriLia.General;
using LorriLia.General.Import;
using LorriLia.Utils;
using Telerik.Web.UI;

namespace LorriLia.TE.Timesheet.Import
{
    public class ImportCsv : OCPage
    {
        /// <summary>
        /// These session keys are shared across requests by the preview, grid, selection and import
        /// handlers; SESSION_STATS is written only after a successful import, just before the
        /// redirect.
        /// </summary>
        private const string SESSION_TABLE = "ImportTable";
        private const string SESSION_SELECTED = "ImportSelectedKeys";
        private const string SESSION_STATS = "ImportStats";
        /// <summary>
        /// This is loaded in Page_Init, so it is already set when Page_Load and any button handler
        /// read it.
        /// </summary>
        protected TimesheetGroupProfile timesheetGroupProfile;

        // 1 cho duration , 2 cho check in out
        private int kindOfTimesheet;
        /// <summary>
        /// It is copied from the profile in Page_Load and again in preview and import, so each
        /// handler uses the profile's current value.
        /// </summary>
        private bool isshowperiodicTimesheet;

        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected Telerik.Web.UI.RadScriptManager RadScriptManager1;
        protected Telerik.Web.UI.RadAjaxManager RadAjaxManager1;
        protected System.Web.UI.WebControls.PlaceHolder phTimeHintPeriodic;
        protected System.Web.UI.WebControls.PlaceHolder phTimeHintCheckInOut;
        protected System.Web.UI.WebControls.LinkButton lnkDlHeader;
        protected System.Web.UI.WebControls.LinkButton lnkDlCustomers;
        protected System.Web.UI.WebControls.LinkButton lnkDlProjects;
        protected System.Web.UI.WebControls.LinkButton lnkDlTasks;
        protected System.Web.UI.WebControls.FileUpload fuCsv;
        protected System.Web.UI.WebControls.Button btnPreview;
        protected System.Web.UI.WebControls.LinkButton btnCancel;
        protected System.Web.UI.WebControls.Label lblTopMsg;
        protected System.Web.UI.WebControls.Panel pnlPreview;
        protected System.Web.UI.WebControls.Button btnSelectAllValid;
        protected System.Web.UI.WebControls.Button btnClearAll;
        protected Telerik.Web.UI.RadGrid rgPreview;
        protected System.Web.UI.WebControls.Button btnImport;
        protected System.Web.UI.WebControls.LinkButton btnCancel1;
        protected System.Web.UI.WebControls.Label lblBottomMsg;

        protected void Page_Init(object sender, EventArgs e)
        {
            this.BusyBoxActivate = false;
            // biết được kiểu loại timesheet của group
            this.timesheetGroupProfile =
            new ProfileDB().GetTimesheetGroupProfile(SessionSettings.GroupId);
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Exactly one of the two hint placeholders is shown: the periodic one when the group
            // uses periodic timesheets, and the check-in/out one otherwise.
            this.isshowperiodicTimesheet = this.timesheetGroupProfile.IsshowperiodicTimesheet;
            phTimeHintPeriodic.Visible = isshowperiodicTimesheet;
            phTimeHintCheckInOut.Visible = !isshowperiodicTimesheet;
        }

        protected void btnPreview_Click(object sender, EventArgs e)
        {
            // Messages and the preview panel are reset first, so a failed check leaves no earlier
            // preview visible.
            lblTopMsg.Text = "";
            lblBottomMsg.Text = "";
            pnlPreview.Visible = false;

            if (!fuCsv.HasFile)
            {
                lblTopMsg.Text = "<span class='err'>Please choose a CSV file.</span>";
                return;
            }

            string fileName = fuCsv.FileName;
            // Only the extension is checked, ignoring case, so data.CSV passes and data.txt is
            // refused; the file content is not inspected here.
            if (!string.Equals(System.IO.Path.GetExtension(fileName), ".csv", StringComparison.OrdinalIgnoreCase))
            {
                lblTopMsg.Text = "<span class='err'>Only .csv files are allowed.</span>";
                return;
            }

            try
            {
                // using schema template của client để check session đang chọn tại group nào
                CsvSchema schema = TimesheetCsvDefinition.BuildSchema();
                // Lookups are loaded for the current group and user and given to the validator
                // together with the periodic flag.
                TimesheetImportLookups lookups = new TimesheetLookupProvider().Load(
                SessionSettings.GroupId,
                SessionSettings.UserId);

                this.isshowperiodicTimesheet =  this.timesheetGroupProfile.IsshowperiodicTimesheet;
                ICsvRowValidator validator = new TimesheetRowValidator(lookups, this.isshowperiodicTimesheet);
                CsvPreviewEngine engine = new CsvPreviewEngine();

                // The code below expects the returned table to hold the schema columns plus a bool
                // __IsValid column and an int __RowNum column.
                DataTable previewTable = engine.BuildPreview(
                    fuCsv.FileContent,
                    schema,
                    validator,
                    TimesheetCsvDefinition.ResolvedColumns);

                // Check-in and check-out are rewritten to the day of the Date column plus the
                // parsed time of day. For example, a check-in of 9:30:15 PM becomes that day at
                // 21:30:15.000. Milliseconds and any date inside the time text are dropped, so
                // .fff always prints 000. If Date does not parse, or a time is empty or does not
                // parse, the cell is left as read. TryParse uses the server's current culture.
                foreach (DataRow row in previewTable.Rows)
                {
                    string dateStr = row["Date"].ToString();
                    string inStr = row["check-in time"].ToString();
                    string outStr = row["check-out time"].ToString();

                    DateTime dateBase;
                    if (DateTime.TryParse(dateStr, out dateBase))
                    {
                        DateTime t;
                        if (!string.IsNullOrEmpty(inStr) && DateTime.TryParse(inStr, out t))
                        {
                            var dt = new DateTime(dateBase.Year, dateBase.Month, dateBase.Day,
                                                  t.Hour, t.Minute, t.Second);
                            row["check-in time"] = dt.ToString("yyyy-MM-dd HH:mm:ss.fff");
                        }
                        if (!string.IsNullOrEmpty(outStr) && DateTime.TryParse(outStr, out t))
                        {
                            var dt = new DateTime(dateBase.Year, dateBase.Month, dateBase.Day,
                                                  t.Hour, t.Minute, t.Second);
                            row["check-out time"] = dt.ToString("yyyy-MM-dd HH:mm:ss.fff");
                        }
                    }
                }


                // The table is stored after the time rewrite, so the grid and the import both see
                // the rewritten values.
                this.Session[SESSION_TABLE] = previewTable;

                // select all valid by default
                var selected = new HashSet<int>();
                foreach (DataRow r in previewTable.Rows)
                {
                    // Rows are keyed by __RowNum, so the grid, the checkbox handler and the import
                    // all refer to a row by the same number.
                    if (r.Field<bool>("__IsValid")) selected.Add(r.Field<int>("__RowNum"));
                }
                this.Session[SESSION_SELECTED] = selected;

                pnlPreview.Visible = true;
                // Rebind raises NeedDataSource, which reads the table that was just stored in
                // session.
                rgPreview.Rebind();

                lblTopMsg.Text = "<span class='ok'>Preview generated. Review rows and click Import Selected.</span>";
            }
            catch (Exception ex)
            {
                // Failures in lookup loading, parsing or validation all land here. The message is
                // HTML-encoded because the label text is rendered as markup.
                lblTopMsg.Text = "<span class='err'>Failed to parse CSV: " + Server.HtmlEncode(ex.Message) + "</span>";
            }
        }

        protected void rgPreview_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            // The as-cast assigns null when the session holds no table or holds another type.
            rgPreview.DataSource = Session[SESSION_TABLE] as DataTable;
        }

        protected void rgPreview_ItemDataBound(object sender, GridItemEventArgs e)
        {
            var item = e.Item as GridDataItem;
            if (item == null) return;

            // The item's __RowNum data key is what links it to the selected set.
            int rowNum = Convert.ToInt32(item.GetDataKeyValue("__RowNum"));
            CheckBox chk = item.FindControl("chkImport") as CheckBox;
            HiddenField hidValid = item.FindControl("hidIsValid") as HiddenField;
            Label lblStatus = item.FindControl("lblStatus") as Label;

            // A row counts as valid only when its hidden field holds True, in any letter case; a
            // missing hidden field counts as invalid.
            bool isValid = hidValid != null && string.Equals(hidValid.Value, "True", StringComparison.OrdinalIgnoreCase);
            var selected = GetSelectedSet();
            bool isChecked = selected.Contains(rowNum);

            if (chk != null)
            {
                // Invalid rows are shown unchecked and disabled even when their number is in the
                // set.
                chk.Checked = isValid && isChecked;
                chk.Enabled = isValid;
            }
            if (lblStatus != null)
            {
                lblStatus.CssClass = isValid ? "ok" : "err";
            }
        }

        protected void chkImport_CheckedChanged(object sender, EventArgs e)
        {
            var chk = sender as CheckBox;
            if (chk == null) return;

            var item = chk.NamingContainer as GridDataItem;
            if (item == null) return;

            int rowNum = Convert.ToInt32(item.GetDataKeyValue("__RowNum"));

            HiddenField hidValid = item.FindControl("hidIsValid") as HiddenField;
            bool isValid = hidValid != null && string.Equals(hidValid.Value, "True", StringComparison.OrdinalIgnoreCase);

            var selected = GetSelectedSet();
            // An invalid row is forced out of the set and unchecked, so a posted check on it
            // cannot select it.
            if (!isValid)
            {
                selected.Remove(rowNum);
                chk.Checked = false;
                this.Session[SESSION_SELECTED] = selected;
                return;
            }

            if (chk.Checked) selected.Add(rowNum);
            else selected.Remove(rowNum);

            // The set is written back to session after every change.
            this.Session[SESSION_SELECTED] = selected;
        }

        protected void btnSelectAllValid_Click(object sender, EventArgs e)
        {
            var table = Session[SESSION_TABLE] as DataTable;
            if (table == null) return;

            // The set is rebuilt from the stored table using the same rule that preview uses,
            // which replaces any manual choices.
            var selected = new HashSet<int>();
            foreach (DataRow r in table.Rows)
            {
                if (r.Field<bool>("__IsValid")) selected.Add(r.Field<int>("__RowNum"));
            }
            this.Session[SESSION_SELECTED] = selected;
            rgPreview.Rebind();
        }

        protected void btnClearAll_Click(object sender, EventArgs e)
        {
            // A fresh empty set is stored; the rebind then clears every checkbox.
            this.Session[SESSION_SELECTED] = new HashSet<int>();
            rgPreview.Rebind();
        }

        protected void btnImport_Click(object sender, EventArgs e)
        {
            lblBottomMsg.Text = "";
            var table = Session[SESSION_TABLE] as DataTable;
            // A missing or empty table means no preview has been built in this session.
            if (table == null || table.Rows.Count == 0)
            {
                lblBottomMsg.Text = "<span class='err'>Nothing to import.</span>";
                return;
            }

            var selected = GetSelectedSet();
            if (selected.Count == 0)
            {
                lblBottomMsg.Text = "<span class='err'>No rows selected.</span>";
                return;
            }
            // 1 cho duration , 2 cho check in out
            string docIdList = Request.Form["docIdList"] ?? string.Empty;
            this.isshowperiodicTimesheet = timesheetGroupProfile.IsshowperiodicTimesheet;
            // The kind is Periodic when the profile's periodic flag is set and InOutEntry
            // otherwise.
            kindOfTimesheet = this.isshowperiodicTimesheet ? (int)LorriLia.BusinessLayer.TE.Constants.KindOfTimesheet.Periodic : (int)LorriLia.BusinessLayer.TE.Constants.KindOfTimesheet.InOutEntry ;

            // The writer receives the posted docIdList unchanged, which is an empty string when
            // that form field is absent, along with the kind and the flag; ImportSelected then
            // gets the whole table and the set of row numbers.
            var writer = new TimesheetDbWriter(
                SessionSettings.UserId,
                SessionSettings.GroupId,
                SessionSettings.GetConfigureInfo(),
                docIdList, this.kindOfTimesheet,this.isshowperiodicTimesheet);

            var service = new TimesheetImportService(writer);

            var stats = service.ImportSelected(table, selected);

            // On a fatal error the service's prepared HTML is shown as is, and no stats are
            // stored.
            if (stats.HasFatalError)
            {
                lblBottomMsg.Text = stats.FatalErrorHtml;
                return;
            }

            // The counts come from the whole preview table, not only the selection. With 10 rows
            // of which 7 are valid, ErrorRows is 3. SelectedRows is the size of the set, while
            // ImportedRows and SkippedRows come from the service.
            var safe = new Dictionary<string, int>();
            safe["TotalRows"] = table.Rows.Count;
            safe["ValidRows"] = table.AsEnumerable().Count(r => r.Field<bool>("__IsValid"));
            safe["ErrorRows"] = table.Rows.Count - safe["ValidRows"];
            safe["SelectedRows"] = selected.Count;
            safe["ImportedRows"] = stats.Imported;
            safe["SkippedRows"] = stats.Skipped;
            this.Session[SESSION_STATS] = safe;

            // Passing false keeps Redirect from ending the response, so the next line still runs.
            Response.Redirect("~/te/timesheet/import/importresult.aspx", false);
            this.BusyBoxActivate = false;
        }

        protected void lnkDlHeader_Click(object sender, EventArgs e)
        {
            // Sends the header line, ending in CRLF, as timesheet_import_template.csv.
            CsvDownloadHelper.SendCsvDownload(
                Response,
                "timesheet_import_template.csv",
                TimesheetCsvDefinition.HeaderLine + "\r\n");
        }

        protected void lnkDlCustomers_Click(object sender, EventArgs e)
        {
            List<string> lines = new List<string>();
            lines.Add("Customer Name");

            ProjectDB pdb = new ProjectDB();
            // Only the first table of the restricted client and project data set for this group
            // and user is read.
            DataSet ds = pdb.GetClientAndProjectRestrictedList(SessionSettings.GroupId, SessionSettings.UserId);

            // Names are de-duplicated ignoring case, and the first spelling is kept.
            // Convert.ToString turns null or DBNull into an empty string, which is skipped.
            HashSet<string> seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    string c = Convert.ToString(r["AccountName"]);
                    if (c.Length == 0) continue;
                    if (seen.Add(c)) lines.Add(CsvDownloadHelper.CsvCell(c));
                }
            }

            CsvDownloadHelper.SendCsvDownload(
                Response,
                "customers.csv",
                string.Join("\r\n", lines.ToArray()) + "\r\n");
        }

        protected void lnkDlProjects_Click(object sender, EventArgs e)
        {
            List<string> lines = new List<string>();
            lines.Add("Customer Name,Project Name");

            ProjectDB pdb = new ProjectDB();
            DataSet ds = pdb.GetClientAndProjectRestrictedList(SessionSettings.GroupId, SessionSettings.UserId);

            HashSet<string> pairSeen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    string c = Convert.ToString(r["AccountName"]);
                    string p = Convert.ToString(r["ProjectName"]);
                    if (c.Length == 0) continue;
                    if (p.Length == 0) continue;

                    // The key joins both names with ||, so each customer and project pair appears
                    // once, ignoring case; rows missing either name are left out.
                    string pairKey = c + "||" + p;
                    if (pairSeen.Add(pairKey))
                        lines.Add(CsvDownloadHelper.CsvCell(c) + "," + CsvDownloadHelper.CsvCell(p));
                }
            }

            CsvDownloadHelper.SendCsvDownload(
                Response,
                "projects_by_customer.csv",
                string.Join("\r\n", lines.ToArray()) + "\r\n");
        }

        protected void lnkDlTasks_Click(object sender, EventArgs e)
        {
            List<string> lines = new List<string>();
            lines.Add("Task Name");

            TimesheetDB tdb = new TimesheetDB();
            LorriLia.BusinessLayer.TE.Timesheet.GroupTimesheetTaskInfo info =
                tdb.GetActiveTimesheetTasksInfo(SessionSettings.GroupId);

            HashSet<string> seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            if (info != null && info.TimesheetTasks != null)
            {
                // Entries that are not TimesheetTaskInfo, and empty task names, are skipped; names
                // are de-duplicated ignoring case.
                foreach (object o in info.TimesheetTasks)
                {
                    LorriLia.BusinessLayer.TE.Timesheet.TimesheetTaskInfo ti =
                        o as LorriLia.BusinessLayer.TE.Timesheet.TimesheetTaskInfo;
                    if (ti == null) continue;

                    string t = Convert.ToString(ti.TaskName);
                    if (t.Length == 0) continue;
                    if (seen.Add(t)) lines.Add(CsvDownloadHelper.CsvCell(t));
                }
            }

            CsvDownloadHelper.SendCsvDownload(
                Response,
                "tasks.csv",
                string.Join("\r\n", lines.ToArray()) + "\r\n");
        }

        /// <summary>
        /// Returns the set held in session, creating and storing an empty one when none exists, so
        /// callers never get null.
        /// </summary>
        private HashSet<int> GetSelectedSet()
        {
            HashSet<int> set = Session[SESSION_SELECTED] as HashSet<int>;
            if (set == null)
            {
                set = new HashSet<int>();
                this.Session[SESSION_SELECTED] = set;
            }
            return set;
        }

        protected void lnkCancel_Click(object sender, EventArgs e)
        {
            // The one-argument Redirect ends the response.
            Response.Redirect("~/te/timesheet/sync.aspx");
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Handlers are attached before base.OnInit raises Init, so Page_Init runs on this request.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }
        /// <summary>
        /// Both cancel buttons share the same redirect handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(Page_Load);
            this.btnCancel.Click += new EventHandler(lnkCancel_Click);
            this.btnCancel1.Click += new EventHandler(lnkCancel_Click);
        }
        #endregion
    }
}
