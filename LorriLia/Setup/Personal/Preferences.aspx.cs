/*
 * Edits the signed-in user's display preferences: time zone, left bar state, toolbar and menu bar
 * style, plus a mobile link that can be sent by SMS. On the first request, Load fills the time
 * zone list and sets the radio buttons from the stored profile. btnSave_Click reads the choices
 * back into the profile, updates the session's cached time zone when it changed, saves the profile
 * and returns to the settings list. The save handler is attached both to the master page's primary
 * button in OnPreInit and to btnSave in InitializeComponent, while Init hides the master's primary
 * button.
 */
using System;
using System.Linq;
using System.Text;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using Telerik.Web.UI;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Component.Web.UI;

namespace LorriLia.Setup.Personal
{
    public class Preferences : LorriLia.General.OCPage
    {
        protected OCResources ocr;
        protected FrameworkDB fdb;
        protected LorriLia.Setup.master.Setting master;
        protected DropDownList ddlTimeZone;
        protected RadioButton radExpanded;
        protected RadioButton radCollapsed;
        protected RadioButton radHidden;
        protected HtmlTableRow rowToolBar;
        protected RadioButton radTbVisible;
        protected RadioButton radTbHidden;
        protected HtmlTableRow rowMenuBar;
        protected RadioButton radMbPageType;
        protected RadioButton radMbHoverType;
        protected LinkButton lnkResetLink;
        protected HyperLink hypSendToMobileDevice;
        protected OcButton btnSave;
        protected HyperLink hypCancel;
        protected OCWindow radSendSmsWindow;

        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            master = (LorriLia.Setup.master.Setting)Master;
            // The master page is reached through Master from PreInit onward, so the handler is
            // attached before any postback event is raised.
            master.PrimaryButtonEvent += new EventHandler(btnSave_Click);
        }
        protected void Page_Init(object sender, EventArgs e)
        {
            master = (LorriLia.Setup.master.Setting)Master;

            ocr = new OCResources();
            master.IsShowPrimaryButton = false;
            master.Heading = "Personal preferences";
            
            fdb = (FrameworkDB)ocr.FrameworkResource;
            // The toolbar and menu bar rows are hidden on every request, yet the save handler
            // still reads their radio buttons.
            rowMenuBar.Visible = false;
            rowToolBar.Visible = false;
            // Adds a client-side confirm prompt with localised text to the reset link's click.
            lnkResetLink.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Mobile Link will be reset, existing Link will not work anymore. Continue?"]));
            
            SetHelpPage(master.Heading,  BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.my_profile.personal_preferences.html#lorrilia_settings.my_profile.personal_preferences "));
        }

        protected void Page_Load(object sender, EventArgs e)
        {
           hypCancel.NavigateUrl = ocr.AppPath("setup/Settings/AllSettings.aspx");           
            if (!Page.IsPostBack)
            {
                // The list is bound only on the first request; on postbacks its items and
                // selection come back from view state and posted form data.
                ddlTimeZone.DataSource = new LorriLia.DBLayer.Framework.TimezoneDB().GetTimezones();
                ddlTimeZone.DataTextField = "timezone";
                ddlTimeZone.DataValueField = "timezoneId";
                ddlTimeZone.DataBind();

               GeneralUserProfile _user = new ProfileDB().GetGeneralUserProfile(SessionSettings.UserId);

                     

                // Any default selection is cleared first, so only the profile's zone gets marked.
                // If that id is not in the list, this code marks no item.
                ddlTimeZone.SelectedIndex = -1;
                ListItem timezoneItem = ddlTimeZone.Items.FindByValue(_user.UserTimezoneId.ToString());
                if (timezoneItem != null)
                {
                    timezoneItem.Selected = true;
                }


                // Hidden takes priority. Otherwise Expanded or Collapsed follows
                // IsLeftBarMinimized; for example, a visible, minimised bar checks Collapsed.
                if (!_user.IsLeftBarVisible)
                {
                    radHidden.Checked = true;
                }
                else
                {
                    radExpanded.Checked = !_user.IsLeftBarMinimized;
                    radCollapsed.Checked = _user.IsLeftBarMinimized;
                }


                radTbVisible.Checked = _user.IsToolBarVisible;

                radTbHidden.Checked = !_user.IsToolBarVisible;

                radMbPageType.Checked = _user.IsMenuBarPageType;

                radMbHoverType.Checked = !_user.IsMenuBarPageType;

                // When the framework hides the menu bar, the Hidden choice is removed, and a user
                // who had chosen it is shown Expanded instead.
                if (fdb.IsMenubarHidden)
                {
                    if (radHidden.Checked)
                        radExpanded.Checked = true;
                    radHidden.Visible = false;
                }

                hypSendToMobileDevice.NavigateUrl = CodeDisplaySendSmsPopup();


            }



        }


        /// <summary>
        /// Builds a javascript: URL that calls the client function displaySendSmsPopup. It passes
        /// the SMS sender page for the session user with mobilelink=1, then 350 and 650 as further
        /// arguments.
        /// </summary>
        private string CodeDisplaySendSmsPopup()
        {
            StringBuilder linkPath = new StringBuilder();
            linkPath.Append("javascript:{displaySendSmsPopup('");
            linkPath.Append(ocr.AppPath(string.Format("desktop/member/SmsSender.aspx?uid={0}&mobilelink=1",SessionSettings.UserId)));
            linkPath.Append("', 350, 650);}");
            return linkPath.ToString();
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            LorriLia.DBLayer.Framework.ProfileDB profileDB = new ProfileDB();
            GeneralUserProfile _user = profileDB.GetGeneralUserProfile(SessionSettings.UserId);

            // The session's config is updated only when the chosen zone differs from the stored
            // one, so the cached time zone in session matches what is being saved.
            if (_user.UserTimezoneId != Convert.ToInt32(ddlTimeZone.SelectedValue))
            {
                ConfigureInfo configInfo = SessionSettings.GetConfigureInfo();
                configInfo.UserTzInfo = (new TimezoneDB()).GetTimeZoneFromId(Convert.ToInt32(ddlTimeZone.SelectedValue));

                System.Web.HttpContext.Current.Session[Constants.LorriLiaSessionName] = configInfo;
            }


            _user.UserTimezoneId = Convert.ToInt32(ddlTimeZone.SelectedValue);

            // IsLeftBarMinimized follows Collapsed even when Hidden is chosen; visibility is
            // stored separately below.
            _user.IsLeftBarMinimized = radCollapsed.Checked;

            _user.IsToolBarVisible = radTbVisible.Checked;

            _user.IsMenuBarPageType = radMbPageType.Checked;

            _user.IsLeftBarVisible = !radHidden.Checked;

            // Only the minimised flag is also copied to the session; the other preferences are
            // written to the profile alone.
            SessionSettings.IsLeftBarMinimized = _user.IsLeftBarMinimized;

            profileDB.SetGeneralUserProfile(SessionSettings.UserId, _user);

            Response.Redirect(ocr.AppPath("setup/Settings/AllSettings.aspx"));
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            btnSave.Click += new EventHandler(btnSave_Click);
        }
    }
}
