/*
 * Lets a user upload a CSV of time entries, preview every row with its validation result in a
 * grid, tick rows and import the ticked ones one by one. Preview builds the table, stores it in
 * ViewState and binds the grid, and later postbacks read it back. Import, row unticking and the
 * selection helpers link grid items to table rows through the __RowNum value. The Import button is
 * enabled only while the preview panel is visible, at least one enabled checkbox is ticked and no
 * ticked row is marked invalid; ApplyImportButtonState recomputes this after each action that
 * changes the selection. Link buttons stream CSV templates built from the header line or from
 * query results.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace LorriLia
{
    public partial class test2 : Page
    {
        /// <summary>
        /// Returns null when nothing is stored or the stored value is not a DataTable; callers
        /// treat null as "no preview yet".
        /// </summary>
        private DataTable GetPreviewTable()
        {
            object dt = ViewState["PreviewTable"];
            return dt as DataTable;
        }

        /// <summary>
        /// Passing null clears the preview, after which Import refuses to run and NeedDataSource
        /// falls back to an empty table.
        /// </summary>
        private void SetPreviewTable(DataTable dt)
        {
            ViewState["PreviewTable"] = dt;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Only the first request clears the stored table; postbacks keep it so the grid and
            // Import can use it.
            if (!IsPostBack)
            {
                SetPreviewTable(null);
            }
            // Runs on every request, so the button state follows the checkbox states the browser
            // posted back.
            ApplyImportButtonState();
        }

        protected void btnPreview_Click(object sender, EventArgs e)
        {
            lblTopMsg.Text = "";
            // Without an uploaded file the preview is hidden, so GetCheckboxState later reports
            // nothing ticked.
            if (!fuCsv.HasFile)
            {
                lblTopMsg.CssClass = "err";
                lblTopMsg.Text = "Please select a CSV file first.";
                pnlPreview.Visible = false;
                return;
            }
            try
            {
                string[] header;
                List<Dictionary<string, string>> rows = CsvHelper.ReadCsv(fuCsv.FileContent, out header);

                if (!CsvHelper.HasRequiredHeaders(header, new string[] {
                    "Date","Customer Name","Project Name","Task Name","check-in time","check out time","duration","Notes"
                }))
                {
                    lblTopMsg.CssClass = "err";
                    lblTopMsg.Text = "CSV header missing required columns. Required: Date, Customer Name, Project Name, Task Name, check-in time, check out time, duration, Notes";
                    pnlPreview.Visible = false;
                    return;
                }

                bool hasZeroDurationRow = false;
                // The table is stored before the summary is built, so a later postback works with
                // exactly the rows shown here.
                DataTable dt = BuildPreviewTable(rows, out hasZeroDurationRow);
                SetPreviewTable(dt);

                rgPreview.DataSource = dt;
                rgPreview.DataBind();

                pnlPreview.Visible = true;
                lblBottomMsg.CssClass = "";

                ValidationStats stats = GetValidationStats(dt);
                // When any row's duration parses to exactly zero, the summary always uses error
                // style and goes through CsvHelper.Esc; otherwise it uses ok style only when no
                // row is invalid.
                if (hasZeroDurationRow)
                {
                    lblTopMsg.CssClass = "err";
                    lblTopMsg.Text = CsvHelper.Esc(FormatImportSummaryHtml(stats));
                }
                else
                {
                    lblTopMsg.CssClass = stats.Invalid == 0 ? "ok" : "err";
                    lblTopMsg.Text = FormatImportSummaryHtml(stats);
                }
            }
            catch (Exception ex)
            {
                lblTopMsg.CssClass = "err";
                // The exception text is HTML-encoded because the label writes its Text into the
                // page as markup.
                lblTopMsg.Text = "Preview error: " + System.Web.HttpUtility.HtmlEncode(ex.Message);
                pnlPreview.Visible = false;
                // Clearing the stored table keeps an earlier preview from being imported after a
                // failed read.
                SetPreviewTable(null);
            }

            ApplyImportButtonState();
        }

        /// <summary>
        /// Builds four bookkeeping columns, then one string column per required header in
        /// RequiredHeaders order. CSV rows keep file order, and __RowNum counts from 1, so the
        /// third data row gets 3; that number is the key FindRowByRowNum uses to link grid items
        /// back to table rows.
        /// </summary>
        private DataTable BuildPreviewTable(List<Dictionary<string, string>> rows, out bool hasZeroDurationRow)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("__RowNum", typeof(int));
            dt.Columns.Add("__IsValid", typeof(bool));
            dt.Columns.Add("__Status", typeof(string));
            dt.Columns.Add("__Message", typeof(string));

            foreach (var col in CsvHelper.RequiredHeaders())
            {
                dt.Columns.Add(col, typeof(string));
            }

            hasZeroDurationRow = false;
            int rowNumLabel = 1;
            int i;
            for (i = 0; i < rows.Count; i++, rowNumLabel++)
            {
                Dictionary<string, string> r = rows[i];
                DataRow dr = dt.NewRow();
                dr["__RowNum"] = rowNumLabel;
                var v = CsvHelper.ValidateRow(r);
                dr["__IsValid"] = v.IsValid;
                dr["__Status"] = v.Status;
                dr["__Message"] = v.Message;
                double dur;
                // The duration value is read with the indexer, so a row dictionary without a
                // "duration" key throws and btnPreview_Click reports a preview error. Values such
                // as "0", " 0 " or "0.00" set the flag; text that does not parse does not.
                if (double.TryParse((r["duration"] ?? "").Trim(), out dur) && dur == 0)
                {
                    hasZeroDurationRow = true;
                }

                string[] required = CsvHelper.RequiredHeaders();
                int j;
                for (j = 0; j < required.Length; j++)
                {
                    string colName = required[j];
                    // Columns missing from a row are stored as empty strings rather than DBNull.
                    dr[colName] = r.ContainsKey(colName) ? r[colName] : "";
                }
                dt.Rows.Add(dr);
            }

            return dt;
        }

        private sealed class ValidationStats
        {
            public int Total;
            public int Valid;
            public int Invalid;
        }

        /// <summary>
        /// A null table gives all zeros. A row counts as valid only when __IsValid holds boolean
        /// true, so Valid plus Invalid always equals Total; for example, 5 rows with 2 false give
        /// Total 5, Valid 3, Invalid 2.
        /// </summary>
        private ValidationStats GetValidationStats(DataTable dt)
        {
            ValidationStats stats = new ValidationStats();
            if (dt == null)
            {
                return stats;
            }

            stats.Total = dt.Rows.Count;
            int i;
            for (i = 0; i < dt.Rows.Count; i++)
            {
                bool ok = dt.Rows[i]["__IsValid"] as bool? ?? false;
                if (ok)
                {
                    stats.Valid++;
                }
                else
                {
                    stats.Invalid++;
                }
            }

            return stats;
        }

        private void ApplyImportButtonState()
        {
            if (pnlPreview.Visible)
            {
                CheckboxState state = GetCheckboxState();
                // Three ticked rows with one of them invalid give Checked 3 and InvalidChecked 1,
                // so the button stays disabled.
                btnImport.Enabled = state.Checked > 0 && state.InvalidChecked == 0;
            }
            else
            {
                btnImport.Enabled = false;
            }
        }

        /// <summary>
        /// Reports the valid count under "Imported", so during preview it tells how many rows pass
        /// validation, not how many were inserted.
        /// </summary>
        private string FormatImportSummaryHtml(ValidationStats stats)
        {
            return "Imported: " + stats.Valid.ToString() +
                " | Invalid/Skipped: " + stats.Invalid.ToString() +
                " | Total Read: " + stats.Total.ToString();
        }

        /// <summary>
        /// Checks run in order: a stored preview, at least one ticked row, ticked rows still
        /// present in the table, then both session keys; missing session keys redirect to the login
        /// page. Each selected row goes to ImportRows as an array of values in RequiredHeaders
        /// order, and a result of 0 counts as inserted.
        /// </summary>
        protected void btnImport_Click(object sender, EventArgs e)
        {
            lblBottomMsg.Text = "";
            DataTable dt = GetPreviewTable();
            if (dt == null)
            {
                lblBottomMsg.CssClass = "err";
                lblBottomMsg.Text = "Nothing to import. Please Validate CSV first.";
                return;
            }

            int checkedCount = GetCheckboxState().Checked;
            if (checkedCount == 0)
            {
                lblBottomMsg.CssClass = "err";
                lblBottomMsg.Text = "No rows selected. Please check at least one row to import.";
                return;
            }

            // Ticked items whose row number is no longer in the table are dropped, so this can be
            // empty even when checkboxes are ticked.
            List<Dictionary<string, string>> selectedRows = BuildSelectedRowsFrom(dt);
            if (selectedRows.Count == 0)
            {
                lblBottomMsg.CssClass = "err";
                lblBottomMsg.Text = "No selected rows to import.";
                return;
            }

            if (Session["DoltGateway"] == null || Session["DoltLogin"] == null)
            {
                Session["Url"] = "";
                Response.Redirect("DoltE2Login2.aspx");
                return;
            }

            string[] required = CsvHelper.RequiredHeaders();
            List<string> errors = new List<string>();
            int ok = 0;
            int i;
            int j;
            for (i = 0; i < selectedRows.Count; i++)
            {
                Dictionary<string, string> r = selectedRows[i];
                try
                {
                    // A Date that does not parse throws here, and the catch records the row as
                    // failed without calling ImportRows.
                    DateTime createWk = DateTime.Parse(r["Date"].Trim());
                    string[] p = new string[required.Length];
                    for (j = 0; j < required.Length; j++)
                    {
                        // The indexer cannot miss a key here because BuildSelectedRowsFrom fills
                        // every required header.
                        p[j] = r[required[j]] ?? "";
                    }
                    int result = DoltCsvImportSupport.ImportRows(p);
                    // Any non-zero result marks the matching table row as an error with the
                    // duplicate message and records it as skipped; the loop goes on, so one bad
                    // row does not stop the rest.
                    if (result != 0)
                    {
                        DataRow dr = FindRowByRowNum(dt, r.ContainsKey("__RowNum") ? r["__RowNum"] : "");
                        if (dr != null)
                        {
                            dr["__Status"] = "Error";
                            dr["__Message"] = "Duplicate record (already exists)";
                        }
                        errors.Add("Row Date=" + (r.ContainsKey("Date") ? r["Date"] : "") + " duplicate; skipped.");
                        continue;
                    }
                    ok++;
                }
                catch (Exception ex)
                {
                    errors.Add("Row Date=" + (r.ContainsKey("Date") ? r["Date"] : "") + " failed: " + ex.Message);
                }
            }

            // The table is stored again and rebound so the changed statuses show in the grid; the
            // button state is then recomputed from the rebound items.
            SetPreviewTable(dt);
            rgPreview.DataSource = dt;
            rgPreview.DataBind();
            ApplyImportButtonState();

            // For example, 4 selected rows with one duplicate give "Inserted=3, Failed=1. First
            // error: Row Date=… duplicate; skipped.".
            if (errors.Count == 0)
            {
                lblBottomMsg.CssClass = "ok";
                lblBottomMsg.Text = "Import completed. Inserted=" + ok.ToString() + "";
            }
            else
            {
                lblBottomMsg.CssClass = "err";
                string msg = "Import finished with issues. Inserted=" + ok.ToString() + ", Failed=" + errors.Count.ToString() + ". ";
                if (errors.Count > 0) msg += "First error: " + errors[0];
                lblBottomMsg.Text = CsvHelper.Esc(msg);
            }
        }

        /// <summary>
        /// Falls back to an empty table with the same columns, so the grid always has a schema even
        /// before any preview.
        /// </summary>
        protected void rgPreview_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            DataTable dt = GetPreviewTable();
            if (dt == null)
            {
                dt = BuildEmptyPreviewTable();
            }
            rgPreview.DataSource = dt;
        }

        /// <summary>
        /// For each data row that has the import checkbox, wires the client-side onclick handler.
        /// When the hidden validity field is present, it also sets data-valid to 1 or 0, data-id to
        /// the value of the first declared data key (or __RowNum when none is declared) and
        /// data-key to the Date, customer, project and task cell texts joined with "|".
        /// </summary>
        protected void rgPreview_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (!(e.Item is GridDataItem item))
            {
                return;
            }

            CheckBox chk = item.FindControl("chkImport") as CheckBox;
            if (chk == null)
            {
                return;
            }

            chk.Attributes["onclick"] = "handleRowCheckboxChange(this);";

            HiddenField hid = item.FindControl("hidIsValid") as HiddenField;
            bool isValid = false;
            string idStr = (item.OwnerTableView != null && item.OwnerTableView.DataKeyNames != null && item.OwnerTableView.DataKeyNames.Length > 0)
                ? item.OwnerTableView.DataKeyNames[0]
                : "__RowNum";
            if (hid != null)
            {
                // Parsed with bool.TryParse, so any value that is not a boolean string counts as
                // invalid.
                isValid = bool.TryParse(hid.Value, out bool tmp) ? tmp : false;
                chk.Attributes["data-valid"] = isValid ? "1" : "0";
                chk.Attributes["data-id"] = item.GetDataKeyValue(idStr).ToString();
                chk.Attributes["data-key"] = item["Date"].Text + "|" +
                    item["CustomerName"].Text + "|" +
                    item["ProjectName"].Text + "|" +
                    item["TaskName"].Text;
            }
        }

        /// <summary>
        /// Same schema as BuildPreviewTable but with no rows; the two column lists must stay in
        /// step.
        /// </summary>
        private DataTable BuildEmptyPreviewTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("__RowNum", typeof(int));
            dt.Columns.Add("__IsValid", typeof(bool));
            dt.Columns.Add("__Status", typeof(string));
            dt.Columns.Add("__Message", typeof(string));

            foreach (var col in CsvHelper.RequiredHeaders())
            {
                dt.Columns.Add(col, typeof(string));
            }
            return dt;
        }


        /// <summary>
        /// Ticking a row only highlights it. Unticking removes that row from the stored table
        /// altogether. When the last row is removed, the page resets to its initial state and shows
        /// "Ready"; otherwise the summary is recomputed from the remaining rows and the grid is
        /// rebound.
        /// </summary>
        protected void chkImport_CheckedChanged(object sender, EventArgs e)
        {
            lblTopMsg.Text = "";
            lblBottomMsg.Text = "";

            CheckBox chk = sender as CheckBox;
            if (chk == null) return;

            GridDataItem dataItem = chk.NamingContainer as GridDataItem;

            bool isChecked = chk.Checked;
            if (isChecked)
            {
                if (dataItem != null) dataItem.CssClass = "selected-row";
                return;
            }

            if (dataItem != null)
            {
                // The first data key's value is matched against __RowNum, so that key must carry
                // the row numbers.
                string logicalCol = dataItem.OwnerTableView.DataKeyNames[0];

                string key = dataItem.GetDataKeyValue(logicalCol).ToString();
                DataTable dt = GetPreviewTable();
                DataRow dr = FindRowByRowNum(dt, key);

                if (dr != null)
                {
                    dt.Rows.Remove(dr);

                    ValidationStats stats = GetValidationStats(dt);
                    if (stats.Total == 0)
                    {
                        // Returns before ApplyImportButtonState; ResetToInitialState has already
                        // disabled the button.
                        ResetToInitialState();
                        lblTopMsg.CssClass = "";
                        lblTopMsg.Text = "Ready";
                        lblBottomMsg.CssClass = "";
                        lblBottomMsg.Text = "";
                        return;
                    }
                    lblTopMsg.CssClass = stats.Invalid == 0 ? "ok" : "err";
                    lblTopMsg.Text = FormatImportSummaryHtml(stats);

                    SetPreviewTable(dt);
                    rgPreview.DataSource = dt;
                    rgPreview.DataBind();
                }
            }
            ApplyImportButtonState();
        }


        /// <summary>
        /// Ticks every enabled checkbox whose hidden value is exactly "true" or "1" and leaves the
        /// others unchanged; it does nothing while the preview is hidden.
        /// </summary>
        protected void btnSelectAllValid_Click(object sender, EventArgs e)
        {
            if (pnlPreview.Visible)
            {
                foreach (GridDataItem item in rgPreview.MasterTableView.Items)
                {
                    CheckBox chk = item.FindControl("chkImport") as CheckBox;
                    HiddenField hid = item.FindControl("hidIsValid") as HiddenField;
                    if (chk == null || !chk.Enabled || hid == null) continue;
                    bool isValid = hid.Value == "true" || hid.Value == "1";
                    if (isValid)
                    {
                        chk.Checked = true;
                        item.CssClass = "selected-row";
                    }
                }
                ApplyImportButtonState();
            }
        }

        /// <summary>
        /// Unticks every enabled checkbox but leaves the stored table intact, unlike unticking a
        /// single row, which removes that row.
        /// </summary>
        protected void btnClearAll_Click(object sender, EventArgs e)
        {
            if (pnlPreview.Visible)
            {
                foreach (GridDataItem item in rgPreview.MasterTableView.Items)
                {
                    CheckBox chk = item.FindControl("chkImport") as CheckBox;
                    if (chk == null || !chk.Enabled) continue;
                    chk.Checked = false;
                    item.CssClass = "deselected-row";
                }
                ApplyImportButtonState();
            }
        }

        protected void lnkDlHeader_Click(object sender, EventArgs e)
        {
            // Sends only the header line followed by CRLF.
            DownloadCsv("Header_Template.csv", CsvHelper.CsvHeaderLine() + "\r\n");
        }

        protected void lnkDlCustomers_Click(object sender, EventArgs e)
        {
            // The customer, project and task templates differ only in the queried table; each
            // reads id, code and name columns.
            DownloadCsv("Customers_Template.csv", CsvHelper.CsvIdCodeNameFromEngSqlQuery(
                "select id,code,name from customer",
                "id", "code", "name"));
        }

        protected void lnkDlProjects_Click(object sender, EventArgs e)
        {
            DownloadCsv("Projects_Template.csv", CsvHelper.CsvIdCodeNameFromEngSqlQuery(
                "select id,code,name from project",
                "id", "code", "name"));
        }

        protected void lnkDlTasks_Click(object sender, EventArgs e)
        {
            DownloadCsv("Tasks_Template.csv", CsvHelper.CsvIdCodeNameFromEngSqlQuery(
                "select id,code,name from task",
                "id", "code", "name"));
        }

        /// <summary>
        /// Prepends a U+FEFF byte order mark so readers that look for it decode the file as UTF-8.
        /// Response.End stops the page, so no page HTML follows the CSV bytes.
        /// </summary>
        private void DownloadCsv(string filename, string contentUtf8)
        {
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes("\uFEFF" + contentUtf8);
            Response.Clear();
            Response.Buffer = true;
            Response.ContentType = "text/csv";
            Response.Charset = "utf-8";
            Response.AddHeader("Content-Disposition", "attachment; filename=\"" + filename + "\"");
            Response.BinaryWrite(bytes);
            Response.Flush();
            Response.End();
        }

        private sealed class CheckboxState
        {
            public int Checked;
            public int InvalidChecked;
        }

        /// <summary>
        /// Returns zeros while the preview is hidden and skips items that lack either control or
        /// have a disabled checkbox. Validity is an exact match on "true" or "1", so for example
        /// "True" counts as invalid here.
        /// </summary>
        private CheckboxState GetCheckboxState()
        {
            CheckboxState state = new CheckboxState();
            if (!pnlPreview.Visible)
            {
                return state;
            }

            int i;
            var items = rgPreview.MasterTableView.Items;
            for (i = 0; i < items.Count; i++)
            {
                GridDataItem item = (GridDataItem)items[i];
                CheckBox chk = item.FindControl("chkImport") as CheckBox;
                HiddenField hid = item.FindControl("hidIsValid") as HiddenField;
                if (chk == null || !chk.Enabled || hid == null) continue;
                if (chk.Checked) state.Checked++;
                bool isValid = hid.Value == "true" || hid.Value == "1";
                if (!isValid && chk.Checked) state.InvalidChecked++;
            }
            return state;
        }

        /// <summary>
        /// Linear scan that compares the string form of __RowNum, so int 7 matches "7"; the first
        /// match wins, and a null table or no match gives null.
        /// </summary>
        private DataRow FindRowByRowNum(DataTable dt, string rowNum)
        {
            if (dt == null) return null;
            int i;
            for (i = 0; i < dt.Rows.Count; i++)
            {
                if (Convert.ToString(dt.Rows[i]["__RowNum"]) == rowNum) return dt.Rows[i];
            }
            return null;
        }

        /// <summary>
        /// Values come from the stored table rather than the grid cell text. The dictionary ignores
        /// case, and __RowNum is added so Import can find the row and set its status.
        /// </summary>
        private List<Dictionary<string, string>> BuildSelectedRowsFrom(DataTable dt)
        {
            List<Dictionary<string, string>> selected = new List<Dictionary<string, string>>();
            if (!pnlPreview.Visible)
            {
                return selected;
            }

            string[] headers = CsvHelper.RequiredHeaders();
            int i;
            int j;
            var items = rgPreview.MasterTableView.Items;
            for (i = 0; i < items.Count; i++)
            {
                GridDataItem item = (GridDataItem)items[i];
                CheckBox chk = item.FindControl("chkImport") as CheckBox;
                if (chk == null || !chk.Enabled || !chk.Checked) continue;

                string rowNum = Convert.ToString(item.GetDataKeyValue("__RowNum"));
                DataRow dr = FindRowByRowNum(dt, rowNum);
                if (dr == null) continue;

                Dictionary<string, string> dict = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                for (j = 0; j < headers.Length; j++)
                {
                    string h = headers[j];
                    dict[h] = Convert.ToString(dr[h]);
                }
                dict["__RowNum"] = rowNum;
                selected.Add(dict);
            }
            return selected;
        }

        /// <summary>
        /// Clears the stored table, hides and unbinds the grid, blanks both labels and disables
        /// Import, as on a fresh load.
        /// </summary>
        private void ResetToInitialState()
        {
            SetPreviewTable(null);
            pnlPreview.Visible = false;
            rgPreview.DataSource = null;
            rgPreview.DataBind();
            lblTopMsg.CssClass = "";
            lblTopMsg.Text = "";
            lblBottomMsg.CssClass = "";
            lblBottomMsg.Text = "";
            btnImport.Enabled = false;
        }
    }
}
