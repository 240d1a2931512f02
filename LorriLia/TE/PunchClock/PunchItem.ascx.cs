/*
 * Shows and edits one day of punch-clock data. The host assigns Punch, PunchLimit, IsBreak and
 * IsReadOnly. Load binds the day's first PunchLimit punch pairs, at most four, to the repeater.
 * ItemDataBound writes the date into the header, each pair's in and out times into EditTimeCtrl
 * editors, and the break and total time into the footer. GetCurrentPunchDayInfo later reads the
 * editors back into a new PunchDayInfo.
 */
using System.Collections;
using System.Web.UI.WebControls;
using System.Web.UI;
using System;
using LorriLia.BusinessLayer.TE.PunchClock;
using LorriLia.Utils;

namespace LorriLia.TE.PunchClock
{
    /// <summary>
    /// Summary description for PunchItem.
    /// </summary>
    public class PunchItem : System.Web.UI.UserControl
    {
        public bool IsReadOnly = false;
        public PunchDayInfo Punch;
        public int PunchLimit;
        public bool IsBreak;

        protected System.Web.UI.WebControls.Repeater rptTI;

        protected void Page_Init(object sender, EventArgs e)
        {
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Punch must be set before Load. PunchTime1 is always included, so a PunchLimit of 0
            // or 1 still yields one row, and any value above 4 yields four.
            var list = new ArrayList {Punch.PunchTime1};
            if (PunchLimit > 1) list.Add(Punch.PunchTime2);
            if (PunchLimit > 2) list.Add(Punch.PunchTime3);
            if (PunchLimit > 3) list.Add(Punch.PunchTime4);
            rptTI.DataSource = list;
            rptTI.DataBind();
        }

        protected void rptTI_ItemCreated(object sender, RepeaterItemEventArgs e)
        {
        }

        protected void rptTI_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // The header shows the abbreviated weekday above the month and day.
            if (e.Item.ItemType == ListItemType.Header)
            {
                var lblDate = (Literal)e.Item.FindControl("lblDate");
                lblDate.Text = string.Format("{0}<br/>{1}", Punch.PunchDate.ToString("ddd"),
                                             Punch.PunchDate.ToString("MMM d"));
            }
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                var ti = (PunchTimeInfo)e.Item.DataItem;
                var editIn = (EditTimeCtrl)e.Item.FindControl("editIn");
                editIn.Hour = ti.HourIn;
                editIn.Minute = ti.MinuteIn;
                editIn.IsReadOnly = IsReadOnly;

                var editOut = (EditTimeCtrl)e.Item.FindControl("editOut");
                editOut.Hour = ti.HourOut;
                editOut.Minute = ti.MinuteOut;
                editOut.IsReadOnly = IsReadOnly;
            }
            if (e.Item.ItemType == ListItemType.Footer)
            {
                var cbreak = (EditTimeCtrl)e.Item.FindControl("break");
                // Break time is held in minutes and split for the editor; for example, 90 becomes
                // hour 1, minute 30. NotAvailable is passed to both parts unchanged.
                cbreak.Hour = Punch.BreakTime == Constants.NotAvailable ? Constants.NotAvailable : Punch.BreakTime/60;
                cbreak.Minute = Punch.BreakTime == Constants.NotAvailable ? Constants.NotAvailable : Punch.BreakTime%60;
                cbreak.IsReadOnly = IsReadOnly;

                var litTotal = (Literal)e.Item.FindControl("litTotal");
                // Prints the total minutes as two-digit hours and minutes; for example, 485 gives
                // "08:05".
                litTotal.Text = string.Format("{0:00}:{1:00}", Punch.GetTotalPunchedTime()/60,
                                                     Punch.GetTotalPunchedTime()%60);
            }
        }

        /// <summary>
        /// Requires at least one bound item, since Items[0] is read unconditionally. Each further
        /// pair is read only when the repeater has that many items, filling PunchTime2 to
        /// PunchTime4 in order.
        /// </summary>
        public PunchDayInfo GetCurrentPunchDayInfo(int userId, DateTime date)
        {
            var info = new PunchDayInfo(userId, date);
            EditTimeCtrl editIn, editOut, cbreak;
            var count = rptTI.Items.Count;
            editIn = (EditTimeCtrl)rptTI.Items[0].FindControl("editIn");
            editOut = (EditTimeCtrl)rptTI.Items[0].FindControl("editOut");
            info.PunchTime1.InTime = editIn.GetCurrentTimeValue();
            info.PunchTime1.OutTime = editOut.GetCurrentTimeValue();
            if (count > 1)
            {
                editIn = (EditTimeCtrl)rptTI.Items[1].FindControl("editIn");
                editOut = (EditTimeCtrl)rptTI.Items[1].FindControl("editOut");
                info.PunchTime2.InTime = editIn.GetCurrentTimeValue();
                info.PunchTime2.OutTime = editOut.GetCurrentTimeValue();
            }
            if (count > 2)
            {
                editIn = (EditTimeCtrl)rptTI.Items[2].FindControl("editIn");
                editOut = (EditTimeCtrl)rptTI.Items[2].FindControl("editOut");
                info.PunchTime3.InTime = editIn.GetCurrentTimeValue();
                info.PunchTime3.OutTime = editOut.GetCurrentTimeValue();
            }
            if (count > 3)
            {
                editIn = (EditTimeCtrl)rptTI.Items[3].FindControl("editIn");
                editOut = (EditTimeCtrl)rptTI.Items[3].FindControl("editOut");
                info.PunchTime4.InTime = editIn.GetCurrentTimeValue();
                info.PunchTime4.OutTime = editOut.GetCurrentTimeValue();
            }
            // The break editor sits in the footer, which rptTI.Items does not contain. The loop
            // therefore walks rptTI.Controls and takes the first child that holds a "break"
            // control. Without IsBreak, the break time is left as the new PunchDayInfo set it.
            if (IsBreak)
                foreach (Control c in rptTI.Controls)
                {
                    if ((cbreak = (EditTimeCtrl)c.FindControl("break")) != null)
                    {
                        info.BreakTime = cbreak.GetCurrentTimeValue();
                        break;
                    }
                }

            return info;
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
        }

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Init += Page_Init;
            Load += Page_Load;
            PreRender += Page_PreRender;
            rptTI.ItemCreated += rptTI_ItemCreated;
            rptTI.ItemDataBound += rptTI_ItemDataBound;
        }
        #endregion
    }
}
