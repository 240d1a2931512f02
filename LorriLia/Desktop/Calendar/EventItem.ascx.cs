using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Globalization;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;

namespace LorriLia.Desktop.Calendar
{
    /// <summary>
    /// Lists the events of one time slot, from st to en, out of a shared DataView. It also sets the
    /// privacy, meeting and RSVP markers and the New label.
    /// </summary>
    public class EventItem : System.Web.UI.UserControl
    {
        public DataView dv = null;
        public DateTime st;
        public DateTime en;
        public CalendarView calView;
        public string publishId = string.Empty;

        protected OCResources ocr = null;
        public string calType;

        protected Repeater rptHEL;

        /// <summary>
        /// Indicator whether timeslot should show event detail. 
        /// True then show event details, false to hide all details and only show "booked" event.
        /// </summary>
        public bool showEventDetails = true;

        /// <summary>
        /// Get the base extranet url for edit event screen. Should have %s to replace the event id
        /// </summary>
        public string extranetUrl = string.Empty;

        #region "Event Items"
        // On page init pass time slot for events
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
        }

        private DateTime lastVisitedDateTime = DateTime.MinValue;

        // On page load perform the layout
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The last visit time is read from the profile once, then carried in ViewState. On
                // postbacks, events stay marked New against the same time.
                lastVisitedDateTime = new ProfileDB().GetCalendarUserProfile(SessionSettings.UserId).ApplicationLastVisited;
                ViewState["lastVisitedDateTime"] = lastVisitedDateTime;
            }
            else
            {
                lastVisitedDateTime = Convert.ToDateTime(ViewState["lastVisitedDateTime"]);
            }
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            if (dv != null)
            {
                // The filter changes the shared DataView itself, so each control must set its
                // filter before it binds. Slots starting at midnight also take events that began
                // earlier and run into the slot. For example, an event from 22:00 yesterday to
                // 02:00 today.
                dv.RowFilter = "(startDateTime >= '" + st.ToString() + "' and startDateTime < '" + en.ToString() + "')";
                if (st.TimeOfDay == TimeSpan.Zero)
                {
                    dv.RowFilter += " or (startDateTime < '" + st.ToString() + "' and endDateTime > '" + st.ToString() + "')";
                }

                rptHEL.DataSource = dv;
                rptHEL.DataBind();
            }
        }

        protected string GetEventBackground(object oColor)
        {
            return Convert.IsDBNull(oColor) ? "margin:1px;" : string.Format("width:100%;background-color:#00bfff;border:solid 1px #000000;margin:1px;", (string)oColor);
        }

        /// <summary>
        /// This function replaces the NavigateURL function embedded in the HTML row cells. The URL
        /// is constructed based on the cell date and opens the New Event page.
        /// </summary>
        /// <param name="o"></param>
        protected string getNewEventLink(object o)
        {
            DateTime t = (DateTime)o;

            // Append start date and  time stamp
            if (publishId == string.Empty)
                return ocr.AppPath("desktop/calendar/newEvent.aspx") + "?start=" + t.ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern);

            return string.Empty;
        }

        protected string getEditEventUrl(object o)
        {
            string editEventUrl = string.Empty;

            if (publishId == string.Empty)
            {
                return ocr.AppPath("desktop/calendar/editEvent.aspx") + "?id=" + o.ToString();
            }
            else if (extranetUrl != string.Empty)
            {
                // When showEventDetails is not set then remove link, cause extranet details no allowed
                if (!showEventDetails)
                {
                    return string.Empty;
                }
                else
                {
                    string eventIdStr = extranetUrl;
                    // In extranetUrl, %s is replaced by the Base32 event id.
                    editEventUrl = eventIdStr.Replace("%s", BaseConversion.ToBase32String(o.ToString()));

                    return editEventUrl;
                }
            }

            return string.Empty;
        }

        protected string getStyle()
        {
            // When showEventDetails is not set then remove link style, cause extranet details no allowed
            if (showEventDetails)
            {
                return string.Empty;
            }
            else
            {
                // When details are hidden, the text is styled like plain text so the missing link
                // does not look clickable.
                return "text-decoration: none; color: black;";
            }
        }

        protected string getEventItemText(object oName)
        {
            // When showEventDetails set then show name else booked
            if (showEventDetails)
            {
                if (!Convert.IsDBNull(oName))
                {
                    if (calView == CalendarView.Daily)
                    {
                        return HttpUtility.HtmlEncode(oName.ToString());
                    }

                    // Truncate the event name in the cell
                    return HttpUtility.HtmlEncode(OCString.TruncateStr(oName.ToString(), 13));
                }
                else return string.Empty;
            }
            else return "Booked";
        }

        protected string getEventItemTip(object oName, object oDesc, object oStart, object oEnd)
        {
            string sDesc = string.Empty;

            // Equal start and end strings are shown as All Day.
            string displayTime = (string)oStart == (string)oEnd ? ocr["All Day"] : (string)oStart + " - " + (string)oEnd;

            if (showEventDetails)
            {
                if (!Convert.IsDBNull(oDesc))
                {
                    // The description in the tooltip is cut to 255 characters.
                    sDesc = OCString.TruncateStr((string)oDesc, 255);
                }

                return string.Format("({0})\n{1}: {2}.\n{3}: {4}", displayTime, ocr["Name"], (string)oName, ocr["Description"], sDesc);
            }
            else
                return string.Format("({0})\nThis time slot is not available", displayTime);
        }

        protected bool isRedVisible(object o)
        {
            // If the element is private then show the 'red' icon
            return o.ToString() == "Y";
        }

        /// <summary>
        /// Set the private, meeting and rsvp icons and the new label of each event item
        /// </summary>
        protected void OnEventItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                HtmlGenericControl HtmlGenericControlimgRedControl = (HtmlGenericControl)e.Item.FindControl("imgRed");
                HyperLink hypRsvpLink = (HyperLink)e.Item.FindControl("hypRsvpLink");
                HtmlGenericControl HtmlGenericControlimgMeetingControl = (HtmlGenericControl)e.Item.FindControl("imgMeeting");


                HtmlGenericControlimgRedControl.InnerHtml = "<i class=\"icon-oc-lock ImgIcon\"></i>";
                hypRsvpLink.Text = "<i class=\"icon-oc-rsvp HyperLinkIcon\"></i>";

                HtmlGenericControlimgMeetingControl.InnerHtml = "<i class=\"icon-oc-meeting ImgIcon\"></i>";

                int eventId = Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "eventId"));
                string isPrivate = DataBinder.Eval(e.Item.DataItem, "isPrivate").ToString();
                // isPrivate carries three states: Y shows the lock, M marks a meeting, and any
                // other value shows neither.
                if (isPrivate == "Y")
                {
                    HtmlGenericControlimgRedControl.Visible = true;
                }

                if (isPrivate == "M")
                {
                    HtmlGenericControlimgMeetingControl.Visible = true;
                }

                string isRsvp = DataBinder.Eval(e.Item.DataItem, "isRsvp").ToString();
                // Meetings always get the RSVP link, except in the intraday view or when an
                // extranet URL is set.
                if (isRsvp == "Y" || isPrivate == "M")
                {
                    if (calView == CalendarView.Intraday)
                    {
                        hypRsvpLink.Visible = false;
                    }
                    else
                    {
                        hypRsvpLink.Visible = true;
                        hypRsvpLink.NavigateUrl = "javascript:{displayRsvpStatus('" + ocr.AppPath("desktop/calendar/rsvpStatus.aspx") + "?id=" + eventId.ToString() + "');}";
                    }
                }

                // When extranetUrl set then hide the rsvp link, cause extranet details no allowed
                if (extranetUrl != string.Empty)
                {
                    hypRsvpLink.Visible = false;
                }
                // New label, shown only in the daily view
                if (lastVisitedDateTime < Convert.ToDateTime(DataBinder.Eval(e.Item.DataItem, "createdDateTime")))
                {
                    Label lblNew = (Label)e.Item.FindControl("lblNew");
                    lblNew.Text = ocr["&nbsp;New"];
                    lblNew.Visible = (calView == CalendarView.Daily);
                }
            }
        }

        // Compress date is a wrapper to compress "12:00AM" to "12A" etc.
        protected string getStartTime(object o)
        {
            return OCConvert.CompressDate(Convert.ToDateTime(o));
        }

        // Compress date is a wrapper to compress "12:00AM" to "12A" etc.
        protected string getEndTime(object o)
        {
            return OCConvert.CompressDate(Convert.ToDateTime(o));
        }

        protected string GetTimeString(object oStart, object oEnd)
        {
            string startHourStr = getStartTime(oStart);
            string endHourStr = getEndTime(oEnd);
            // Equal compressed start and end times give an empty string, so no time range is
            // shown.
            return startHourStr == endHourStr ? string.Empty : string.Format("{0} - {1}", startHourStr, endHourStr);
        }
        #endregion

        #region OnInit
        protected override void OnInit(EventArgs e)
        {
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
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.rptHEL.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.OnEventItemDataBound);
        }
        #endregion

    }
}
