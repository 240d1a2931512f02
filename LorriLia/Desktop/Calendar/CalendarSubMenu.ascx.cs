/*
 * Builds the five-button calendar view bar (day, work week, week, month, year) and lets the host
 * page point each button at the calendar list for a given date and view. Button ids 1 to 5 are
 * fixed in Page_Init, and SetAllUrl, SetNavigateUrl and Select all address buttons by those ids.
 */
using System;
using System.Web;
using System.Web.UI;

using LorriLia.Utils;
using LorriLia.BusinessLayer.Desktop;

namespace LorriLia.Desktop.Calendar
{
    public class CalendarSubMenu : System.Web.UI.UserControl
    {

        protected OCResources ocr;
        protected LorriLia.UserControl.Framework.Buttonbar subMenuBar;

        #region OntheFly Code Generated

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            subMenuBar.ItemSkinId = "buttonbaritem";

            subMenuBar.Add(1, ocr[" Day "], "<i class=\"icon-oc-day ImgIcon\"></i>", string.Empty);
            subMenuBar.Add(2, ocr[" Work Week "], "<i class=\"icon-oc-day ImgIcon\"></i>", string.Empty);
            subMenuBar.Add(3, ocr[" Week "], "<i class=\"icon-oc-day ImgIcon\"></i>", string.Empty);
            subMenuBar.Add(4, ocr[" Month "], "<i class=\"icon-oc-day ImgIcon\"></i>", string.Empty);
            subMenuBar.Add(5, ocr[" Year "], "<i class=\"icon-oc-day ImgIcon\"></i>", string.Empty);
        }

        /// <summary>
        /// Needs ocr from Page_Init, so call it only after Init. One EventQueryString is reused:
        /// ToUrl is called before each CView change, so every button gets the same date with its
        /// own view.
        /// </summary>
        public void SetAllUrl(DateTime calDate)
        {
            string url = ocr.AppPath("desktop/calendar/calendarList.aspx");
            var eqs = new EventQueryString(calDate, CalendarView.DayView1);

            SetNavigateUrl(1, eqs.ToUrl(url));

            eqs.CView = CalendarView.WorkView;
            SetNavigateUrl(2, eqs.ToUrl(url));

            eqs.CView = CalendarView.WeekView;
            SetNavigateUrl(3, eqs.ToUrl(url));

            eqs.CView = CalendarView.MonthView;
            SetNavigateUrl(4, eqs.ToUrl(url));

            eqs.CView = CalendarView.YearView;
            SetNavigateUrl(5, eqs.ToUrl(url));
        }

        #endregion
        /// <summary>
        /// item must be one of the ids 1 to 5 added in Page_Init.
        /// </summary>
        public void SetNavigateUrl(int item, string urlStr)
        {
            subMenuBar.SetUrl(item, urlStr);
        }

        public void Select(int item)
        {
            subMenuBar.Select(item);
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {

        }
        protected override void OnInit(EventArgs e)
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
            this.Init += new System.EventHandler(this.Page_Init);
        }
    }
}
