/*
 * Shows the counts from a timesheet import, read from a string-to-int dictionary that must already
 * be in session state under "ImportStats", and offers a button back to the sync page.
 */
using System;

namespace LorriLia.TE.Timesheet.Import
{
    public partial class ImportResult : System.Web.UI.Page
    {
        private const string SESSION_STATS = "ImportStats";

        protected void Page_Load(object sender, EventArgs e)
        {
            // The as cast gives null both when the session entry is absent and when it holds
            // another type, so either case ends at the message below.
            var stats = Session[SESSION_STATS] as System.Collections.Generic.Dictionary<string, int>;
            if (stats == null)
            {
                lblMsg.Text = "No import statistics found.";
                return;
            }

            // All six keys must be present; a missing one makes the dictionary indexer throw
            // KeyNotFoundException.
            lblMsg.Text =
                "<div><span class='k'>Total rows:</span><span class='v'>" + stats["TotalRows"] + "</span></div>" +
                "<div><span class='k'>Valid rows:</span><span class='v'>" + stats["ValidRows"] + "</span></div>" +
                "<div><span class='k'>Error rows:</span><span class='v'>" + stats["ErrorRows"] + "</span></div>" +
                "<hr/>" +
                "<div><span class='k'>Selected rows:</span><span class='v'>" + stats["SelectedRows"] + "</span></div>" +
                "<div><span class='k'>Imported rows:</span><span class='v'>" + stats["ImportedRows"] + "</span></div>" +
                "<div><span class='k'>Skipped rows:</span><span class='v'>" + stats["SkippedRows"] + "</span></div>";
        }

        protected void btnHome_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/te/timesheet/sync.aspx");
        }
    }
}
