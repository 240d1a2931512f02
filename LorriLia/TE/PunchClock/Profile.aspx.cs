/*
 * Lets the user view and change two yes/no punch clock settings for the session's group. On the
 * first request, Page_Load loads the group profile and turns each flag into a dropdown index: true
 * becomes 0 and false becomes 1. Postbacks skip this load so that the user's choices reach
 * btnSave_Click, which maps index 0 back to true. The save writes a newly built profile for the
 * same group and then redirects to the clock page. The cancel link goes to the same clock page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using LorriLia.General;

namespace LorriLia.TE.PunchClock
{
	/// <summary>
	/// Summary description for Profile.
	/// </summary>
	public class Profile : OCPage
	{
        protected string helpurl = string.Empty;
        protected OCResources ocr;
        protected ListMenus menuup;
        /// <summary>
        /// This field is set separately in Page_Load and in btnSave_Click. Like any page field, it
        /// does not keep its value across requests.
        /// </summary>
        private PunchClockGroupProfile prof;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected Localize loc1;
        protected DropDownList ddlAllowEdit;
        protected Localize loc2;
        protected DropDownList ddlShowHistory;
        protected LorriLia.Component.Web.UI.OcButton btnSave;
        protected HyperLink hypCancel;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            hypCancel.NavigateUrl = ocr.AppPath("te/punchclock/clock.aspx");
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!this.Page.IsPostBack)
            {
                this.prof = new ProfileDB().GetPunchClockGroupProfile(SessionSettings.GroupId);
                // Setting the index to -1 clears any selection made in markup. The next line then
                // chooses a single item from the profile flag.
                ddlAllowEdit.SelectedIndex = -1;
                // For example, IsAllowMemberEdit = false selects item 1.
                ddlAllowEdit.SelectedIndex = prof.IsAllowMemberEdit?0:1;
                ddlShowHistory.SelectedIndex = -1;
                ddlShowHistory.SelectedIndex = prof.IsShowHistory?0:1;
            }
            // Menu item 3 supplies both the highlighted entry and the title passed to
            // SetFramework.
            menuup.Select(3);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrlProxy("Punch_Clock.Punch_Clock_Administration.html");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.PunchClock, menuup.GetMenuItem(3).Text, helpurl, "");
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            // A new profile is built here instead of reusing prof. On a postback Page_Load does
            // not set prof, so the field would be null.
            this.prof = new PunchClockGroupProfile();
            // Any index other than 0, including -1, saves false.
            prof.IsAllowMemberEdit = ddlAllowEdit.SelectedIndex == 0;
            prof.IsShowHistory = ddlShowHistory.SelectedIndex == 0;
            // Both settings are written together, keyed by the session's group id.
            new ProfileDB().SetPunchClockGroupProfile(SessionSettings.GroupId, prof);
            Response.Redirect(ocr.AppPath("te/punchclock/clock.aspx"));
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            btnSave.Click += new EventHandler(btnSave_Click);
        }
	}
}
