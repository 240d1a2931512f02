using System;
using System.Web.UI.WebControls;
using LorriLia.Utils;

namespace LorriLia.Desktop.Calendar
{
    /// <summary>
    /// The year view: the twelve months of the selected year, each a small month calendar that links to its month.
    /// </summary>
    public class YearlyCalendar : System.Web.UI.UserControl
    {
        protected DataList dtlYC;

        /// <summary>A date in the year to show; today (in the user's time zone) when none was set.</summary>
        public DateTime SelDate { get; set; }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (SelDate == DateTime.MinValue)
                SelDate = OCDateTime.ConvertToUserTz(DateTime.UtcNow, null);
            DateTime[] months = new DateTime[12];
            for (int i = 0; i < 12; i++)
                months[i] = new DateTime(SelDate.Year, i + 1, 1);
            dtlYC.DataSource = months;
            dtlYC.DataBind();
        }

        private void dtlYC_ItemDataBound(object sender, DataListItemEventArgs e)
        {
            MonthCalendar monthCal = e.Item.FindControl("monthCal") as MonthCalendar;
            if (monthCal != null)
                monthCal.SelDate = (DateTime)e.Item.DataItem;
        }

        protected override void OnInit(EventArgs e)
        {
            Load += new EventHandler(this.Page_Load);
            dtlYC.ItemDataBound += new DataListItemEventHandler(this.dtlYC_ItemDataBound);
            base.OnInit(e);
        }
    }
}
