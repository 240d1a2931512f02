/*
 * Shows one week of punch records as repeater rows, one per day, with a total-hours label, and
 * reads the edited rows back for the caller. The public fields must be set before Load, because
 * Page_Load binds PunchDayInfos on every request. During binding, the header and each row control
 * receive the punch limit, break and read-only settings. GetPunchScreenInfo relies on the repeater
 * rows keeping the order of the bound days, starting at StartWeekDate.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer.TE.PunchClock;
using LorriLia.DBLayer.TE;

namespace LorriLia.TE.PunchClock
{
    public partial class EditCtrl : System.Web.UI.UserControl
    {
        public PunchDayInfo[] PunchDayInfos;
        public int UserId = 1;
        public DateTime StartWeekDate;
        /// <summary>
        /// Number of in/out pairs per day. GetTotal always counts pair 1 and counts pairs 2 to 4
        /// only when this exceeds 1, 2 and 3, so any value above 4 totals like 4.
        /// </summary>
        public int PunchLimit = 3;
        /// <summary>
        /// When true, GetTotal subtracts each day's positive BreakTime, and the header and rows are
        /// told to show breaks.
        /// </summary>
        public bool IsBreak = true;
        public bool IsReadOnly = false;

        protected void Page_Init(object sender, EventArgs e)
        {

        }

        protected void LoadData()
        {
            // The total comes from the bound PunchDayInfos, not from values edited on the page.
            litTotal.Text = GetTotal();
            rptTs.DataSource = PunchDayInfos;
            rptTs.DataBind();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on postbacks too, so the rows are rebound from PunchDayInfos each time.
            LoadData();
        }

        protected void rptTs_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Header)
            {
                // The header template must hold a PunchHeader with ID header; if FindControl
                // returns null, setting PunchLimit throws.
                PunchHeader ph = (PunchHeader)e.Item.FindControl("header");
                ph.PunchLimit = PunchLimit;
                ph.IsBreak = IsBreak;
            }
            if (e.Item.ItemType == ListItemType.Item
                || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                PunchItem pi = (PunchItem)e.Item.FindControl("item");
                // DataItem is only set during data binding, so each row gets its PunchDayInfo
                // here.
                pi.Punch = (PunchDayInfo)e.Item.DataItem;
                pi.PunchLimit = PunchLimit;
                pi.IsBreak = IsBreak;
                pi.IsReadOnly = IsReadOnly;
            }
        }

        /// <summary>
        /// Reads edited rows back in display order. Row i is dated StartWeekDate plus i days.
        /// </summary>
        public PunchDayInfo[] GetPunchScreenInfo()
        {
            PunchDayInfo[] ret = new PunchDayInfo[rptTs.Items.Count];
            for (int i = 0; i < rptTs.Items.Count; i++)
            {
                RepeaterItem ri = rptTs.Items[i];
                PunchItem pi = (PunchItem)ri.FindControl("item");
                // The row's position supplies its date; for example, the third row (i = 2) is
                // dated two days after StartWeekDate.
                ret[i] = pi.GetCurrentPunchDayInfo(UserId, StartWeekDate.AddDays(i));
            }
            return ret;
        }


        /// <summary>
        /// Times are minutes since midnight. The total sums out minus in for each shown, closed
        /// pair, less any positive break. For example, 540 to 1020 gives 480 minutes, shown as
        /// "08:00".
        /// </summary>
        protected string GetTotal()
        {
            int total = 0;
            // With no data, total stays 0 and the label shows "00:00".
            if (PunchDayInfos != null)
            {
                foreach (PunchDayInfo pd in PunchDayInfos)
                {
                    if (pd.PunchTime1.OutTime != Constants.NotAvailable
                        && pd.PunchTime1.InTime != Constants.NotAvailable)
                    {
                        total += pd.PunchTime1.OutTime;
                        total -= pd.PunchTime1.InTime; ;
                    }
                    if (PunchLimit > 1)
                    {
                        if (pd.PunchTime2.OutTime != Constants.NotAvailable
                            && pd.PunchTime2.InTime != Constants.NotAvailable)
                        {
                            total += pd.PunchTime2.OutTime;
                            total -= pd.PunchTime2.InTime;
                        }
                    }
                    if (PunchLimit > 2)
                    {
                        if (pd.PunchTime3.OutTime != Constants.NotAvailable
                            && pd.PunchTime3.InTime != Constants.NotAvailable)
                        {
                            total += pd.PunchTime3.OutTime;
                            total -= pd.PunchTime3.InTime;
                        }
                    }
                    if (PunchLimit > 3)
                    {
                        if (pd.PunchTime4.OutTime != Constants.NotAvailable
                            && pd.PunchTime4.InTime != Constants.NotAvailable)
                        {
                            total += pd.PunchTime4.OutTime;
                            total -= pd.PunchTime4.InTime;
                        }
                    }
                    if (IsBreak)
                    {
                        // A zero or negative break leaves the total unchanged.
                        total -= (pd.BreakTime > 0 ? pd.BreakTime : 0);
                    }
                }
            }
            // Hours and leftover minutes are padded to two digits; for example, 485 minutes gives
            // "08:05", and 6000 minutes gives "100:00".
            return string.Format("{0:00}:{1:00}", total / 60, total % 60);
        }

        protected override void OnInit(EventArgs e)
        {
            // The handlers are attached before base.OnInit raises Init, so Page_Init receives that
            // event.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            rptTs.ItemDataBound += new RepeaterItemEventHandler(rptTs_ItemDataBound);
        }
    }
}
