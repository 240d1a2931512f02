/*
 * Edits the group's time-off profile settings: the unit, the input mode and whether the limit is
 * hourly. Page_Init loads the group profile on every request. On the first request Page_Load shows
 * its flags as selections in three combo boxes. The save command maps the selections back, writes
 * the whole profile for the group and shows a toast. The flag-to-index mapping in Page_Load and
 * OnSaveCommand must stay mirror images of each other.
 */
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LorriLia.TE.TimeOff.Admin
{
    public class Profile : LorriLia.General.OCPage
    {
        protected LorriLia.Utils.OCResources ocr;
        protected menus menuup;
        private TimeOffGroupProfile timeOffGroupProfile;
        protected LorriLia.UserControl.Toast toast;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected Telerik.Web.UI.RadAjaxManager RadAjaxManager1;
        protected Telerik.Web.UI.RadAjaxLoadingPanel RadAjaxLoadingPanel1;
        protected System.Web.UI.WebControls.Localize Localize28;
        protected LorriLia.Component.Web.UI.OCCombobox ddlUnit;
        protected System.Web.UI.WebControls.Localize Localize1;
        protected LorriLia.Component.Web.UI.OCCombobox ddlInputMode;
        protected System.Web.UI.WebControls.Localize Localize2;
        protected LorriLia.Component.Web.UI.OCCombobox ddlHrLimit;
        protected LorriLia.Component.Web.UI.OcButton btnFinished;
        protected System.Web.UI.WebControls.HyperLink hypCancel;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
            // Loaded in Init on each request, so OnSaveCommand, which runs after Load, changes a
            // freshly read copy of the stored profile.
            timeOffGroupProfile = new ProfileDB().GetTimeOffGroupProfile(SessionSettings.GroupId);
            hypCancel.NavigateUrl = ocr.AppPath("te/timeoff/list.aspx");
        }

        protected void Page_Load(object sender, EventArgs e)
        {

            ocr = new LorriLia.Utils.OCResources();
            menuup.Select(5);
            string helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("time_off");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOffAdmin, "Profile", helpurl, string.Empty);

            // Only on the first request; on postback the combo boxes keep the user's choices.
            if (!IsPostBack)
            {
                bool isTimeOffDay = timeOffGroupProfile.IsTimeOffDay;
                ddlUnit.ClearSelection();
                // Index 1 means IsTimeOffDay is true, and index 0 means it is false.
                ddlUnit.SelectedIndex = isTimeOffDay ? 1 : 0;


                bool isInputModeDates = timeOffGroupProfile.IsInputModeDates;
                ddlInputMode.ClearSelection();
                ddlInputMode.SelectedIndex = isInputModeDates ? 1 : 0;

                bool isHourlyTimeOffLimit = timeOffGroupProfile.IsHourlyTimeOffLimit;
                ddlHrLimit.ClearSelection();
                // Reversed: index 0 means the limit is hourly, index 1 that it is not.
                ddlHrLimit.SelectedIndex = isHourlyTimeOffLimit ? 0 : 1;
            }
        }

        protected void OnSaveCommand(object source, CommandEventArgs e)
        {
            // Reads back with the same mapping as Page_Load; for example, index 0 in ddlHrLimit
            // saves IsHourlyTimeOffLimit as true.
            bool isTimeOffDay = ddlUnit.SelectedIndex == 1;
            timeOffGroupProfile.IsTimeOffDay = isTimeOffDay;

            bool isInputModeDates = ddlInputMode.SelectedIndex == 1;
            timeOffGroupProfile.IsInputModeDates = isInputModeDates;

            bool isHourlyTimeOffLimit = ddlHrLimit.SelectedIndex == 0;
            timeOffGroupProfile.IsHourlyTimeOffLimit = isHourlyTimeOffLimit;

            // Writes all three flags together for the session group.
            new ProfileDB().SetTimeOffGroupProfile(SessionSettings.GroupId, timeOffGroupProfile);
            toast.Show();
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            // Wiring first lets base.OnInit raise Init with Page_Init already attached.
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            btnFinished.Command += new CommandEventHandler(OnSaveCommand);
        }
    }
}
