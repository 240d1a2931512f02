/*
 * An admin page that copies the issues of the current project, held in page State under "CurProj",
 * into the project picked in ddlProjects, with further sections for archiving by work status and
 * for deletion. Page_Load fills the project, status and weeks lists on the first request, and on
 * every request it reloads the picked project's row and the copy-source table, so the click
 * handlers always work from fresh data. Changing the picked project rebuilds the archive status
 * list, resets the work status of the source issues and rebinds the preview repeater. The copy,
 * continue and finished buttons each share one handler that branches on the clicked button's ID.
 * CopyIssues inserts each source row as a new issue, sets its custom fields, copies attachments
 * and links related items, then reloads the source.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using Telerik.Web.UI;
using LorriLia.General;
using System.Text;

namespace LorriLia.Tracker.admin
{
    /// <summary>
    /// Page class for the bulk copy screen; it reads the State, LV, LUV, loc and data adapter
    /// members that OCPage provides.
    /// </summary>
    public class bulkcopy : OCPage
    {
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected tracker_admin_menus_ascx menuup;
        protected global::System.Web.UI.WebControls.Localize loc1;
        protected usercontrol_notify_ascx notifyMsg;
        protected System.Web.UI.WebControls.Label lblTransfer;
        protected System.Web.UI.WebControls.Localize loc2;
        protected System.Web.UI.WebControls.Localize loc21;
        protected System.Web.UI.WebControls.Localize loc31;
        protected System.Web.UI.WebControls.Label lblStatus;
        protected System.Web.UI.WebControls.DropDownList ddlStatus;
        protected System.Web.UI.WebControls.Localize Localize1;
        protected System.Web.UI.WebControls.DropDownList ddlProjects;
        protected System.Web.UI.WebControls.Localize loc3;
        protected System.Web.UI.WebControls.Localize loc6;
        protected System.Web.UI.WebControls.Localize loc11;
        protected System.Web.UI.WebControls.Localize loc13;
        protected System.Web.UI.HtmlControls.HtmlTableCell cellComments;
        protected System.Web.UI.WebControls.Repeater rptMatch;
        protected LorriLia.Component.Web.UI.OcSmallButton btnCopy;
        protected LorriLia.Component.Web.UI.OcSmallButton btnContinue;
        protected LorriLia.Component.Web.UI.OcSmallButton btnFinished;
        protected System.Web.UI.WebControls.Label lblArchive;
        protected System.Web.UI.WebControls.Localize loc34;
        protected System.Web.UI.WebControls.Localize loc12;
        protected System.Web.UI.WebControls.DropDownList ddlActStatus;
        protected System.Web.UI.WebControls.Localize loc33;
        protected System.Web.UI.WebControls.DropDownList ddlActTime;
        protected LorriLia.Component.Web.UI.OcSmallButton btnArchive;
        protected LorriLia.Component.Web.UI.OcSmallButton btnContinue1;
        protected LorriLia.Component.Web.UI.OcSmallButton btnFinished1;
        protected System.Web.UI.WebControls.Label lblDelete;
        protected System.Web.UI.WebControls.Localize loc14;
        protected System.Web.UI.WebControls.Localize loc15;
        protected System.Web.UI.WebControls.DropDownList ddlSelectCase;
        protected System.Web.UI.WebControls.Localize loc16;
        protected System.Web.UI.WebControls.DropDownList ddlDelTime;
        protected LorriLia.Component.Web.UI.OcSmallButton btnDelete;
        protected LorriLia.Component.Web.UI.OcSmallButton btnContinue2;
        protected LorriLia.Component.Web.UI.OcSmallButton btnFinished2;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        
        #region Fields

        /// <summary>
        /// Set from the current project's name on every request; it is protected so the page markup
        /// can read it.
        /// </summary>
        protected string projName;
        /// <summary>
        /// The project the page copies from, read from State["CurProj"] on every load; Page_Load
        /// reads its name right away, so that state entry must be set before the page loads.
        /// </summary>
        private ProjectDataset.projectRow projrow = null;
        /// <summary>
        /// Row of the project picked in ddlProjects, reloaded in Page_Load and in project_changed;
        /// its proj_id is what the archive calls receive.
        /// </summary>
        private ProjectDataset.projectRow ddlProrow = null;
        /// <summary>
        /// Used as a holder for typed tables: Page_Load fills its work_status table and CopyIssues
        /// reads its project_ancil_data table.
        /// </summary>
        private ProjectDataset proTableAdap = new ProjectDataset();
        /// <summary>
        /// Source rows for copying, fetched again on each load, after a project change and after a
        /// copy, so the repeater and CopyIssues never work from a stale list.
        /// </summary>
        private ProjectDataset.projectDataTable issue_cope_data;

        #endregion

        #region Page Events
        /// <summary>
        /// Handlers are wired here in code; the three action buttons share BulkCopy_Click, the
        /// three continue buttons share BulkCopy_Continue and the three finished buttons share
        /// BulkCopy_Finished, and each handler tells them apart by control ID.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.Load += new EventHandler(this.Page_Load);
            this.ddlStatus.SelectedIndexChanged += new EventHandler(this.ddlStatus_SelectedIndexChanged);
            this.ddlActStatus.SelectedIndexChanged += new EventHandler(this.ddlActStatus_SelectedIndexChanged);
            this.ddlProjects.SelectedIndexChanged += new EventHandler(this.project_changed);
            this.btnCopy.Click += new EventHandler(this.BulkCopy_Click);
            this.btnArchive.Click += new EventHandler(this.BulkCopy_Click);
            this.btnDelete.Click += new EventHandler(this.BulkCopy_Click);
            this.btnContinue.Click += new EventHandler(this.BulkCopy_Continue);
            this.btnContinue1.Click += new EventHandler(this.BulkCopy_Continue);
            this.btnContinue2.Click += new EventHandler(this.BulkCopy_Continue);
            this.btnFinished.Click += new EventHandler(this.BulkCopy_Finished);
            this.btnFinished1.Click += new EventHandler(this.BulkCopy_Finished);
            this.btnFinished2.Click += new EventHandler(this.BulkCopy_Finished);
        }

        /// <summary>
        /// On the first request this builds the dropdowns; on every request it reloads the current
        /// project, the picked project row and the copy source, because the click and change
        /// handlers run after Load and rely on those fields.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

            // Tooltips and the menu index are set only once, since the controls keep them across
            // postbacks through view state.
            if (!IsPostBack)
            {
                btnCopy.ToolTip = loc.Text("Copy");
                btnArchive.ToolTip = loc.Text("Archive");
                btnContinue.ToolTip = loc.Text("Proceed to Archiving...");
                btnContinue1.ToolTip = loc.Text("Proceed to Deletion...");
                btnFinished.ToolTip = loc.Text("Finished");
                btnFinished1.ToolTip = loc.Text("Finished");
                btnDelete.ToolTip = loc.Text("Delete");

                menuup.CurIndex = 2;
            }
            // Runs on postbacks too, because the fields are not kept between requests.
            this.projrow = (ProjectDataset.projectRow)this.State["CurProj"];
            projName = this.projrow.name;

            if (!IsPostBack)
            {
                // Every project returned by FillBy becomes an entry whose text is the name and
                // whose value is the proj_id as a string; that value is later parsed back with
                // Convert.ToInt32.
                ProjectDataset.projectDataTable ptable = new ProjectDataset.projectDataTable();
                PROJECT_ADAPTER.FillBy (ptable);
                foreach (ProjectDataset.projectRow row in ptable)
                {
                    this.ddlProjects.Items.Add(new ListItem(row.name, row.proj_id.ToString()));
                }
                WORK_STATUS_ADAPTER.Fill(proTableAdap.work_status, this.projrow.proj_id);
                // The page is marked as already expired and not cacheable, so the browser asks for
                // it again instead of showing stale lists.
                Response.Cache.SetExpires(DateTime.Now);
                Response.Cache.SetCacheability(HttpCacheability.NoCache);
                // Every status goes into ddlStatus, but ddlActStatus leaves out rows whose
                // StatusType is 5. Example: statuses of types 1, 5 and 2 give ddlStatus three
                // entries and ddlActStatus two.
                foreach (ProjectDataset.work_statusRow row in proTableAdap.work_status)
                {
                    if (row.StatusType != 5)
                    {
                        ListItem item = new ListItem(loc.Text(row.value), row.status_id.ToString());
                        this.ddlActStatus.Items.Add(item);
                    }
                    this.ddlStatus.Items.Add(new ListItem(loc.Text(row.value), row.status_id.ToString()));
                }
                // Adds ten entries, 1 to 10; for i = 3 the text is "3 " plus the localized "weeks"
                // and the value is "3". The same ListItem object is added to both lists.
                for (int i = 1; i < 11; i++)
                {
                    ListItem item = new ListItem(i.ToString() + " " + loc.Text("weeks"), i.ToString());
                    this.ddlActTime.Items.Add(item);
                    this.ddlDelTime.Items.Add(item);
                }
            }
            // This runs after the lists are filled, so on the first request SelectedValue is the
            // first project. If ddlProjects held no entries, SelectedValue would be "" and
            // Convert.ToInt32 would throw a FormatException; [0] expects the id to match a row.
            this.ddlProrow =
                    (ProjectDataset.projectRow)
                    PROJECT_ADAPTER.GetDataByProId(
                    System.Convert.ToInt32(this.ddlProjects.SelectedValue))[0];

            // The source is chosen by the current project's id together with the value LV returns
            // for Constants.PURL_ISSUEID, passed as a string.
            issue_cope_data =
                ISSUE_ADAPTER.GetCopySource(this.projrow.proj_id, LV(Constants.PURL_ISSUEID).ToString());

            // Both status lists take the project list's index; on the first request that index is
            // 0, so both start on their first entry, which also leaves the copy and archive enable
            // checks at their "index 0" state.
            if (!IsPostBack)
            {
                ddlActStatus.SelectedIndex = this.ddlProjects.SelectedIndex;
                ddlStatus.SelectedIndex = this.ddlProjects.SelectedIndex;
            }

        }
        #endregion

        #region Button Click

        /// <summary>
        /// Copy is allowed only when an entry after the first is chosen; index 0 disables the
        /// button. The event is raised on the postback that follows a change of selection.
        /// </summary>
        protected void ddlStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ddlStatus.SelectedIndex > 0)
                btnCopy.Enabled = true;
            else
                btnCopy.Enabled = false;
        }
        
        /// <summary>
        /// Same rule as for ddlStatus: index 0 disables archiving, any later entry enables it.
        /// </summary>
        protected void ddlActStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ddlActStatus.SelectedIndex > 0)
                btnArchive.Enabled = true;
            else
                btnArchive.Enabled = false;
        }

        /// <summary>
        /// The cast needs every wired button to be a RadButton, or it throws InvalidCastException.
        /// Copy runs CopyIssues; archive passes the chosen status value, the picked project's id
        /// twice and the current project's id to WorkBln.ProjArcv, then shows lblArchive; delete
        /// writes the word "delete" into the response.
        /// </summary>
        protected void BulkCopy_Click(object sender, EventArgs e)
        {
            RadButton btn = (RadButton)sender;
            switch (btn.ID)
            {
                case "btnCopy":
                    CopyIssues();
                    break;
                case "btnArchive":
                    WorkBln.ProjArcv(ddlActStatus.SelectedValue, this.ddlProrow.proj_id, this.ddlProrow.proj_id, projrow.proj_id);
                       lblArchive.Visible = true;
                    break;
                case "btnDelete":
                    Response.Write("delete");
                    break;
            }
        }

        /// <summary>
        /// All three finished buttons do the same thing: they register the client script that
        /// closes the hosting window.
        /// </summary>
        protected void BulkCopy_Finished(object sender, EventArgs e)
        {
            RadButton btn = (RadButton)sender;
            switch (btn.ID)
            {
                case "btnFinished":
                    CloseWindow();
                    break;
                case "btnFinished1":
                    CloseWindow();
                    break;
                case "btnFinished2":
                    CloseWindow();
                    break;
            }
        }

        /// <summary>
        /// The continue buttons repeat the action of their section: btnContinue copies again,
        /// btnContinue1 archives again without showing lblArchive, and btnContinue2 writes "delete"
        /// into the response.
        /// </summary>
        protected void BulkCopy_Continue(object sender, EventArgs e)
        {
            RadButton btn = (RadButton)sender;
            switch (btn.ID)
            {
                case "btnContinue":
                    CopyIssues();
                    break;
                case "btnContinue1":
                    WorkBln.ProjArcv(ddlActStatus.SelectedValue, this.ddlProrow.proj_id, this.ddlProrow.proj_id, projrow.proj_id);
                    break;
                case "btnContinue2":
                    Response.Write("delete");
                    break;
            }
        }

        /// <summary>
        /// Called when a different target project is picked; it reloads that project's row,
        /// rebuilds the archive status list from its statuses, resets source issue statuses and
        /// rebinds the preview.
        /// </summary>
        protected void project_changed(object sender, EventArgs e)
        {
            int selId = System.Convert.ToInt32(this.ddlProjects.SelectedValue);
            this.ddlProrow =
                    (ProjectDataset.projectRow)
                    PROJECT_ADAPTER.GetDataByProId(selId)[0];
            // Only ddlActStatus is rebuilt, with the same StatusType 5 filter as Page_Load;
            // ddlStatus keeps the statuses of the current project.
            ProjectDataset.work_statusDataTable workstatus = WORK_STATUS_ADAPTER.GetDataByStatus(selId);
            ddlActStatus.Items.Clear();
            foreach (ProjectDataset.work_statusRow row in workstatus)
            {
                if (row.StatusType != 5)
                {
                    ListItem item = new ListItem(loc.Text(row.value), row.status_id.ToString());
                    this.ddlActStatus.Items.Add(item);
                }
            }
            // Archiving is enabled whenever at least one status survived the filter; the else
            // branch leaves the list empty and the button disabled.
            if (ddlActStatus.Items.Count > 0)
                btnArchive.Enabled = true;
            else
            {
                ddlActStatus.Items.Clear();
                btnArchive.Enabled = false;
            }
            // The batch takes the smallest status_id of the project bound to @proj_change and
            // writes it to work_status of every issue linked to @source through project_issue. If
            // that project has no statuses, min gives NULL and the issues get a NULL work status.
            StringBuilder sb = new StringBuilder();
            sb.Append(
                " declare @W_ID int; " +
                " set @W_ID =" +
                " (select min(status_id) from work_status where proj_id=@proj_change) " +
                " update issue set work_status=@W_ID where issue_id in (select issue_id from project_issue where proj_id=@source)"
                );
            // The text goes to UpdateWorkstatus together with the current project's id and the
            // picked project's id, which fill the batch's parameters.
            ISSUE_ADAPTER.UpdateWorkstatus(this.projrow.proj_id, System.Convert.ToInt32(this.ddlProjects.SelectedValue), sb.ToString());
            // The source is fetched again after the update so the repeater shows the new statuses;
            // lblTransfer is hidden because nothing has been copied yet for this choice.
            this.issue_cope_data.Clear();
            issue_cope_data =
                ISSUE_ADAPTER.GetCopySource(this.projrow.proj_id, LV(Constants.PURL_ISSUEID).ToString());
            this.lblTransfer.Visible = false;
            this.rptMatch.DataSource = issue_cope_data;
            this.rptMatch.DataBind();
        }
        #endregion

        #region Method

        /// <summary>
        /// Registers a startup script that looks for a RadWindow on the window itself or on its
        /// frameElement when the page runs inside a frame, and closes it; if neither exists the
        /// script does nothing. The "closeWindow" key means the script is added once per request
        /// even if the method runs twice.
        /// </summary>
        private void CloseWindow()
        {
            string script =
                "var w = null;" +
                " if (window.radWindow) w = window.radWindow;" +
                " else if (window.frameElement && window.frameElement.radWindow) w = window.frameElement.radWindow;" +
                " if (w) w.close();";
            ClientScript.RegisterStartupScript(GetType(), "closeWindow", script, true);
        }

        /// <summary>
        /// Builds one new issue per source row in the picked project, then updates its custom
        /// fields, copies attachments and links related items, and finally reloads the source and
        /// shows lblTransfer.
        /// </summary>
        private void CopyIssues()
        {
            // A single issue object serves every row; each pass overwrites the fields it sets, so
            // any field not set in the loop keeps its value from the earlier row.
            issue tgtIssue = new issue();
            foreach (ProjectDataset.projectRow row in issue_cope_data)
            {
                //Copy Required Attribute
                tgtIssue.name = row.name;
                tgtIssue.descn = row.descn;

                // fill such null fields as "" ,or issue_insert_update will failed.
                tgtIssue.FillNullFields();

                // Dates and can_assign are copied as they are, while work_status comes from
                // ddlStatus, so every copied issue gets the same chosen status.
                tgtIssue.work_start = row.work_start;
                tgtIssue.work_due = row.work_due;
                tgtIssue.work_status = System.Convert.ToInt32(ddlStatus.SelectedValue);

                tgtIssue.can_assign = row.can_assign;

                // Each lookup field follows one rule: if the source value is exactly 1, the
                // matching id is looked up for the picked project through PROJECT_FIELD_ADAPTER;
                // any other value gives 0. Example: priority 1 takes the picked project's priority
                // id, priority 7 becomes 0.
                tgtIssue.issue_type = row.issue_type == 1
                                        ? Convert.ToInt32(
                                          PROJECT_FIELD_ADAPTER.GetProIssTypeIDFromProjID(
                                          Convert.ToInt32(this.ddlProjects.SelectedValue)))
                                        : 0;

                tgtIssue.category = row.category == 1
                                    ? Convert.ToInt32(
                                      PROJECT_FIELD_ADAPTER.GetCategoryIDFromProjID(
                                      Convert.ToInt32(this.ddlProjects.SelectedValue)))
                                    : 0;

                tgtIssue.priority = row.priority == 1
                                    ? Convert.ToInt32(
                                      PROJECT_FIELD_ADAPTER.GetProPriorityIDFromProjID(
                                      Convert.ToInt32(this.ddlProjects.SelectedValue)))
                                    : 0;

                tgtIssue.severity = row.severity == 1
                                    ? Convert.ToInt32(
                                      PROJECT_FIELD_ADAPTER.GetProSetverityIDFromProjID(
                                      Convert.ToInt32(this.ddlProjects.SelectedValue)))
                                    : 0;

                tgtIssue.solid_rel = row.solid_rel == 1
                                     ? Convert.ToInt32(
                                       PROJECT_FIELD_ADAPTER.GetProSolvidFromProjID(
                                       Convert.ToInt32(this.ddlProjects.SelectedValue)))
                                     : 0;

                tgtIssue.resolvedin = row.resolvedin == 1
                                      ? Convert.ToInt32(
                                        PROJECT_FIELD_ADAPTER.GetProResolveidFromProjID(
                                        Convert.ToInt32(this.ddlProjects.SelectedValue)))
                                      : 0;

                tgtIssue.resolvedby = row.resolvedby == 1
                                      ? Convert.ToInt32(
                                        PROJECT_FIELD_ADAPTER.GetProResolvByidFromProjID(
                                        Convert.ToInt32(this.ddlProjects.SelectedValue)))
                                      : 0;

                tgtIssue.status = row.status == 1
                                  ? Convert.ToInt32(
                                    PROJECT_FIELD_ADAPTER.GetProStatusidFromProjID(
                                    Convert.ToInt32(this.ddlProjects.SelectedValue)))
                                  : 0;

                tgtIssue.platform = row.platform == 1
                                    ? Convert.ToInt32(
                                      PROJECT_FIELD_ADAPTER.GetProPlatformFromProjID(
                                      Convert.ToInt32(this.ddlProjects.SelectedValue)))
                                    : 0;

                tgtIssue.browser = row.browser == 1
                                   ? Convert.ToInt32(
                                     PROJECT_FIELD_ADAPTER.GetProBrowserFromProjID(
                                     Convert.ToInt32(this.ddlProjects.SelectedValue)))
                                   : 0;

                // Only when version, fixed_in, component and subcomponent are all 1 are the four
                // ids taken together from project ancillary data for the picked project.
                if (row.version == 1
                    && row.fixed_in == 1
                    && row.component == 1
                    && row.subcomponent == 1)
                {
                    PROJECT_ANCIL_DATA_ADAPTER.GetByVerIDandFixVetIDAndCompIDandSubCompID(
                        Convert.ToInt32(this.ddlProjects.SelectedValue),
                        row.version,
                        row.fixed_in,
                        row.component,
                        row.subcomponent
                        );
                    // The ids are read from the first row of proTableAdap.project_ancil_data; if
                    // that table holds no rows, Rows[0] throws.
                    ProjectDataset.project_ancil_dataRow newrow =
                        (LorriLia.Data.ProjectDataset.project_ancil_dataRow)
                        proTableAdap.project_ancil_data.Rows[0];
                    tgtIssue.version = newrow.version_id;
                    tgtIssue.fixed_in = newrow.fixedin_id;
                    tgtIssue.component = newrow.comp_id;
                    tgtIssue.subcomponent = newrow.subcomp_id;
                }
                else
                {
                    // Otherwise each of the four fields is looked up on its own by the same 1-or-0
                    // rule. Example: version 1 and fixed_in 0 give the picked project's version id
                    // and a fixed_in of 0.
                    tgtIssue.version = row.version == 1
                                       ? Convert.ToInt32(
                                         PROJECT_FIELD_ADAPTER.GetProVersionIDFromProjID(
                                         Convert.ToInt32(this.ddlProjects.SelectedValue)))
                                       : 0;

                    tgtIssue.fixed_in = row.fixed_in == 1
                                        ? Convert.ToInt32(
                                          PROJECT_FIELD_ADAPTER.GetProFixidFromProjID(
                                          Convert.ToInt32(this.ddlProjects.SelectedValue)))
                                        : 0;

                    tgtIssue.component = row.component == 1
                                         ? Convert.ToInt32(
                                           PROJECT_FIELD_ADAPTER.GetProCompidFromProjID(
                                           Convert.ToInt32(this.ddlProjects.SelectedValue)))
                                         : 0;

                    tgtIssue.subcomponent = row.subcomponent == 1
                                            ? Convert.ToInt32(
                                              PROJECT_FIELD_ADAPTER.GetProSubcompidFromProjID(
                                              Convert.ToInt32(this.ddlProjects.SelectedValue)))
                                            : 0;
                }
                // Each custom field is copied only when the row's matching is_ flag is true,
                // otherwise it is set to null; e.g. is_usr_name_udf3 false gives a null
                // usr_name_udf3 even if the source has a value.
                tgtIssue.usr_name_udf1 = row.is_usr_name_udf1 ? row.usr_name_udf1 : null;

                tgtIssue.usr_name_udf2 = row.is_usr_name_udf2 ? row.usr_name_udf2 : null;

                tgtIssue.usr_name_udf3 = row.is_usr_name_udf3 ? row.usr_name_udf3 : null;

                tgtIssue.usr_name_udf4 = row.is_usr_name_udf4 ? row.usr_name_udf4 : null;

                tgtIssue.usr_name_udf5 = row.is_usr_name_udf5 ? row.usr_name_udf5 : null;

                tgtIssue.usr_name_udf6 = row.is_usr_name_udf6 ? row.usr_name_udf6 : null;

                tgtIssue.usr_name_udf7 = row.is_usr_name_udf7 ? row.usr_name_udf7 : null;

                tgtIssue.usr_name_udf8 = row.is_usr_name_udf8 ? row.usr_name_udf8 : null;

                tgtIssue.usr_name_udf9 = row.is_usr_name_udf9 ? row.usr_name_udf9 : null;

                tgtIssue.usr_name_udf10 = row.is_usr_name_udf10 ? row.usr_name_udf10 : null;

                tgtIssue.usr_date_udf1 = row.is_usr_date_udf1 ? row.usr_date_udf1 : null;

                tgtIssue.usr_date_udf2 = row.is_usr_date_udf2 ? row.usr_date_udf2 : null;

                tgtIssue.usr_text_udf1 = row.is_usr_text_udf1 ? row.usr_text_udf1 : null;

                tgtIssue.usr_text_udf2 = row.is_usr_text_udf2 ? row.usr_text_udf2 : null;

                tgtIssue.usr_text_udf3 = row.is_usr_text_udf3 ? row.usr_text_udf3 : null;

                tgtIssue.usr_text_udf4 = row.is_usr_text_udf4 ? row.usr_text_udf4 : null;

                tgtIssue.usr_text_udf5 = row.is_usr_text_udf5 ? row.usr_text_udf5 : null;

                // When Insert_issue returns 0 the object keeps its issue_id, otherwise issue_id
                // becomes 0, and the update, attachment copy and item links below then use 0.
                tgtIssue.issue_id = ISSUE_ADAPTER.Insert_issue(tgtIssue, LUV) == 0 ? tgtIssue.issue_id : 0;

                Response.Write(row.is_usr_name_udf5 + "<br />");
                // The update text uses & to mark line breaks, and the declare statements sit
                // inside a block comment so they do not run. Since & appears nowhere else in the
                // text, the Replace below changes only those markers, e.g. "UPDATE  issue&SET"
                // becomes two lines.
                string s =
                    "/*&declare @Us_ID INT;&declare @IS_ID int;*/" +
                    "UPDATE  issue" +
                    "&SET        usr_name_udf1 = @usr_name_udf1," +
                    "             usr_name_udf2 = @usr_name_udf2," +
                    "             usr_name_udf3 = @usr_name_udf3," +
                    "             usr_name_udf4 = @usr_name_udf4," +
                    "             usr_name_udf5 = @usr_name_udf5," +
                    "             usr_name_udf6 = @usr_name_udf6," +
                    "             usr_name_udf7 = @usr_name_udf7," +
                    "             usr_name_udf8 = @usr_name_udf8," +
                    "             usr_name_udf9 = @usr_name_udf9," +
                    "             usr_name_udf10 = @usr_name_udf10," +
                    "             usr_text_udf1 = @usr_text_udf1, " +
                    "             usr_text_udf2 = @usr_text_udf2, " +
                    "             usr_text_udf3 = @usr_text_udf3, " +
                    "             usr_text_udf4 = @usr_text_udf4, " +
                    "             usr_text_udf5 = @usr_text_udf5, " +
                    "             usr_date_udf1 = @usr_date_udf1, " +
                    "             usr_date_udf2 = @usr_date_udf2" +
                    "&WHERE      (issue_id = @issue_id)";
                string query = s.Replace("&", Environment.NewLine);
                // The query text goes to Utiliyty, then UpdateQuery receives the values in the SET
                // clause's order: ten name fields, five text fields, two dates, and the issue id
                // last.
                IList keys = ISSUE_ADAPTER.Utiliyty(query);
                ISSUE_ADAPTER.UpdateQuery(
                    tgtIssue.usr_name_udf1,
                    tgtIssue.usr_name_udf2,
                    tgtIssue.usr_name_udf3,
                    tgtIssue.usr_name_udf4,
                    tgtIssue.usr_name_udf5,
                    tgtIssue.usr_name_udf6,
                    tgtIssue.usr_name_udf7,
                    tgtIssue.usr_name_udf8,
                    tgtIssue.usr_name_udf9,
                    tgtIssue.usr_name_udf10,
                    tgtIssue.usr_text_udf1,
                    tgtIssue.usr_text_udf2,
                    tgtIssue.usr_text_udf3,
                    tgtIssue.usr_text_udf4,
                    tgtIssue.usr_text_udf5,
                    tgtIssue.usr_date_udf1,
                    tgtIssue.usr_date_udf2,
                    tgtIssue.issue_id
                    );
                // Attachments move from the source issue's id to the new id.
                j_attach_file.CopyAttach(row.issue_id, tgtIssue.issue_id);
                //when the related project Item value is invalid when copy an issue
                Response.Write(row.proj_id + "<br />");
                Response.Write(HttpUtility.HtmlEncode(row.name));
                Response.Write(Convert.ToString(row.issue_id));
                // A null related item is taken as 0 so the checks below can tell "no item" apart.
                int item_id = row.Iscol_rel_item_udf1Null() ? 0 : row.col_rel_item_udf1;
                Response.Write("field_11= " + item_id);
                int item_id2 = row.Iscol_rel_item_udf2Null() ? 0 : row.col_rel_item_udf2;
                // Branches on how many items the new issue already has: with 0 each non-zero item
                // is inserted, with 1 only the first non-zero one, item_id before item_id2, and
                // with 2 or more both are inserted as they are, zeros included. Example: count 1,
                // item_id 0 and item_id2 9 insert 9 only.
                switch (PROJECT_ITEM_ADAPTER.GetDataByIssueId(tgtIssue.proj_id, tgtIssue.issue_id).Count)
                {
                    case 0:
                        if (item_id != 0)
                        {
                            PROJECT_ITEM_ADAPTER.Insert(tgtIssue.issue_id, item_id);
                        }
                        if (item_id2 != 0)
                        {
                            PROJECT_ITEM_ADAPTER.Insert(tgtIssue.issue_id, item_id2);
                        }
                        break;
                    case 1:
                        if (item_id != 0)
                        {
                            PROJECT_ITEM_ADAPTER.Insert(tgtIssue.issue_id, item_id);

                        }
                        else if (item_id2 != 0)
                        {
                            PROJECT_ITEM_ADAPTER.Insert(tgtIssue.issue_id, item_id2);

                        }
                        break;
                    default:
                        PROJECT_ITEM_ADAPTER.Insert(tgtIssue.issue_id, item_id);
                        PROJECT_ITEM_ADAPTER.Insert(tgtIssue.issue_id, item_id2);
                        break;
                }
            }
            // After the loop the source is fetched again and lblTransfer is shown; with an empty
            // source nothing is inserted but the label still appears.
            this.issue_cope_data.Clear();
            issue_cope_data =
                ISSUE_ADAPTER.GetCopySource(this.projrow.proj_id, LV(Constants.PURL_ISSUEID).ToString());
            this.lblTransfer.Visible = true;
        }
        #endregion
    }
}
