/*
 * Renders a read-only print preview of one timesheet, chosen by the "tid" query value. Page_Init
 * loads the timesheet, the group profile and the payroll categories, fills the header labels, then
 * binds the repeaters. The top repeater has one row per task line with a column per day, and the
 * bottom repeater lists every entry in date order. The item handlers read the fields that
 * Page_Init set (ti, apci, isPayrollVisible, IsColon, noOfDays), so those values must be loaded
 * before DataBind is called. Attachment links download their document on postback, and Page_Load
 * runs a URL security check for users who are not admins.
 */
using System;
using System.Data;
using System.Collections;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Framework.Workflow;
using LorriLia.DBLayer.TE;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.General.Timesheet;
using LorriLia.Component.Web.UI;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.TE.Timesheet
{
    public partial class TimesheetPreview : OCBase
    {
        protected TimesheetDB tdb = null;
        protected UserPayrollInfo upi;
        protected OCResources ocr;
        /// <summary>
        /// Set from the "tid" query value in Page_Init. Convert.ToInt32 gives 0 when the value is
        /// absent and throws if it is not numeric.
        /// </summary>
        protected int TimesheetId = Constants.NotAvailable;
        protected PayrollCategoryInfo[] apci;
        protected GroupTimesheetTaskInfo ttmi = null;
        protected TimesheetInfo ti = null;
        protected LorriLia.BusinessLayer.Framework.Profile.TimesheetGroupProfile profileInfo;
        protected string docIdListStr = string.Empty;
        protected bool isPayrollVisible;
        /// <summary>
        /// Inclusive day count plus one, derived from the timesheet's exclusive ToDate;
        /// ProcessDates emits one fewer date than this.
        /// </summary>
        private int noOfDays = 0;
        /// <summary>
        /// Running day offset used by ProcessDates; it starts at 0 and is advanced for each date
        /// added, never reset.
        /// </summary>
        private int days = 0;
        /// <summary>
        /// Profile flag selecting colon-style durations in GetDuration; it must be set before any
        /// duration is formatted.
        /// </summary>
        private bool IsColon;

        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            tdb = new TimesheetDB();
            // "bu" carries a Base64-encoded return URL; without it the cancel button closes this
            // popup window and refocuses its opener instead.
            String strbu = Request.QueryString["bu"];
            if (string.IsNullOrEmpty(strbu))
            {
                hypCancel.Visible = true; hypCancel1.Visible = false;
                hypCancel.NavigateUrl = "javascript:{if (opener != null)opener.focus();self.close();}";
            }
            else
            {
                hypCancel.Visible = false; hypCancel1.Visible = true;
                hypCancel1.NavigateUrl = LorriLia.Utils.BaseConversion.FromBase64String(strbu, true);
            }
            upi = new UserInfoDB().GetUserPayrollInfo(SessionSettings.UserId);

            TimesheetId = Convert.ToInt32(Request.QueryString["tid"]);
            rowComments.Visible = true;

            
            // The timesheet must be loaded first: its id, dates, details and totals feed every
            // later step.
            ti = tdb.GetTimesheetInfo(TimesheetId, null, true);
            ctrlTimeOffList.TimeOffInfos = ti.TimeOffList;
            ctrlTimeOffList.IsPrintPreview = true;

            profileInfo = new ProfileDB().GetTimesheetGroupProfile(SessionSettings.GroupId);
            ttmi = tdb.GetTimesheetTasksInfo(SessionSettings.GroupId, profileInfo, ti.TimesheetId);

            isPayrollVisible = profileInfo.IsShowPayroll;
            // Read before the totals below because GetDuration checks IsColon.
            IsColon = profileInfo.IsColonBased;

            UserInfo ui = new UserInfoDB().GetUserInfo(ti.UserId);

            lblDesignation.Text = HttpUtility.HtmlEncode(ui.WorkTitle);
            lblOrganization.Text = HttpUtility.HtmlEncode(ui.Organization);

            lblUserName.Text = HttpUtility.HtmlEncode(ti.UserName);
            ((PopupMaster)Master).Title = ti.UserName;
            lblGroupName.Text = HttpUtility.HtmlEncode(ti.GroupName);
            lblFromDate.Text = ti.FromDate.ToString(DateTimeConst.MediumDateFormat);
            // ToDate is exclusive, so the last shown day is one earlier; e.g. From Jan 1, To Jan 8
            // shows Jan 7, and noOfDays becomes 8.
            lblToDate.Text = ti.ToDate.AddDays(-1).ToString(DateTimeConst.MediumDateFormat);
            noOfDays = ti.ToDate.Subtract(ti.FromDate).Days + 1;
           
            lblBillableAmount.Text = GetDuration(ti.GetBillableTimeDuration());
            lblNonBillableAmount.Text = GetDuration(ti.GetNonBillableTimeDuration());
            lblGrandTotal.Text = GetDuration(ti.GetTimeDurationTotal());

            if (ti.WorkflowHistory != null && ti.WorkflowHistory.Count > 0)
            {
                // Only the first history entry is shown as the last action.
                WorkflowHistoryInfo hin = (WorkflowHistoryInfo)ti.WorkflowHistory[0];
                lblLastAction.Text = HttpUtility.HtmlEncode(string.Format("{0} ({1} - {2})", hin.Action, hin.Name, hin.ActionTimestamp.ToString(DateTimeConst.MediumDateTimeFormat)));
            }

            // Loaded before the repeaters bind, because GetPayrollString searches this array for
            // each row.
            apci = new CommonDB().GetPayrollList(SessionSettings.GroupId, SessionSettings.UserId, Constants.NotAvailable);

            litComments.Text = GetComments();
            HtmlGenericControl body = (HtmlGenericControl)(this.Page.Master.FindControl("Body"));
            // Clears the master page body's background image so the preview prints plain.
            body.Style.Add("background-image", "url(\"\")");
            // Bind Details
            rptTimesheetDetails.DataSource = ProcessDetailsArrayList();
            rptTimesheetDetails.DataBind();
            rptBottom.DataSource = ProcessDetailsOrderedByDate();
            rptBottom.DataBind();

            DataTable dataTable = AttachmentSource();
            if (dataTable.Rows.Count > 0)
            {
                rptAttachmentHeading.Visible = true;
                rptAttachments.DataSource = dataTable;
                rptAttachments.DataBind();
            }
        }

        #region Private Methods
        /// <summary>
        /// Formats hours as "n2" by default (1.5 becomes "1.50"); when the profile is colon based,
        /// OCDateTime.GetDurationColon produces the text instead.
        /// </summary>
        private string GetDuration(double duration)
        {
            string strValue = duration.ToString("n2");
            if (IsColon)
            {

                strValue = OCDateTime.GetDurationColon(duration);
            }
            return strValue;
        }
        /// <summary>
        /// Method to get the Data for Document Name, User Name & Last Modified for Attachments grid
        /// </summary>
        /// <returns></returns>
        private DataTable AttachmentSource()
        {
            DocumentDB documentDB = new DocumentDB();

            // Stores the document id list in docIdListStr, which GetAttachedDocs then resolves to
            // the attachment rows; only the first table of the result is used.
            docIdListStr = documentDB.GetItemDocs(TimesheetId, 8, 1);

            return documentDB.GetAttachedDocs(docIdListStr, true, SessionSettings.GetConfigureInfo()).Tables[0];
        }
        #endregion       

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Admins skip the check; for everyone else CheckUrlSecurity is run against this
            // timesheet id for the current user.
            if (!SessionSettings.IsAdmin)
            {
                LorriLia.DBLayer.Security.SecurityObjectDB sodb = new LorriLia.DBLayer.Security.SecurityObjectDB();
                sodb.CheckUrlSecurity(LorriLia.BusinessLayer.BusinessConstants.ObjectType.Timesheet, SessionSettings.GetConfigureInfo(), TimesheetId, SessionSettings.UserId, false);
            }
        }        

        /// <summary>
        /// Builds raw HTML for the comments literal: each entry shows an italic date, the comment
        /// and the author's name, and ends with a line break.
        /// </summary>
        protected string GetComments()
        {
            List<TimesheetCommentInfo> arrComment = new TimesheetDB().GetTimesheetInfoComments(ti.TimesheetId, true);

            StringBuilder sbComments = new StringBuilder();

            // Walks the list from the end, so comments appear in reverse of the order in which
            // they are returned.
            for (int i = arrComment.Count - 1; i >= 0; i--)
            {
                TimesheetCommentInfo tmInfo = arrComment[i];
                sbComments.Append("<i>");
                sbComments.Append(tmInfo.CommentDate.ToString(Utils.DateTimeConst.MediumDateTimeFormat));
                sbComments.Append("</i>: ");
                // Comment and user name are HTML-encoded; only the markup added here is emitted
                // raw.
                sbComments.Append(HttpUtility.HtmlEncode(tmInfo.Comment));
                sbComments.Append(" (");
                sbComments.Append(HttpUtility.HtmlEncode(tmInfo.UserName));
                sbComments.Append(")");
                sbComments.Append("<br/>");
            }

            return sbComments.ToString();
        }

        /// <summary>
        /// Returns an empty string for NotAvailable or for an id not found in apci; if several
        /// categories share the id, the last match wins.
        /// </summary>
        protected string GetPayrollString(int payrollId)
        {
            string ps = string.Empty;

            if (payrollId != Utils.Constants.NotAvailable)
            {
                foreach (PayrollCategoryInfo pci in apci)
                {
                    if (pci.PayrollCategoryId == payrollId)
                    {
                        ps = pci.PayrollFullName;
                    }
                }
            }
            return ps;
        }

        /// <summary>
        /// Shared by both repeaters to put localized text into the "Service Item" and
        /// "Account/Project" header labels.
        /// </summary>
        protected void OnTimesheetDetailsItemCreated(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Header)
            {
                Label lblTask = (Label)e.Item.FindControl("lblTask");
                lblTask.Text = ocr["Service Item"];

                lblTask = (Label)e.Item.FindControl("lblAcntProject");
                lblTask.Text = ocr["Account/Project"];
            }
        }

        protected void OnTimesheetDetailsItemDataBound(object sender, RepeaterItemEventArgs e)
        {

            TimesheetDetailInfo tdi = (TimesheetDetailInfo)e.Item.DataItem;
            // The header row binds the inner date repeater that forms the day columns, and it
            // hides the payroll header cell when payroll is off.
            if (e.Item.ItemType == ListItemType.Header)
            {

                Repeater rptInner = (Repeater)e.Item.FindControl("rptInner");
                if (!isPayrollVisible)
                {
                    HtmlTableCell tdPayroll = (HtmlTableCell)e.Item.FindControl("TDpayColumn");
                    tdPayroll.Visible = false;
                }

                rptInner.ItemDataBound += new RepeaterItemEventHandler(OnInnerItemDataBound);
                rptInner.DataSource = ProcessDates();
                rptInner.DataBind();
            }

            // Each data row binds its own hours repeater, giving one cell per day that lines up
            // with the header dates.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Repeater rptInHrs = (Repeater)e.Item.FindControl("rptInnerHours");
                rptInHrs.ItemDataBound += new RepeaterItemEventHandler(OnInnerHoursItemDataBound);
                rptInHrs.DataSource = ProcessDuration(tdi);
                rptInHrs.DataBind();

                if (tdi != null)
                {
                    Label lblTaskName = (Label)e.Item.FindControl("lblTaskName");
                    lblTaskName.Text = HttpUtility.HtmlEncode(tdi.TaskName);

                    Label lblAcntProj = (Label)e.Item.FindControl("lblAcntProjectName");
                    // Shows "Account" alone when there is no project, otherwise "Account/Project".
                    lblAcntProj.Text = HttpUtility.HtmlEncode(string.IsNullOrEmpty(tdi.ProjectName) ? string.Format("{0}", tdi.AccountName) : string.Format("{0}/{1}", tdi.AccountName, tdi.ProjectName));

                    if (isPayrollVisible)
                    {
                        Label lblPayroll = (Label)e.Item.FindControl("lblPayrollValue");
                        lblPayroll.Text = GetPayrollString(tdi.PayrollCategoryId);
                    }
                    else
                    {
                        HtmlTableCell tdPayroll = (HtmlTableCell)e.Item.FindControl("TDpayValue");
                        tdPayroll.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the first detail of each run of equal serial numbers, giving one row per task
        /// line; this relies on details being grouped by serial number. A leading detail with
        /// serial number 0 is skipped because it matches the starting value.
        /// </summary>
        private ArrayList ProcessDetailsArrayList()
        {
            ArrayList arrlst = new ArrayList();
            int serialNo = 0;
            foreach (TimesheetDetailInfo tdi in ti.TimesheetDetails)
            {
                if (serialNo != tdi.SerialNumber)
                {
                    arrlst.Add(tdi);
                }
                serialNo = tdi.SerialNumber;
            }
            return arrlst;
        }

        /// <summary>
        /// Regroups all details day by day from FromDate up to, but not including, ToDate, keeping
        /// list order within each day. TaskDate must equal the day exactly, so entries outside the
        /// range or with a time part are left out.
        /// </summary>
        private ArrayList ProcessDetailsOrderedByDate()
        {
            ArrayList arrlst = new ArrayList();

            DateTime dateStart = ti.FromDate;
            DateTime dateEnd = ti.ToDate;

            for (DateTime date = dateStart; date < dateEnd; date = date.AddDays(1))
            {
                foreach (TimesheetDetailInfo tdi in ti.TimesheetDetails)
                {
                    if (tdi.TaskDate.Equals(date))
                        arrlst.Add(tdi);
                }
            }
            return arrlst;
        }

        /// <summary>
        /// Yields noOfDays - 1 dates, one per column; e.g. From Jan 1, To Jan 8 gives noOfDays 8
        /// and seven dates, Jan 1 to Jan 7.
        /// </summary>
        private ArrayList ProcessDates()
        {
            ArrayList arrlst = new ArrayList(noOfDays);
            for (int i = 0; i < noOfDays - 1; i++)
            {
                arrlst.Add(ti.FromDate.AddDays(days++));
            }

            return arrlst;
        }

        protected void OnInnerItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Label lbl = (Label)e.Item.FindControl("lblDate");
                // Two-line column header, e.g. "Jan 07<br/>(Mon)".
                lbl.Text = ((DateTime)e.Item.DataItem).ToString("MMM dd") + "<br/>(" + ((DateTime)e.Item.DataItem).ToString("ddd") + ")";
            }
        }

        protected void OnInnerHoursItemDataBound(object sender, RepeaterItemEventArgs e)
        {

            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Label lbl = (Label)e.Item.FindControl("lblHrs");
                string strDuration = e.Item.DataItem.ToString();
                // Days without an entry come through as "", so the label keeps its default text.
                if (strDuration == string.Empty) return;
                double duration = Convert.ToDouble(strDuration);
                lbl.Text = GetDuration(duration);
            }
        }

        /// <summary>
        /// For each day in [FromDate, ToDate) it takes the first detail with this row's serial
        /// number on that day and formats its hours as "n2". Days with no entry get "", so the list
        /// stays aligned with the date columns from ProcessDates.
        /// </summary>
        private ArrayList ProcessDuration(TimesheetDetailInfo tdi)
        {
            ArrayList arrlst = new ArrayList();

            DateTime dateStart = ti.FromDate;
            DateTime dateEnd = ti.ToDate;

            for (DateTime date = dateStart; date < dateEnd; date = date.AddDays(1))
            {
                string strDuration = "";
                foreach (TimesheetDetailInfo tdinfo in ti.TimesheetDetails)
                {
                    if (tdinfo.SerialNumber.Equals(tdi.SerialNumber))
                    {
                        
                        if (date.Equals(tdinfo.TaskDate))
                        {
                            strDuration = tdinfo.TimeDuration.ToString("n2");
                            break;
                        }
                    }
                }
                arrlst.Add(strDuration);
            }
            return arrlst;
        }

        protected void on_rptBottom_dataBound(object sender, System.Web.UI.WebControls.RepeaterItemEventArgs e)
        {
            TimesheetDetailInfo tdi = (TimesheetDetailInfo)e.Item.DataItem;

            if (e.Item.ItemType == ListItemType.Header)
            {
                if (!isPayrollVisible)
                {
                    HtmlTableCell tdPayroll = (HtmlTableCell)e.Item.FindControl("TDpayColumn");
                    tdPayroll.Visible = false;
                }
            }

            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                // Description and names are HTML-encoded, and the date uses the medium format.
                Label lbl = (Label)e.Item.FindControl("lblTimesheetDetails");
                lbl.Text = HttpUtility.HtmlEncode(tdi.Description);

                lbl = (Label)e.Item.FindControl("lblTaskDate");
                lbl.Text = tdi.TaskDate.ToString(DateTimeConst.MediumDateFormat);

                lbl = (Label)e.Item.FindControl("lblHoursValue");
                // The hours are rounded through "N2" before GetDuration, so 1.256 is shown from
                // 1.26.
                string duration = tdi.TimeDuration.ToString("N2");
                if (duration == string.Empty)
                    return;
                double d = Convert.ToDouble(duration);
                lbl.Text = GetDuration(d);
                lbl = (Label)e.Item.FindControl("lblTaskName");
                lbl.Text = HttpUtility.HtmlEncode(tdi.TaskName);

                lbl = (Label)e.Item.FindControl("lblAcntProjectName");
                lbl.Text = HttpUtility.HtmlEncode(string.IsNullOrEmpty(tdi.ProjectName) ? string.Format("{0}", tdi.AccountName) : string.Format("{0}/{1}", tdi.AccountName, tdi.ProjectName));

                if (isPayrollVisible)
                {
                    Label lblPayroll = (Label)e.Item.FindControl("lblPayrollValue");
                    lblPayroll.Text = GetPayrollString(tdi.PayrollCategoryId);
                }
                else
                {
                    HtmlTableCell tdPayroll = (HtmlTableCell)e.Item.FindControl("TDpayValue");
                    tdPayroll.Visible = false;
                }

                lbl = (Label)e.Item.FindControl("lblIsBillable");
                // IsBillable is a flag string; only "Y" shows "Yes".
                lbl.Text = (tdi.IsBillable == "Y") ? "Yes" : "No";
            }
        }

        protected void rptAttachments_ItemDataBound(object sender, System.Web.UI.WebControls.RepeaterItemEventArgs e)
        {
            DataRowView rowView = (DataRowView)e.Item.DataItem;
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                DataRow row = rowView.Row;

                LinkButton hypFile = (LinkButton)e.Item.FindControl("hypFileVal");
                hypFile.Text = HttpUtility.HtmlEncode(row["documentName"].ToString());
                // The control ID is set to the document id so hypfile_Command can read it back
                // from the sender.
                hypFile.ID = row["documentId"].ToString();
                hypFile.Command += new CommandEventHandler(hypfile_Command);

                Label lblCreatedbyVal = (Label)e.Item.FindControl("lblCreatedByVal");
                lblCreatedbyVal.Text = HttpUtility.HtmlEncode(row["createdByUser"].ToString());

                Label lblModified = (Label)e.Item.FindControl("lblModifiedVal");
                lblModified.Text = row["lastModifiedTimestamp"].ToString();
            }
        }

        protected void hypfile_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            LinkButton link = (LinkButton)sender;

            DocumentDB documentDB = new DocumentDB();
            // Looks up the document by the id stored in the clicked link's ID.
            DocumentInfo documentInfo = documentDB.GetDocumentInfo(Convert.ToInt32(link.ID));

            ReturnStatus retStatus = LorriLia.Utils.UpDownLoad.DownloadFile(documentInfo.DocumentName, documentInfo.DocumentPath);

            // When the download fails, the localized message with the encoded file name is shown;
            // otherwise any earlier message is hidden.
            if (retStatus == ReturnStatus.Failed)
            {
                lblDocumentErrorMsg.Text = ocr["Error - Download File failed: "] + HttpUtility.HtmlEncode(documentInfo.DocumentName) + "<br/>";
                lblDocumentErrorMsg.Visible = true;
            }
            else
            {
                lblDocumentErrorMsg.Visible = false;
            }
        }
        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached before base.OnInit raises Init, so Page_Init is subscribed in
            // time to run.
            InitializeComponent();
            base.OnInit(e);
        }
        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
            rptTimesheetDetails.ItemCreated += new RepeaterItemEventHandler(OnTimesheetDetailsItemCreated);
            rptTimesheetDetails.ItemDataBound += new RepeaterItemEventHandler(OnTimesheetDetailsItemDataBound);
            rptBottom.ItemCreated += new RepeaterItemEventHandler(OnTimesheetDetailsItemCreated);
            rptBottom.ItemDataBound += new RepeaterItemEventHandler(on_rptBottom_dataBound);
            rptAttachments.ItemDataBound += new RepeaterItemEventHandler(rptAttachments_ItemDataBound);
        }
    }
}
