/*
 * Renders a list of time-off requests through a repeater, with formatting helpers that the
 * repeater's markup calls for each item. The host sets TimeOffInfos and IsPrintPreview, and the
 * repeater is bound in PreRender, so the list must be assigned before that event. GetTimeOffInfo
 * builds the date-and-amount text for one request, using the group's time-off profile to choose
 * between days and hours.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.TE.TimeOff;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;

namespace LorriLia.General.Timesheet
{
    public class TimeoffList : System.Web.UI.UserControl
    {
        protected Repeater rptTimeOffList;
        /// <summary>
        /// In print preview, GetWidth makes the element full width.
        /// </summary>
        public bool IsPrintPreview { get; set; } = false;
        public List<TimeOffInfo> TimeOffInfos { get; set; }
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Binding at PreRender picks up a list assigned as late as the host's Load or event
            // handlers.
            rptTimeOffList.DataSource = this.TimeOffInfos;
            rptTimeOffList.DataBind();
        }
        private void RptTimeOffList_ItemCreated(object sender, RepeaterItemEventArgs e)
        {
        }
        #region Data Convert for Timeoff indo

        protected string GetWidth()
        {
            return IsPrintPreview ? "width: 100%;" : "";
        }
        protected string GetShortDate(object datetime)
        {
            return Convert.ToDateTime(datetime).ToShortDateString();
        }

        protected string GetTotalHours(object hoursPerDay)
        {
            // Two decimals with group separators in the current culture, e.g. 7.5 gives 7.50.
            return Convert.ToDouble(hoursPerDay).ToString("n2");
        }

        protected string GetTimeOffInfo(object startDate, object enddate, object startTime, object Hours, object request_period, object dates_requested)
        {
            DateTime sDate = Convert.ToDateTime(startDate);
            DateTime eDate = Convert.ToDateTime(enddate);
            Double dHours = Convert.ToDouble(Hours);
            // The request period decides the end-date text and the amount wording below.
            BusinessLayer.TE.TimeOff.Constants.RequestPeriod rPeriod = (BusinessLayer.TE.TimeOff.Constants.RequestPeriod)OCConvert.ReplaceDBNull(request_period, 0);

            startTime = GetTime(startTime);
            startDate = GetDate(startDate);
            enddate = string.Empty;

            // Reads the session group's time-off profile on every call, so once per repeater item.
            TimeOffGroupProfile timeOffGroupInfo = new ProfileDB().GetTimeOffGroupProfile(SessionSettings.GroupId);
            bool isTimeOffDay = timeOffGroupInfo.IsTimeOffDay;


            // Only multi-day requests show an end date after the start date.
            if (rPeriod == BusinessLayer.TE.TimeOff.Constants.RequestPeriod.MulitDays)
            {
                enddate = " to<br/>" + eDate.ToString(DateTimeConst.MediumDateFormat);
            }
            string hours = string.Empty;

            // Half-day requests show Half-day. Multi-day requests in day mode show hours divided
            // by 8, e.g. 24 hours gives 3 d; all others show hours, e.g. 6 h.
            if (rPeriod == BusinessLayer.TE.TimeOff.Constants.RequestPeriod.HalfDay)
                hours = "Half-day";
            else if (rPeriod == BusinessLayer.TE.TimeOff.Constants.RequestPeriod.MulitDays && isTimeOffDay)
                hours = string.Format("{0} d", (dHours / 8));
            else
                hours = string.Format("{0} h", dHours);

            string dates = dates_requested.ToString();

            // When the request carries a JSON array of individual dates, each date goes on its own
            // line followed by the amount, and the start and end dates are not used.
            if (!string.IsNullOrEmpty(dates))
            {
                string[] sDates = JsonConvert.DeserializeObject<string[]>(dates); string str = string.Empty;
                for (int i = 0; i < sDates.Length; i++)
                {
                    str += sDates[i] + "<br/>";
                }
                return str + " " + hours;

            }
            else
                return string.Format("{0} {1}<br/>{2}", startDate, enddate, hours);
        }
        /// <summary>
        /// Any value Convert.ToDateTime rejects gives an empty string instead of an exception;
        /// GetTime does the same for the time.
        /// </summary>
        protected string GetDate(object dbDate)
        {
            try
            {
                DateTime dt = Convert.ToDateTime(dbDate);
                return dt.ToString(DateTimeConst.MediumDateFormat);
            }
            catch
            {
                return string.Empty;
            }
        }
        protected string GetTime(object dbDate)
        {
            try
            {
                DateTime dt = Convert.ToDateTime(dbDate);
                return dt.ToString(DateTimeConst.MediumTimeFormat);
            }
            catch
            {
                return string.Empty;
            }
        }
        #endregion

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.rptTimeOffList.ItemCreated += new RepeaterItemEventHandler(RptTimeOffList_ItemCreated);

        }
        #endregion
    }
}
