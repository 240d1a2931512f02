/*
 * Shows a short inbox of expense or timesheet entries for the current user and group in a
 * repeater. It picks expenses when ApplicationId is 7 and timesheets otherwise. Page_Load queries
 * the list only on the first request, and the repeater's templates call the URL, name, date and
 * total helpers for each row. Page_Init, attached in OnInit, must run first because every step
 * reads the resource object.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.TE;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.OfficePortal.HomePage.Timesheets
{
    public class Inbox : ZenreNoPartBase
    {
        /// <summary>
        /// Left at 0 unless set from outside, which selects the timesheet branch in Page_Load.
        /// </summary>
        public int ApplicationId;
        /// <summary>
        /// Passed as the last argument of the list query, after the 60-day age.
        /// </summary>
        public int MaximumRow = 5;
        OCResources ocr;
        protected Literal litNothing;
        protected Repeater rpt;
        protected HyperLink hypViewAll;
        protected Literal litNoEntry;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                CommonDB cDB = new CommonDB();
                DataSet ds = cDB.GetInBoxOutBoxList(
                    false, 
                    "I", 
                    TESortType.Date,
                    OCSortDirection.Descending,
                    false,
                    SessionSettings.GroupId,
                    SessionSettings.UserId,
                    (ApplicationId == 7 ? Constants.ApplicationType.Expense : Constants.ApplicationType.Timesheet),
                    60, // age in days
                    MaximumRow);

                // The empty message names expenses or timesheets using the same ApplicationId test
                // as the query.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    litNoEntry.Text = ApplicationId == 7 ? ocr["[No Expense(s)]"] : ocr["[No Timesheet(s)]"];
                    litNoEntry.Visible = true;
                    hypViewAll.Visible = false;
                }
                else
                {
                    litNoEntry.Visible = false;
                    hypViewAll.Visible = true;
                    // The view-all link points at the timesheet in/out box page in both modes.
                    hypViewAll.NavigateUrl = ocr.AppPath("te/timesheet/inoutbox.aspx");

                    rpt.DataSource = ds.Tables[0];
                    rpt.DataBind();
                }
            }
        }

        //                                    o1,                           o2,                     o3,                          o4
        protected string getDetailsButtonNavigateUrl(object o1, object o2, object o3, object o4)
        {
            // o1: 'T'                        o1: 'E'                     o4: work_id                  o2: timesheet_id
            if (o1.ToString() == "E") return ocr.AppPath(string.Format("te/expense/editExpense.aspx?id={0}&sid={1}&wid={2}", o2, o3, o4));
            else if (o1.ToString() == "T") return ocr.AppPath(string.Format("te/timesheet/editTimesheet.aspx?id={0}&sid={1}&wid={2}", o2, o3, o4));
            else return string.Empty;
        }

        protected string GetName(object oLastName, object oFirstName)
        {
            // Both values must be strings, because a DBNull column fails the cast.
            return OCConvert.ToFullName((string)oLastName, (string)oFirstName);
        }

        protected string GetWeekStartingDate(object o)
        {
            return System.Convert.ToDateTime(o).ToString(DateTimeConst.MediumDateFormat);
        }

        protected string GetTotal(object total, object currencyCode)
        {
            string formatString;
            
            double d = Convert.ToDouble(total);
            // An ApplicationId of 8 formats the total as hours using the group's timesheet
            // profile. The profile is read from the database on each call, so once per bound row.
            if (ApplicationId == 8)
            {
                ProfileDB pDB = new ProfileDB();
                BusinessLayer.Framework.Profile.TimesheetGroupProfile prof = pDB.GetTimesheetGroupProfile(SessionSettings.GroupId);
                // Colon-based profiles show hh:mm. Others show two decimals, so 7.5 becomes 7.50.
                if (prof.IsColonBased)
                {
                    // Splits decimal hours: 7.5 gives 7 hours and 30 minutes, shown as 07:30.
                    int hours = (int)d;
                    int minutes = Convert.ToInt32((d - hours) * 60);
                    return string.Format("{0,0:D2}:{1,0:D2}", hours, minutes);
                }
                else return string.Format("{0,02:N2}", d);
            }
            else
            {
                formatString = d.ToString("N2");
                // Example: 1234.5 with code EUR gives 1,234.50 EUR under a culture using commas.
                // An empty code leaves just the number.
                return (string)currencyCode == string.Empty ? formatString : formatString + " " + (string)currencyCode;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
        }
    }
}
