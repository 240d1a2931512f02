/*
 * Home-page dock control that lists completed timesheet or expense submissions from the current
 * session's group and user inbox, sorted by submitter ascending, up to MaximumRow rows.
 * ApplicationId chooses between expense and timesheet mode, so it must be set before Load. The
 * list is fetched and bound only on the first request, not on postbacks. An empty result shows a
 * localized "none" message and hides the view-all link. Otherwise the repeater is bound, and its
 * markup calls the protected helpers to format each row's link, name, week date and total.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.TE;
using LorriLia.Utils;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public class Inbox : DockBase
    {
        public int ApplicationId;
        protected Literal litNothing;
        protected Repeater rpt;
        protected HyperLink hypViewAll;
        protected Literal litNoEntry;
        public int MaximumRow = 5;
        private OCResources ocr = new OCResources();

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                // Any ApplicationId other than e_Expense is queried as TimesheetExpense.
                // MaximumRow caps how many rows come back.
                DataSet ds = new CommonDB().GetInBoxOutBoxList(false, TESubmissionStatus.Complete, TESortType.Submittor, OCSortDirection.Ascending, false,
                    SessionSettings.GroupId, SessionSettings.UserId, ApplicationId == (int)ApplicationType.e_Expense?ApplicationType.e_Expense: ApplicationType.TimesheetExpense, 60, MaximumRow);
                if (ds.Tables[0].Rows.Count == 0)
                {
                    // The message text follows the same expense-or-timesheet choice as the query
                    // above.
                    litNoEntry.Text = ApplicationId == (int)ApplicationType.e_Expense ? ocr["[No Expense(s)]"] : ocr["[No Timesheet(s)]"];
                    litNoEntry.Visible = true;
                    hypViewAll.Visible = false;
                }
                else
                {
                    litNoEntry.Visible = false;
                    hypViewAll.Visible = true;
                    // The view-all link points to the full in/out box page and is shown only when
                    // at least one row exists.
                    hypViewAll.NavigateUrl = ocr.AppPath("te/timesheet/inoutbox.aspx");
                    rpt.DataSource = ds.Tables[0];
                    rpt.DataBind();
                }
            }
        }

        /// <summary>
        /// Builds a row's edit link from its type code: "E" opens the expense editor, "T" the
        /// timesheet editor, and any other code gives an empty string. o2, o3 and o4 go into the
        /// id, sid and wid query values in that order.
        /// </summary>
        protected string getDetailsButtonNavigateUrl(object o1, object o2, object o3, object o4)
        {
            if (o1.ToString() == "E")
                return ocr.AppPath(String.Format("te/expense/editExpense.aspx?id={0}&sid={1}&wid={2}", o2, o3, o4));
            else if (o1.ToString() == "T")
                return ocr.AppPath(String.Format("te/timesheet/editTimesheet.aspx?id={0}&sid={1}&wid={2}", o2, o3, o4));
            return string.Empty;
        }

        protected string GetName(object oLastName, object oFirstName)
        {
            return OCConvert.ToFullName((string)oLastName, (string)oFirstName);
        }

        protected string GetWeekStartingDate(object o)
        {
            return Convert.ToDateTime(o).ToString(DateTimeConst.MediumDateFormat);
        }

        protected string GetTotal(object total, object currencyCode)
        {
            string s;
            // Totals are formatted by mode: timesheet totals depend on the group's profile,
            // expense totals on the currency code.
            double t = Convert.ToDouble(total);
            if (ApplicationId == (int)ApplicationType.TimesheetExpense)
            {
                // The group profile is loaded again on each call, and this helper runs once per
                // bound row.
                TimesheetGroupProfile tmp = new ProfileDB().GetTimesheetGroupProfile(SessionSettings.GroupId);
                if (tmp.IsColonBased)
                {
                    int n1 = (int)t;
                    // The fractional hours become minutes, e.g. t = 7.5 gives n1 = 7 and n2 = 30,
                    // shown as "07:30".
                    int n2 = Convert.ToInt32((t - n1) * 60.00);
                    return String.Format("{0,0:D2}:{1,0:D2}", n1, n2);
                }
                else
                    return (String.Format("{0,02:N2}", t));
            }
            else
            {
                s = t.ToString("N2");
                // The amount is formatted with two decimals and culture grouping. An empty
                // currency code returns just the number, e.g. "1,234.50"; otherwise the code
                // follows after a space.
                return (string)currencyCode == string.Empty ? s : s + " " + (string)currencyCode;
            }
        }
        
        protected override void OnInit(EventArgs e)
        {
            // The handlers must be attached before base.OnInit raises Init, or Page_Init would not
            // run.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += this.Page_Load;
            this.Init += this.Page_Init;
        }
    }
}
