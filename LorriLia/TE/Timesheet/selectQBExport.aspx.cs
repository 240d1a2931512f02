using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Workflow;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.TE;
using LorriLia.Utils;
using Constants = LorriLia.BusinessLayer.Framework.Constants;
using TimesheetInfo = LorriLia.BusinessLayer.TE.Timesheet.TimesheetInfo;
using WorkflowAction = LorriLia.BusinessLayer.Framework.Workflow.WorkflowAction;

namespace LorriLia.TE.Timesheet
{
    /// <summary>
    /// Step 5 of the QuickBooks export: lists the timesheets chosen on selectQBTimesheets.aspx
    /// (type=R with the fdt/tdt range it passes, type=U for every timesheet not yet exported), and
    /// exports the checked ones as the QuickBooks IIF file that TimesheetDB.ExportTimesheets writes,
    /// marking each as exported.
    /// </summary>
    public class SelectQBExport : LorriLia.General.OCPage
    {
        protected OCResources ocr;
        protected TimesheetDB tdb;
        protected string helpurl = string.Empty;

        protected Menus menuup;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected Localize loc1, loc2, loc4, loc5, loc6, loc7, loc8, loc9, loc10, loc11, loc12, loc13, loc14, loc15;
        protected LinkButton lnkSelectAll;
        protected LinkButton lnkClearAll;
        protected Repeater rptExportTimesheets;
        protected HtmlTableRow trNotFoundRow;
        protected OcSmallButton btnPrevious;
        protected OcSmallButton btnExport;
        protected OcSmallButton btnCancel;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            tdb = new TimesheetDB();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(3);
            helpurl = Constants.GetHelpUrl(@"timesheet.timesheet_import_export.html#timesheet.timesheet_import_export.exporting_timesheets.quickbooks_iif_files");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet, ocr["Export Quickbooks"], helpurl, "");
            if (!IsPostBack)
            {
                DataTable timesheets = GetTimesheets().Tables[0];
                rptExportTimesheets.DataSource = timesheets;
                rptExportTimesheets.DataBind();
                trNotFoundRow.Visible = timesheets.Rows.Count == 0;
                btnExport.Visible = lnkSelectAll.Visible = lnkClearAll.Visible = timesheets.Rows.Count > 0;
            }
        }

        /// <summary>
        /// type=R reads the range the previous step formats with the medium date format; any other
        /// type lists the timesheets not exported yet.
        /// </summary>
        private DataSet GetTimesheets()
        {
            if (Request.QueryString["type"] == "R")
            {
                DateTime fromDate = DateTime.Parse(Request.QueryString["fdt"], CultureInfo.CurrentCulture);
                DateTime toDate = DateTime.Parse(Request.QueryString["tdt"], CultureInfo.CurrentCulture);
                return tdb.GetTimesheetsForExport(SessionSettings.GroupId, fromDate, toDate);
            }
            return tdb.GetUnexportedTimesheets(SessionSettings.GroupId);
        }

        protected void OnTimesheetItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType != ListItemType.Item && e.Item.ItemType != ListItemType.AlternatingItem)
                return;
            int timesheetId = Convert.ToInt32(((DataRowView)e.Item.DataItem)["timesheetId"]);
            TimesheetInfo timesheetInfo = tdb.GetTimesheetInfo(timesheetId, SessionSettings.GetConfigureInfo(), false);
            ((TextBox)e.Item.FindControl("txtTimesheetId")).Text = timesheetId.ToString();
            ((Label)e.Item.FindControl("lblUserName")).Text = timesheetInfo.UserName;
            ((Label)e.Item.FindControl("lblWeekStart")).Text = timesheetInfo.FromDate.ToString(DateTimeConst.MediumDateFormat);
            // The status is the last workflow action; the approver is whoever approved last.
            var lastAction = string.Empty;
            var approvedBy = string.Empty;
            foreach (WorkflowHistoryInfo history in timesheetInfo.WorkflowHistory ?? new ArrayList())
            {
                lastAction = history.Action;
                if (history.ActionId == (int)WorkflowAction.Approve) approvedBy = history.Name;
            }
            ((Label)e.Item.FindControl("lblStatus")).Text = lastAction;
            ((Label)e.Item.FindControl("lblApprovedByUser")).Text = approvedBy;
            var comments = (TEComments)e.Item.FindControl("comments");
            comments.AType = Constants.ApplicationType.Timesheet;
            comments.id = timesheetId;
            var attachments = (TEAttachments)e.Item.FindControl("attachments");
            attachments.AType = Constants.ApplicationType.Timesheet;
            attachments.Id = timesheetId;
        }

        protected void OnSelectCommand(object sender, CommandEventArgs e)
        {
            foreach (RepeaterItem item in rptExportTimesheets.Items)
            {
                ((CheckBox)item.FindControl("chkSelect")).Checked = e.CommandName == "SelectAll";
            }
        }

        protected void OnExportCommand(object sender, CommandEventArgs e)
        {
            ArrayList timesheetList = new ArrayList();
            foreach (RepeaterItem item in rptExportTimesheets.Items)
            {
                if (((CheckBox)item.FindControl("chkSelect")).Checked)
                    timesheetList.Add(Convert.ToInt32(((TextBox)item.FindControl("txtTimesheetId")).Text));
            }
            if (timesheetList.Count == 0)
                return;
            string iif = tdb.ExportTimesheets(SessionSettings.GroupId, timesheetList);
            foreach (int timesheetId in timesheetList)
            {
                tdb.SetTimesheetExported(timesheetId);
            }
            Response.Clear();
            Response.ContentType = "application/octet-stream";
            Response.AddHeader("Content-Disposition", "attachment; filename=timesheets.iif");
            Response.Write(iif);
            Response.End();
        }

        protected void OnPreviousCommand(object sender, CommandEventArgs e)
        {
            Response.Redirect(ocr.AppPath("te/timesheet/selectQBTimesheets.aspx"));
        }

        protected void OnCancelCommand(object sender, CommandEventArgs e)
        {
            Response.Redirect(ocr.AppPath("te/timesheet/sync.aspx"));
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
            this.rptExportTimesheets.ItemDataBound += new RepeaterItemEventHandler(this.OnTimesheetItemDataBound);
            this.lnkSelectAll.Command += new CommandEventHandler(this.OnSelectCommand);
            this.lnkClearAll.Command += new CommandEventHandler(this.OnSelectCommand);
            this.btnExport.Command += new CommandEventHandler(this.OnExportCommand);
            this.btnPrevious.Command += new CommandEventHandler(this.OnPreviousCommand);
            this.btnCancel.Command += new CommandEventHandler(this.OnCancelCommand);
        }
    }
}
