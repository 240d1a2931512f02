using System;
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
    /// The signed-in user's calendar preferences: the view the calendar opens in and the show-as
    /// state of new events, kept in the calendar user profile. The radio values are the
    /// CalendarView numbers.
    /// </summary>
    public class UserPreferences : OCPage
    {
        protected OCResources ocr;
        protected string helpurl = string.Empty;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected LorriLia.Desktop.Calendar.Menus menuup;
        protected LorriLia.UserControl.FloMenu flo;
        protected Localize loc1, loc2;
        protected RadioButtonList rbDefaultView;
        protected LorriLia.General.Calendar.FreeBusy freeBusy;
        protected OcSmallButton btnSave, hypCancel;

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            menuup.Select(6);
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Calendar, ocr["User Preferences"], helpurl, "");
            if (IsPostBack) return;
            CalendarUserProfile cup = new ProfileDB().GetCalendarUserProfile(SessionSettings.UserId);
            rbDefaultView.SelectedValue = ((int)cup.DefaultView).ToString();
            freeBusy.Value = cup.DefaultEventShowAs;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ProfileDB profileDb = new ProfileDB();
            CalendarUserProfile cup = profileDb.GetCalendarUserProfile(SessionSettings.UserId);
            cup.DefaultView = (CalendarView)Convert.ToInt32(rbDefaultView.SelectedValue);
            cup.DefaultEventShowAs = freeBusy.Value;
            profileDb.SetCalendarUserProfile(SessionSettings.UserId, cup);
            Response.Redirect(ocr.AppPath("desktop/calendar/admin/admin.aspx"));
        }

        protected override void OnInit(EventArgs e)
        {
            Load += new EventHandler(this.Page_Load);
            btnSave.Click += new EventHandler(this.btnSave_Click);
            base.OnInit(e);
        }
    }
}
