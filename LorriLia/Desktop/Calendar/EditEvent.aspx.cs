/*
 * Runs the edit-event page. In Init it checks URL security for the event id in the query string
 * and labels the page when editing for a proxied user. It then hands the event id, a return URL
 * and a read-only flag to the embedded edit control. Load selects the menu's List button and sets
 * the framework title and help link. The two click handlers only register client script, so the
 * window is closed or cancelled in the browser, with no server-side state change.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.General;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Security;
using LorriLia.Utils;
using System.Globalization;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Framework;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Desktop.Calendar
{
    public class EditEvent : OCPage
    {
        protected OCResources ocr;
        protected General.Calendar.EditEventCrtl eventCrtl;
        protected Menus menuup;
        /// <summary>
        /// This field is static, so every request shares it. itemClicked reads the id from its own
        /// request rather than from this field.
        /// </summary>
        public static int EventId;
        private bool isNotFromEvent;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected HtmlGenericControl divDetailLnkBtn;
        protected LinkButton lnkBtnDetail;
        protected HiddenField hdnEventId;
        protected Label lblProxiedEditEvent;
        protected HtmlGenericControl divLnkBtns;
        protected LinkButton lnkBtnDetail1;
        protected LinkButton lnkCancel;
        protected string helpurl = string.Empty;
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            try
            {
                SecurityObjectDB securityObjectDbMdl = new SecurityObjectDB();
                // The id reaches the check through Convert.ToInt32, so a missing id is checked as
                // 0 and a non-numeric one throws a FormatException before any other setup runs.
                securityObjectDbMdl.CheckUrlSecurity(ObjectType.Event, SessionSettings.GetConfigureInfo(), Convert.ToInt32(Request.QueryString["id"]), SessionSettings.UserId, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            if (HttpContext.Current.Session["1-1-Proxied"] != null)
            {
                int configUserId = Convert.ToInt32(HttpContext.Current.Session["1-1-Proxied"]);

                UserInfoDB userInfoMdl = new UserInfoDB();
                UserInfo userInfo = userInfoMdl.GetUserInfo(configUserId, SessionSettings.GroupId);
                // The first name is HTML-encoded because a Label renders its Text as markup; the
                // trailing <br /> puts the label on its own line.
                lblProxiedEditEvent.Text = ocr["Edit Event for: "] + HttpUtility.HtmlEncode(userInfo.FirstName) + "<br />";
                lblProxiedEditEvent.Visible = true;
            }
            else
            {
                lblProxiedEditEvent.Visible = false;
            }

            // The shared static field is overwritten on each request and then copied to the
            // control, with -1 passed as the default for a missing id.
            EventId = OCExtension.GetQueryInt(Request, "id", -1);

            eventCrtl.EventId = EventId;

            // Only the presence of these keys is tested, not their values, and the first match
            // wins. With ?isUpcoming=1&issearch=1 the return URL is the upcoming-events page, and
            // even isTimeOff=false selects the time-off list.
            if (Request.QueryString["isTimeOff"] != null)
            {
                 eventCrtl.ResponseUrl = BaseConversion.ToBase64String(ocr.AppPath("te/timeoff/calendarlist.aspx?isTimeOff=true"));
                 menuup.Visible = false;
            }
            else if (Request.QueryString["isUpcoming"] != null)
                eventCrtl.ResponseUrl = BaseConversion.ToBase64String(ocr.AppPath("desktop/calendar/upcomingEvents.aspx"));
            else if (Request.QueryString["issearch"] != null)
                eventCrtl.ResponseUrl = BaseConversion.ToBase64String(ocr.AppPath("desktop/calendar/search.aspx"));
            else
                eventCrtl.ResponseUrl = BaseConversion.ToBase64String(ocr.AppPath("desktop/calendar/calendarList.aspx"));

            eventCrtl.ReadOnly = OCExtension.GetQueryBool(Request, "readOnly", false);

            isNotFromEvent = OCExtension.GetQueryBool(Request, "isNotFromEvent", false);
            // Opened with isNotFromEvent set, the page drops the menu bar and shows the two
            // link-button blocks instead.
            if (isNotFromEvent)
            {
                menuup.Visible = false;
                divDetailLnkBtn.Visible = true;
                divLnkBtns.Visible = true;
            }
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Button 1 of the calendar menu is the List button.
            menuup.Select(1);

            helpurl = Constants.GetHelpUrl("calendar.accessing_and_using_calendar.html#calendar.accessing_and_using_calendar.creating_events");

                base.SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Calendar, ocr["Edit Event"], helpurl, "");
        }

        protected void itemClicked(object sender, EventArgs e)
        {
            // The id is read again from this request instead of the static EventId, so a value
            // written by another request cannot leak in. For id=42 the hidden field gets the
            // editEvent.aspx path followed by ?id=42&notIsFromEvent=True, since bool.ToString
            // gives "True".
            string hdnvalue = ocr.AppPath("Desktop/Calendar/editEvent.aspx") + "?id=" + OCExtension.GetQueryInt(Request, "id", -1).ToString() + "&notIsFromEvent=" + true.ToString();
            hdnEventId.Value = hdnvalue;

            string onClose = "<script type='text/javascript'>"
                + "onEventWindowClose();"
                + "</script>";
            // Startup scripts with the same type and key are registered once per page, so repeated
            // calls in one request emit a single close call.
            ClientScript.RegisterStartupScript(GetType(), "close", onClose);
        }

        protected void BtnCancel_Click(object sender, EventArgs e)
        {
            string onClose = "<script type='text/javascript'>"
                + "CloseRadWindow();"
                + "</script>";
            ClientScript.RegisterStartupScript(GetType(), "CloseRadWindow", onClose);
        }


        #region OnInit
        protected override void OnInit(EventArgs e)
        {

            // Handlers are attached before base.OnInit because that call raises Init; reversed,
            // Page_Init would not run for this request.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }

        #endregion



    }
}
