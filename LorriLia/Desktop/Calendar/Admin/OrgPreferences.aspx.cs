/*
 * Shows and saves a group's calendar preferences. On the first request, Page_Load reads the
 * calendar group profile for the session's group and fills the week-start list with localized day
 * names. It then selects the stored values in the combo boxes and binds one checkbox per weekday,
 * ticking the days listed in the comma-separated WorkDays string. On save, btnSave_Click rereads
 * the profile, overwrites its fields from the controls, rebuilds WorkDays from the ticked boxes,
 * stores it and redirects to the admin page.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer.Framework;
using LorriLia.General;
using LorriLia.Utils;

namespace LorriLia.Desktop.Calendar.Admin
{
    /// <summary>
    /// The calendar preferences of the organization (group): first day of week, working hours and days,
    /// default event type and duration, and resolution, kept in the calendar group profile.
    /// </summary>
    public class OrgPreferences : OCPage
    {
        protected OCResources ocr;
        protected string helpurl = string.Empty;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected LorriLia.Desktop.Calendar.Menus menuup;
        protected OCCombobox ddlSow, ddlStartTime, ddlEndTime, ddlDefaultEvent, ddlDefaultEventDuration, ddlCalendarResolution;
        protected Repeater rptWorkdays;
        protected OcButton btnSave;
        protected HyperLink hypCancel;

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            hypCancel.NavigateUrl = ocr.AppPath("desktop/calendar/admin/admin.aspx");
            menuup.Select(6);
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Calendar, ocr["Organization Preferences"], helpurl, "");
            // Controls are filled only on the first request; on postback the posted selections are
            // kept and are read by the save handler, which runs after Load.
            if (IsPostBack) return;
            CalendarGroupProfile cgp = new ProfileDB().GetCalendarGroupProfile(SessionSettings.GroupId);
            foreach (DayOfWeek day in Enum.GetValues(typeof(DayOfWeek)))
                ddlSow.Items.Add(new OCComboBoxItem(CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(day), ((int)day).ToString()));
            ddlSow.SelectedValue = ((int)cgp.WeekStartDay).ToString();
            ddlStartTime.SelectedValue = cgp.WorkDayStartTime.ToString();
            ddlEndTime.SelectedValue = cgp.WorkDayEndTime.ToString();
            ddlDefaultEvent.SelectedValue = cgp.DefaultEventType.ToString();
            ddlDefaultEventDuration.SelectedValue = cgp.DefaultEventDuration;
            ddlCalendarResolution.SelectedValue = cgp.CalendarResolution;
            rptWorkdays.DataSource = Enum.GetValues(typeof(DayOfWeek));
            rptWorkdays.DataBind();
            // A null WorkDays becomes an empty string, and Split then yields one empty entry that
            // matches no index, so no box is ticked. For example, "1,2,3" ticks Monday through
            // Wednesday.
            List<string> workDays = new List<string>((cgp.WorkDays ?? string.Empty).Split(','));
            foreach (RepeaterItem item in rptWorkdays.Items)
            {
                CheckBox chk = (CheckBox)item.FindControl("chk");
                // ItemIndex equals the DayOfWeek value because the repeater was bound to the enum
                // values in order, from 0 (Sunday) to 6.
                chk.Text = CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName((DayOfWeek)item.ItemIndex);
                chk.Checked = workDays.Contains(item.ItemIndex.ToString());
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ProfileDB profileDb = new ProfileDB();
            // Rereading the profile before editing keeps any stored fields that this page does not
            // show.
            CalendarGroupProfile cgp = profileDb.GetCalendarGroupProfile(SessionSettings.GroupId);
            cgp.WeekStartDay = (DayOfWeek)Convert.ToInt32(ddlSow.SelectedValue);
            cgp.WorkDayStartTime = Convert.ToInt32(ddlStartTime.SelectedValue);
            cgp.WorkDayEndTime = Convert.ToInt32(ddlEndTime.SelectedValue);
            cgp.DefaultEventType = Convert.ToInt32(ddlDefaultEvent.SelectedValue);
            cgp.DefaultEventDuration = ddlDefaultEventDuration.SelectedValue;
            cgp.CalendarResolution = ddlCalendarResolution.SelectedValue;
            List<string> workDays = new List<string>();
            foreach (RepeaterItem item in rptWorkdays.Items)
                if (((CheckBox)item.FindControl("chk")).Checked) workDays.Add(item.ItemIndex.ToString());
            // For example, ticking Monday and Friday gives "1,5", and ticking no days gives an
            // empty string.
            cgp.WorkDays = string.Join(",", workDays);
            profileDb.SetCalendarGroupProfile(SessionSettings.GroupId, cgp);
            // Uses the cancel link's URL, which Page_Load sets on every request, including
            // postbacks.
            Response.Redirect(hypCancel.NavigateUrl);
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached here, before Load fires, so both Page_Load and the button
            // click are wired on every request.
            Load += new EventHandler(this.Page_Load);
            btnSave.Click += new EventHandler(this.btnSave_Click);
            base.OnInit(e);
        }
    }
}
