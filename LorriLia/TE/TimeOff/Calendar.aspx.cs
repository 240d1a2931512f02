/*
 * Shows the time-off calendar page. On load it checks that the user may view the time-off
 * calendar. It then sets up the embedded calendar list for time-off entries in the default group,
 * always in month view and without the filter and task panels, selects the Calendar menu entry,
 * and fills the page frame with the title and help link.
 */
using LorriLia.General;
using LorriLia.General.Calendar;
using LorriLia.UserControl;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using System;

namespace LorriLia.TE.TimeOff
{
    public partial class CalendarList : OCPage
    {
        protected Menus menuup;
        protected CalendarListCtrl listCtrl;
        protected LorriLia.Utils.OCResources ocr;

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();

            // The permission check runs before any control setup, and its denial text is first
            // looked up through ocr rather than passed as a raw string.
            OCAccessSecurity.ProtectAccess(AccessFunction.TimeoffCalendarView, ocr["You do not have permission to view timeoff calendar. Please contact your System Administrator"]);

            listCtrl.GroupSelectedType = GroupSelection.DefaultGroup;
            listCtrl.IsTimeOff = true;
            listCtrl.IsShowFilterPanelBar = false;
            listCtrl.IsShowTaskPanelBar = false;
            listCtrl.IsForcedMonthView = true;
            menuup.Select((int)TimeOffMenu.Calendar);

            string helpUrl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("time_off.using_time_off.html#time_off.using_time_off.time_off_calendar");

            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOff, "Calendar", helpUrl, "");
        }
        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent attaches Page_Load to Load before base.OnInit runs, so the handler
        /// is in place when the page lifecycle reaches Load.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);

        }
        #endregion
    }
}
