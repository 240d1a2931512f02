/*
 * Backs the mobile page that adds a new entry to a timesheet or edits an existing one. Page_Load
 * runs on every request: it reads the ids from the query string, loads the timesheet and the group
 * profiles, and stores the account/project tree in session. The static LoadClientData method reads
 * that tree back when client script asks for a project's tasks as JSON. Page_PreRender sets up the
 * shared header and calls LoadData, which binds the drop-downs and fills in the existing entry
 * only on the first request. btnSave_ServerClick builds an entry from the posted form, swaps it
 * into the loaded timesheet, may demand a comment, then saves and redirects through the cancel
 * handler.
 */
namespace LorriLia.Mobile.Timesheet
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Web;
    using System.Web.Services;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using LorriLia.Utils;
    using LorriLia.BusinessLayer.Framework.Workflow;
    using LorriLia.BusinessLayer.TE;
    using LorriLia.BusinessLayer.TE.Timesheet;
    using LorriLia.BusinessLayer.Service;
    using LorriLia.BusinessLayer.Framework.Profile;
    using LorriLia.DBLayer.Framework;
    using LorriLia.DBLayer.TE;
    using LorriLia.DBLayer.Service;
    using LorriLia.Mobile.Utils;
    using Newtonsoft.Json;
    using WorkflowAction = LorriLia.BusinessLayer.Framework.Workflow.WorkflowAction;
    using WorkflowType = LorriLia.BusinessLayer.Framework.Workflow.WorkflowType;



    /// <summary>
    /// Holds no state between requests. Every field is rebuilt by Page_Load, so the save handler
    /// always works on a freshly loaded timesheet.
    /// </summary>
    public class EditDetail : System.Web.UI.Page
    {
        /// <summary>
        /// Defaults to Saved when the query string has no Ttype. It is only passed back to the
        /// details page on redirect.
        /// </summary>
        private LorriLia.Mobile.Utils.TEType Ttype = LorriLia.Mobile.Utils.TEType.Saved;
        
        private int timesheetId = -1;
        /// <summary>
        /// Stays -1 when the query string has no did. That value switches both LoadData and the
        /// save handler into new-entry mode.
        /// </summary>
        private int timesheetDetailId = -1;
        private int timesheetCommentsId = -1;
        /// <summary>
        /// Set to the existing entry with the matching id, by LoadData on the first request or by
        /// the save handler on postback.
        /// </summary>
        private TimesheetDetailInfo tdInfo = null;

        protected TimesheetGroupProfile timesheetGroupProfile;

        protected OCResources _ocr = null;
        /// <summary>
        /// The Value of each parent node has the form "accountId:projectId". Each child node's
        /// Value has the form "taskId|billable|flag", and the save and load code split on these
        /// separators by position.
        /// </summary>
        List<ParentChildInfo> pcList;

        private LorriLia.DBLayer.TE.TimesheetDB timesheetDb;
        private LorriLia.BusinessLayer.TE.Timesheet.TimesheetInfo timesheetInfo;


        protected string vDirPath = AppSettings.VDirPath;

        protected DeletePopup deletePopup;
        protected HtmlForm form1;
        protected System.Web.UI.UserControl headPart;
        protected HtmlGenericControl content;
        protected HtmlButton btnSave;
        protected HtmlAnchor btnDelete;
        protected HtmlButton btnCancel;
        protected Label notifyMsg;
        protected Label lblError;
        protected DropDownList ddlDate;
        protected HtmlGenericControl lblCustomerProject;
        protected DropDownList pcParent;
        protected HtmlGenericControl lblTask;
        protected DropDownList pcChild;
        protected HtmlGenericControl liPayRoll;
        protected DropDownList ddlPayroll;
        protected HtmlGenericControl liBillable;
        protected DropDownList ddlBillable;
        protected TextBox txtDuration;
        protected HtmlGenericControl liDesc;
        protected TextBox txtDesc;
        protected TextBox txtComments;
        protected Literal litComments;
        protected HtmlButton btnBottomSave;
        protected HtmlAnchor btnBottomDelete;
        protected HtmlButton btnBottomCancel;

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Created first because the session-over redirect below needs AppPath.
            _ocr = new OCResources();

            // To set the mode of the delete popup
            deletePopup.ApplicationId = 8;


            // Checked before anything reads SessionSettings, since every later step depends on the
            // group and user ids.
            if (!SessionSettings.IsSessionExists())
                Response.Redirect(_ocr.AppPath("mobile/sessionover.aspx"));

            // A missing parameter gives the default. A non-numeric value makes Convert.ToInt32
            // throw, and the Ttype cast does not check that the number is a defined member.
            Ttype = Request.QueryString["Ttype"] == null ? LorriLia.Mobile.Utils.TEType.Saved : (LorriLia.Mobile.Utils.TEType)Convert.ToInt32(Request.QueryString["Ttype"]);
            timesheetId = Request.QueryString["tid"] == null ? -1 : Convert.ToInt32(Request.QueryString["tid"]);
            timesheetDetailId = Request.QueryString["did"] == null ? -1 : Convert.ToInt32(Request.QueryString["did"]);
            timesheetDb = new TimesheetDB();
            timesheetGroupProfile = new ProfileDB().GetTimesheetGroupProfile(SessionSettings.GroupId);

            // Reloaded on every request, including postbacks. Changes the save handler makes in
            // memory are therefore lost unless UpdateTimesheet runs.
            timesheetInfo = timesheetDb.GetTimesheetInfo(timesheetId, null, true);

            ProjectGroupProfile projectGroupProfile = new ProfileDB().GetProjectGroupProfile(SessionSettings.GroupId);

            pcList = timesheetDb.GetParentChildNodes(SessionSettings.GroupId, timesheetInfo.UserId, timesheetInfo.TimesheetId);
            // Stored under the key that LoadClientData reads. It is refreshed on each load so the
            // web method sees the tree for this timesheet's user.
            Session["EditDetail.pcList"] = pcList;

            lblCustomerProject.InnerText = projectGroupProfile.AccountAlias + ": " + projectGroupProfile.ProjectAlias;
            lblTask.InnerText = timesheetGroupProfile.ServiceItemAlias;
        }

        protected void Page_PreRender(object sender, System.EventArgs e)
        {
            // The header control must contain hypList, lblheader and Menubutton. A missing one
            // makes FindControl return null and the next line throw.
            HyperLink hyp = (HyperLink)headPart.FindControl("hypList");
            hyp.Visible = true;
            hyp.Text = "<i class='zmdi zmdi-long-arrow-left zmd - 3x'></i>";
            hyp.NavigateUrl = _ocr.AppPath($"Mobile/Timesheet/Timesheets.aspx");

            Label hdprojLList = (Label)headPart.FindControl("lblheader");
            hdprojLList.Text = "Edit Timesheet";

            var menublist = headPart.FindControl("Menubutton");
            menublist.Visible = false;
			
			// Binding happens here, before the visibility flags below, and only on the first
			// request.
			LoadData();

            liPayRoll.Visible = timesheetGroupProfile.IsShowPayroll;
            // IsShowDetail controls both the billable choice and the description field.
            liBillable.Visible = timesheetGroupProfile.IsShowDetail;
            liDesc.Visible = timesheetGroupProfile.IsShowDetail;
        }

        /// <summary>
        /// A static page method with session access, called from client script when the parent
        /// selection changes. selectedValue must equal the Value of a parent node in the stored
        /// list, for example "12:34", because the JSON comes from that node's ChildNodes.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string LoadClientData(string selectedValue)
        {
            List<ParentChildInfo> pcList = (List<ParentChildInfo>)HttpContext.Current.Session["EditDetail.pcList"];
            ParentChildInfo pChild = pcList.Find(delegate (ParentChildInfo pi)
            {
                return pi.Value == selectedValue;
            });

            return JsonConvert.SerializeObject(pChild.ChildNodes);
        }

        protected void btnSave_ServerClick(object sender, System.EventArgs e)
        {
            if (txtDuration.Text == string.Empty)
            { lblError.Text = "Duration should not be empty."; lblError.Visible = true; return; }

            if (txtDuration.Text.Contains(":"))
            { lblError.Text = "Duration should be HH.MM format. Please correct ':' to '.'"; lblError.Visible = true; return; }

            TimesheetDetailInfo tdiInfo = new TimesheetDetailInfo();

            // A parent value of "12:0" sets AccountId to 12 and leaves ProjectId at its default.
            // "0:0" sets neither.
            string[] accountProject = pcParent.SelectedValue.Split(':');

            if (accountProject[0] != "0")
                tdiInfo.AccountId = Convert.ToInt32(accountProject[0]);
            if (accountProject[1] != "0")
                tdiInfo.ProjectId = Convert.ToInt32(accountProject[1]);

            // Reads the raw posted value instead of pcChild.SelectedValue, so an option that
            // client script filled in from LoadClientData is still picked up.
            string[] acc = Request.Form["pcChild"].Split('|');

            if (acc[0] != "0")
                tdiInfo.TaskId = Convert.ToInt32(acc[0]);
            // When the child's third part is "N", billable comes from the task itself, so "45|Y|N"
            // gives "Y". Otherwise the user's drop-down choice is used, matching LoadData, which
            // enables ddlBillable only when that part is "Y".
            tdiInfo.IsBillable = acc[2] == "N" ? acc[1] : ddlBillable.SelectedValue;
            tdiInfo.Description = txtDesc.Text;
            tdiInfo.TimeDuration = Convert.ToDouble(txtDuration.Text);
            tdiInfo.PayrollCategoryId = timesheetGroupProfile.IsShowPayroll ? Convert.ToInt32(ddlPayroll.SelectedValue) : LorriLia.Utils.Constants.NotAvailable;
            tdiInfo.TimesheetId = timesheetId;
            tdiInfo.TaskDate = Convert.ToDateTime(ddlDate.SelectedValue);
            // Used for new entries. For an edit, it is replaced with the existing entry's serial
            // number below.
            tdiInfo.SerialNumber = LorriLia.Mobile.Utils.Constants.NotAvailable;

            if (timesheetDetailId == -1)
            {
                tdiInfo.CreatedByTimestamp = System.DateTime.Now;
                tdiInfo.CreatedByUserId = SessionSettings.UserId;
                tdiInfo.ModifiedByTimestamp = System.DateTime.Now;
                tdiInfo.ModifiedByUserId = SessionSettings.UserId;
            }
            else
            {
                // Removes the old entry from the in-memory list so the rebuilt one replaces it at
                // the Add below. The break is required because changing the collection would make
                // the next foreach step throw. The did in the query string must match an entry, or
                // tdInfo stays null and the next line throws.
                foreach (TimesheetDetailInfo info in timesheetInfo.TimesheetDetails)
                {
                    if (info.TimesheetDetailId == timesheetDetailId)
                    {
                        tdInfo = info;
                        timesheetInfo.TimesheetDetails.Remove(info);
                        break;
                    }
                }
                // Carrying over the id, creator and serial number keeps the saved row tied to the
                // original entry.
                tdiInfo.TimesheetDetailId = tdInfo.TimesheetDetailId;
                tdiInfo.CreatedByTimestamp = tdInfo.CreatedByTimestamp;
                tdiInfo.CreatedByUserId = tdInfo.CreatedByUserId;
                tdiInfo.ModifiedByTimestamp = DateTime.Now;
                tdiInfo.ModifiedByUserId = SessionSettings.UserId;
                tdiInfo.SerialNumber = tdInfo.SerialNumber;
            }

            timesheetInfo.TimesheetDetails.Add(tdiInfo);

            // When IsDCAA is false, the && skips the database check entirely and isModifed is
            // false.
            bool isModifed = timesheetGroupProfile.IsDCAA && new TimesheetDB().IsTimesheetDetailModified(timesheetInfo, timesheetGroupProfile.DCAARelaxation);
            // Returning here saves nothing. The replaced entry exists only in this request's
            // timesheetInfo, and the user can add a comment and save again.
            if (isModifed && txtComments.Text.Trim().Length == 0)
            {
                string nextLine = "&nbsp; &nbsp; &nbsp; &nbsp;";
                // DCAARelaxation is used as a number of days. With 3, the message shows the range
                // from three days ago to yesterday; with 1, it shows the single date of yesterday.
                if (timesheetGroupProfile.DCAARelaxation == 0)
                    notifyMsg.Text = _ocr["Comments must be added when a timesheet is edited or time is not entered for the current date."];
                else
                {
                    if (timesheetGroupProfile.DCAARelaxation == 1)
                        notifyMsg.Text = _ocr[$"Comments must be added when a timesheet is edited. <br/ >{nextLine}DCAA relaxation is applicable on new time entries added on [ {DateTime.Now.Date.AddDays(-timesheetGroupProfile.DCAARelaxation).ToString(LorriLia.Mobile.Utils.Constants.DateFormat)} ]"];
                    else
                        notifyMsg.Text = _ocr[$"Comments must be added when a timesheet is edited. <br/ >{nextLine}DCAA relaxation is applicable on new time entries added between [ {DateTime.Now.Date.AddDays(-timesheetGroupProfile.DCAARelaxation).ToString(LorriLia.Mobile.Utils.Constants.DateFormat)} - {DateTime.Now.Date.AddDays(-1).ToString(LorriLia.Mobile.Utils.Constants.DateFormat)} ]"];
                }
                notifyMsg.Visible = true;
                // Adds a line break after the message.
                notifyMsg.Text += "<br />";
                return;
            }
            else
            {
                // A comment is attached whenever one was typed, even if the edit did not count as
                // modified.
                if (txtComments.Text.Trim().Length != 0)
                {
                    TimesheetCommentInfo tcInfo = new TimesheetCommentInfo();
                    tcInfo.Comment = txtComments.Text;
                    tcInfo.CommentDate = System.DateTime.Now;
                    tcInfo.UserId = SessionSettings.UserId;
                    tcInfo.UserName = SessionSettings.Name;
                    timesheetInfo.TimesheetComments.Add(tcInfo);
                }

                // isModifed is passed on with the timesheet and its updated entries and comments.
                timesheetDb.UpdateTimesheet(timesheetInfo, WorkflowAction.Edit, -1, 1, isModifed, SessionSettings.GetConfigureInfo());
            }

            // Reuses the cancel redirect, so after a successful save the user returns to the
            // timesheet details page.
            btnCancel_ServerClick(sender, e);
        }

        protected void btnCancel_ServerClick(object sender, System.EventArgs e)
        {
            // Falls back to stage "1" when the query string has none.
            string stageId = Request.QueryString["stageId"] == null ? "1" : Request.QueryString["stageId"];
            Response.Redirect(string.Format(_ocr.AppPath("Mobile/Timesheet/TimesheetDetails.aspx?id={0}&Ttype={1}&stageId={2}&wid={3}"),
            timesheetId, (int)Ttype, stageId, timesheetInfo.WorkflowTypeId));
        }

        /// <summary>
        /// Does nothing on postbacks, so posted selections are not overwritten by a fresh bind.
        /// </summary>
        private void LoadData()
        {
            if (!IsPostBack)
            {
                ParentChildInfo pInfo = null;

                pcParent.DataSource = pcList;
                pcParent.DataValueField = "Value";
                pcParent.DataTextField = "Text";
                pcParent.DataBind();

                DataTable dt = timesheetDb.GetTimesheetPayrolls(SessionSettings.GroupId, SessionSettings.UserId, LorriLia.Utils.Constants.NotAvailable, false).Tables[0];

                // Inserts a blank row with id -1 at the top. The payroll list then starts with an
                // empty choice, which stays selected when an entry's payroll id matches no row.
                DataRow allPayrlDataRow = dt.NewRow();
                allPayrlDataRow["id"] = -1;
                allPayrlDataRow["name"] = string.Empty;
                dt.Rows.InsertAt(allPayrlDataRow, 0);

                ddlPayroll.DataSource = dt;
                ddlPayroll.DataValueField = "id";
                ddlPayroll.DataTextField = "name";
                ddlPayroll.DataBind();

                ddlDate.Items.Clear();

                // The strict < leaves ToDate out. A range running three days past FromDate lists
                // exactly three dates.
                for (DateTime date1 = timesheetInfo.FromDate; date1 < timesheetInfo.ToDate; date1 = date1.AddDays(1))
                {
                    ListItem li = new ListItem();
                    li.Text = date1.ToString("MMM dd (ddd)");
                    // The value uses the same DateFormat that the save handler parses with
                    // Convert.ToDateTime and that the edit branch selects by.
                    li.Value = date1.ToString(LorriLia.Mobile.Utils.Constants.DateFormat);
                    ddlDate.Items.Add(li);
                }

                // For a new entry, the "0:0" parent is selected and shown as "-- Empty --". pcList
                // must contain a "0:0" node, or setting SelectedValue or reading pInfo.ChildNodes
                // throws.
                if (timesheetDetailId == -1)
                {
                    pcParent.SelectedValue = "0:0";
                    pcParent.SelectedItem.Text = "-- Empty --";

                    pInfo = pcList.Find(delegate (ParentChildInfo pi)
                    {
                        return pi.Value == "0:0";
                    });

                    pcChild.DataSource = pInfo.ChildNodes;
                    pcChild.DataValueField = "Value";
                    pcChild.DataTextField = "Text";
                    pcChild.DataBind();
                    pcChild.SelectedIndex = 0;
                }

                else
                {
                    foreach (TimesheetDetailInfo info in timesheetInfo.TimesheetDetails)
                    {
                        if (info.TimesheetDetailId == timesheetDetailId)
                        {
                            tdInfo = info;
                            break;
                        }
                    }

                    // Rebuilds the parent key from the entry. No project name and no account name
                    // gives "0:0", and an account with no project gives, for example, "12:0".
                    if (tdInfo.ProjectName == string.Empty)
                    {
                        if(tdInfo.AccountName == string.Empty)
                            pcParent.SelectedValue = "0:0";
                        else
                            pcParent.SelectedValue = tdInfo.AccountId.ToString() + ":0";
                    }
                    else
                        pcParent.SelectedValue = tdInfo.AccountId.ToString() + ":" + tdInfo.ProjectId.ToString();

                    pInfo = pcList.Find(delegate (ParentChildInfo pi)
                    {
                        return pi.Value == pcParent.SelectedValue;
                    });

                    // The null-conditional binds an empty list when no parent node has the rebuilt
                    // key.
                    pcChild.DataSource = pInfo?.ChildNodes;
                    pcChild.DataValueField = "Value";
                    pcChild.DataTextField = "Text";
                    pcChild.DataBind();

                    if (pInfo != null && pInfo.ChildNodes.Count > 0)
                    {
                        var pChildInfo = pInfo.ChildNodes.Find(delegate (ParentChildInfo pi)
                        {
                            // The task is matched by its display text rather than its id. When no
                            // text matches, the first task is selected.
                            return pi.Text == tdInfo.TaskName;
                        });

                        if (pChildInfo != null)
                        {
                            pcChild.SelectedValue = pChildInfo.Value;
                            pcChild.SelectedItem.Text = pChildInfo.Text;
                        }
                        else
                            pcChild.SelectedIndex = 0;
                    }
                    else
                    {
                        pcChild.SelectedIndex = 0;
                    }

                    // If the stored payroll id is not in the list, the blank first row stays
                    // selected.
                    ListItem li = ddlPayroll.Items.FindByValue(tdInfo.PayrollCategoryId.ToString());

                    if (li != null)
                    {
                        li.Selected = true;
                    }

                    string[] data = pcChild.SelectedValue.Split('|');

                    // Requires at least three parts so that a child value without the flag leaves
                    // the billable choice disabled.
                    ddlBillable.Enabled = data.Length > 2 && data[2] == "Y";
                    ddlBillable.SelectedValue = tdInfo.IsBillable;

                    // Pads the duration to show decimals: 2 becomes "2.0", 1.5 becomes "1.50", and
                    // 1.25 is left as it is.
                    string tempDuration = tdInfo.TimeDuration.ToString();

                    if (!tempDuration.Contains("."))
                        tempDuration = tempDuration + ".0";
                    else if (tempDuration.Split('.')[1].Length == 1)
                        tempDuration = tempDuration + "0";

                    txtDuration.Text = tempDuration;
                    txtDesc.Text = tdInfo.Description;
                    ddlDate.SelectedValue = tdInfo.TaskDate.ToString(LorriLia.Mobile.Utils.Constants.DateFormat);

                }
            }
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent wires the Load, PreRender and button handlers before base.OnInit, so
        /// they are attached before those events fire.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new EventHandler(Page_PreRender);
            btnSave.ServerClick += new System.EventHandler(btnSave_ServerClick);
            btnBottomSave.ServerClick += new System.EventHandler(btnSave_ServerClick);
            btnCancel.ServerClick += new System.EventHandler(btnCancel_ServerClick);
            btnBottomCancel.ServerClick += new System.EventHandler(btnCancel_ServerClick);

        }
        #endregion
    }
}
