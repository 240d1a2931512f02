/*
 * Shows one pay period of punch times for a member in the EditCtrl grid and saves edits back.
 * Page_Init picks the member, read-only state and period from the session and the query string,
 * then loads the punch rows into the grid control before it loads. Page_Load fills the history
 * list when the punch-clock profile allows it. Saving checks every punched day before writing any,
 * and changing the period or member reloads the page with both choices in the query string.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.TE;
using LorriLia.BusinessLayer.TE.PunchClock;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.TE.PunchClock
{
    public partial class Edit : OCBase
    {
        /// <summary>
        /// Timesheet profile of the session's group; supplies the week start day and how many
        /// periods the period list offers.
        /// </summary>
        protected TimesheetGroupProfile pInfos;

        /// <summary>
        /// Punch-clock profile of the session's group; decides whether members may edit and whether
        /// history is shown.
        /// </summary>
        private PunchClockGroupProfile prof;

        /// <summary>
        /// Starts as the session user; an admin's usid query value replaces it.
        /// </summary>
        private int userId;
        protected UserPayrollInfo upi;

        protected DateTime selectedWeekStartDate = DateTime.MinValue;
        protected DateTime startWeekDate;

        /// <summary>
        /// Defaults passed by ref to GetPunchRows, which can overwrite them before they go to the
        /// grid control.
        /// </summary>
        private int punchLimit = 3;
        private bool isBreak = true;
        private bool isReadOnly = true;
        protected LorriLia.UserControl.Notify notifyMsg;

        /// <summary>
        /// Done in Init so the grid control has its user, rows and limits before its own Load runs.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            userId = SessionSettings.UserId;

            prof = new ProfileDB().GetPunchClockGroupProfile(SessionSettings.GroupId);
            // Editing is allowed for admins or when the profile lets members edit. With bool
            // operands, | gives the same result as ||.
            isReadOnly = !(SessionSettings.IsAdmin | prof.IsAllowMemberEdit);
            if (SessionSettings.IsAdmin)
            {
                ddlUsers.Visible = true;
                lblUserName.Visible = false;
                ListItem item = null;
                // The member list is read on every request but only bound on the first, where it
                // preselects the session user.
                List<UserInfo> ui = new UserDB().GetMembersList(userId);
                if (!IsPostBack)
                {
                    ddlUsers.Items.Clear();
                    foreach (UserInfo item1 in ui)
                    {
                        item = new ListItem(item1.ShowFullName(SortByName.LastName), item1.UserId.ToString());
                        item.Selected = (userId.ToString() == item.Value);
                        ddlUsers.Items.Add(item);
                    }
                }
                // Only admins reach this. A usid value selects the member; a non-numeric value
                // makes Convert.ToInt32 throw.
                if (!string.IsNullOrEmpty(Request.QueryString["usid"]))
                {
                    userId = Convert.ToInt32(Request.QueryString["usid"]);
                    ddlUsers.SelectedValue = userId.ToString();
                }
            }
            else
            {
                ddlUsers.Visible = false;
                lblUserName.Visible = true;
                lblUserName.Text = SessionSettings.Name;
            }

            edit.UserId = userId;
            edit.IsReadOnly = isReadOnly;

            // Read-only viewers get no save button.
            if (isReadOnly) btnSave.Visible = false;

            pInfos = new ProfileDB().GetTimesheetGroupProfile(SessionSettings.GroupId);
            upi = new UserInfoDB().GetUserPayrollInfo(userId);
            startWeekDate = BusinessLayer.Utility.GetStartDate(DateTime.Now, pInfos.WeekStartDay, upi.PayrollStartDate, upi.TimesheetPeriod);

            // Kept in ViewState and cast back to int where the punch rows and history are read.
            ViewState["numDays"] = BusinessLayer.Utility.GetNumDays(startWeekDate, upi.TimesheetPeriod);

            // Text and value are both the "Desc" column, which the ParseExact below expects in
            // MediumDateFormat.
            ddlWeekStarting.DataSource = LorriLia.BusinessLayer.Utility
                .GetPeriodStartDates(upi.TimesheetPeriod, DateTime.Now,
                                    pInfos.WeekStartDay, upi.PayrollStartDate,
                                    pInfos.NumberOfStartingPeriodForward, pInfos.NumberOfStartingPeriodBackward).DefaultView;
            ddlWeekStarting.DataTextField = "Desc";
            ddlWeekStarting.DataValueField = "Desc";
            ddlWeekStarting.DataBind();

            // Without an index, the period containing today is selected by its formatted start
            // date. If that text is not in the list, FindByValue returns null and the Selected
            // assignment throws.
            if (string.IsNullOrEmpty(Request.QueryString["index"]))
            {
                ddlWeekStarting.SelectedIndex = -1;
                ddlWeekStarting.Items.FindByValue(startWeekDate.ToString(DateTimeConst.MediumDateFormat)).Selected = true;
            }
            else
            {
                ddlWeekStarting.SelectedIndex = Convert.ToInt32(Request.QueryString["index"]);
            }

            // Parsed with the current culture from the selected item's value.
            selectedWeekStartDate = DateTime.ParseExact(ddlWeekStarting.Items[ddlWeekStarting.SelectedIndex].Value, DateTimeConst.MediumDateFormat, System.Globalization.CultureInfo.CurrentCulture);

            edit.PunchDayInfos = new PunchDB().GetPunchRows(userId, selectedWeekStartDate,
                                        (int)ViewState["numDays"], ref punchLimit, ref isBreak);
            edit.PunchLimit = punchLimit;
            edit.IsBreak = isBreak;
            edit.StartWeekDate = startWeekDate;

        }

        /// <summary>
        /// History covers the selected period's start date through that start plus numDays.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            AccountInfo accountInfo = new AccountDB().GetAccountInfo(SessionSettings.AccountId, false);
            siteheader.Text = accountInfo.SiteHeader;
            if (prof.IsShowHistory)
            {
                rwHistoryInfo.Visible = true;

                rptHistory.DataSource = new PunchDB().GetPunchHistory(userId, selectedWeekStartDate, selectedWeekStartDate.AddDays((int)ViewState["numDays"]));
                rptHistory.DataBind();
            }
            else
            {
                rwHistoryInfo.Visible = false;
            }
        }

        /// <summary>
        /// Builds one history line as "modified time: notes (for punch date by full name)", with
        /// the name in first-name-first order.
        /// </summary>
        protected string GetHistoryLine(string firstName, string lastName, DateTime punchDate, DateTime modifiedDateTime, string notes)
        {
            StringBuilder buf = new StringBuilder();
            buf.Append(modifiedDateTime.ToString(DateTimeConst.MediumDateTimeFormat));
            buf.Append(": ");
            buf.Append(notes);
            buf.Append(" (for ");
            buf.Append(punchDate.ToString(DateTimeConst.MediumDateFormat));
            buf.Append(" by ");
            buf.Append(OCConvert.ToFullName(lastName, firstName, SortByName.FirstName));
            buf.Append(")");
            return buf.ToString();
        }

        /// <summary>
        /// Save punch entries
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ButtonClick(object sender, EventArgs e)
        {
            PunchDayInfo[] rows = edit.GetPunchScreenInfo();
            List<PunchDayInfo> toSave = new List<PunchDayInfo>();
            foreach (PunchDayInfo row in rows)
            {
                // Days with no punches are skipped. Every pair's out time must be missing or not
                // earlier than its in time. The first bad row stops the save before any row is
                // saved.
                if (row.IsNotPunched())
                    continue;
                if (((row.PunchTime1.OutTime == Constants.NotAvailable || row.PunchTime1.OutTime >= row.PunchTime1.InTime)) &&
                    ((row.PunchTime2.OutTime == Constants.NotAvailable || row.PunchTime2.OutTime >= row.PunchTime2.InTime)) &&
                    ((row.PunchTime3.OutTime == Constants.NotAvailable || row.PunchTime3.OutTime >= row.PunchTime3.InTime)) &&
                    ((row.PunchTime4.OutTime == Constants.NotAvailable || row.PunchTime4.OutTime >= row.PunchTime4.InTime)))
                {
                    toSave.Add(row);
                }
                else
                {
                    notifyMsg.Text = "Out time should be greater than In time";
                    notifyMsg.Visible = true;
                    return;
                }

            }
            // Reached only after every punched day passed the check, and each row is then saved
            // with its own SetPunchDay call.
            foreach (PunchDayInfo row in toSave)
            {
                new PunchDB().SetPunchDay(row, SessionSettings.GetConfigureInfo());
            }
            Response.Redirect("default.aspx");
        }

        protected void ButtonCancelClick(object sender, EventArgs e)
        {
            Response.Redirect("default.aspx");
        }

        /// <summary>
        /// The new period index and the selected member travel in the query string, so Page_Init
        /// rebuilds the page from them.
        /// </summary>
        protected void IndexChanged(object sender, EventArgs e)
        {
            Response.Redirect(string.Format("Edit.aspx?index={0}&usid={1}", ddlWeekStarting.SelectedIndex.ToString(), ddlUsers.SelectedValue));
        }

        /// <summary>
        /// Builds the same URL as IndexChanged, so changing the member keeps the selected period
        /// index.
        /// </summary>
        protected void UserChanged(object sender, EventArgs e)
        {
            Response.Redirect(string.Format("Edit.aspx?index={0}&usid={1}", ddlWeekStarting.SelectedIndex.ToString(), ddlUsers.SelectedValue));
        }

        /// <summary>
        /// Handlers are attached before base.OnInit raises Init, so Page_Init runs in the same
        /// request.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            ddlUsers.SelectedIndexChanged += new EventHandler(UserChanged);
            ddlWeekStarting.SelectedIndexChanged += new EventHandler(IndexChanged);
            btnCancel.Click += new EventHandler(ButtonCancelClick);
            btnSave.Click += new EventHandler(ButtonClick);
        }
    }
}
