/*
 * Shows a date picker and a multi-select list of the current user's members, and on the button
 * click or a date change binds two repeaters for the chosen day. Page_Load fills the member list,
 * and ShowSchedule filters those members by the ticked ids and binds both repeaters. A shared
 * AvailabilityRows handles each repeater item as it is created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Account;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;
using Telerik.Web.UI;

namespace LorriLia.General.Calendar
{
    /// <summary>
    /// The meeting planner: pick members (Show), pick a day, and see their free/busy and the
    /// calendar resources' in fifteen-minute cells.
    /// </summary>
    public class plannerCtrl : System.Web.UI.UserControl
    {
        protected Localize loc1, loc2, loc3, loc4, loc5, loc6, loc7, loc8, loc9, loc10, loc11, loc12, Localize1;
        protected HtmlSelect lstUsers;
        protected OcSmallButton btnAddUsers, hypClose;
        protected RadDatePicker ocdpDate;
        protected Repeater rptUsers, rptResources;
        /// <summary>
        /// Serves both repeaters' ItemCreated events, so its Date must be set before either
        /// DataBind.
        /// </summary>
        private readonly AvailabilityRows rows = new AvailabilityRows();
        private List<UserInfo> members;

        private void Page_Load(object sender, EventArgs e)
        {
            // Loaded on postbacks too, because ShowSchedule filters this list by the submitted
            // selection.
            members = new UserDB().GetMembersList(SessionSettings.UserId);
            if (IsPostBack) return;
            ocdpDate.SelectedDate = OCDateTime.ConvertToUserTz(DateTime.UtcNow).Date;
            foreach (UserInfo member in members)
                lstUsers.Items.Add(new ListItem(member.FullName, member.UserId.ToString()));
            lstUsers.Multiple = true;
        }

        private void ShowSchedule(object sender, EventArgs e)
        {
            // With no date picked, falls back to today in the user's time zone.
            rows.Date = (ocdpDate.SelectedDate ?? OCDateTime.ConvertToUserTz(DateTime.UtcNow)).Date;
            // Ids are compared as strings, matching the ListItem values written in Page_Load.
            var selected = new HashSet<string>(lstUsers.Items.Cast<ListItem>().Where(i => i.Selected).Select(i => i.Value));
            rptUsers.DataSource = AvailabilityRows.UserTable(members.Where(m => selected.Contains(m.UserId.ToString())));
            rptUsers.DataBind();
            rptResources.DataSource = new ResourcesDB().GetCalendarResources(SessionSettings.UserId);
            rptResources.DataBind();
        }

        protected override void OnInit(EventArgs e)
        {
            Load += new EventHandler(this.Page_Load);
            btnAddUsers.Click += new EventHandler(this.ShowSchedule);
            // The lambda adapts the picker's event arguments to ShowSchedule's signature.
            ocdpDate.SelectedDateChanged += (s, a) => ShowSchedule(s, a);
            rptUsers.ItemCreated += new RepeaterItemEventHandler(rows.OnUserItemCreated);
            rptResources.ItemCreated += new RepeaterItemEventHandler(rows.OnResourceItemCreated);
            base.OnInit(e);
        }
    }
}
