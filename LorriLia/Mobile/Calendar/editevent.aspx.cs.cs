/*
 * Serves a mobile page that adds a calendar event from form input through MeetingHandler. On first
 * load it checks the session login, fills the available-attendee drop-down from DataHandler and
 * sets a max on the date inputs. On postback, the save and attendee buttons wired in OnInit run,
 * and LoadComplete then re-sorts the chosen attendees. Saving converts dates and times to the
 * user's profile formats and validates them in a fixed order. It then builds a query-style
 * parameter string and redirects to the event view only when no check failed. Attendees move
 * between two drop-downs, the available list and the chosen list, which are kept sorted by text.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Component;
using LorriLia.Session;
using System.Collections.Generic;
using LorriLia.Component.Web;
using LorriLia.Client;
using LorriLia.Mobile.Calendar;

namespace LorriLia.Mobile.Calendar
{
    public partial class EditEvent : System.Web.UI.Page
    {
        /// <summary>
        /// Created once per page instance; used in saveEvent to pass the creator's ID and each
        /// attendee value through encrypt before they go into the parameter string.
        /// </summary>
        formCryptography conv = new formCryptography();

        /// <summary>
        /// Casts the request's profile to UserProfile, which supplies the current user plus the
        /// TimeDisplay and DateDisplay settings that drive every time and date conversion below.
        /// </summary>
        public UserProfile Profile
        {
            get { return (UserProfile)HttpContext.Current.Profile; }
        }

        #region "Common Event"
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Page_Load is attached here explicitly, together with the button click handlers, so
            // it runs without relying on name-based event wiring.
            this.Load += new EventHandler(Page_Load);
            this.LoadComplete += new EventHandler(Page_LoadComplete);
            btnSave.ServerClick += new EventHandler(saveEvent);
            btnBottomSave.ServerClick += new EventHandler(saveEvent);
            btnAddAttendee.ServerClick += delegate { addAttendee(); };
            btnRemoveAttendee.ServerClick += delegate { removeAttendee(); };
        }

        protected void Page_Load(Object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {             
                // Only the first GET binds the attendee list and sets the date caps; on postbacks,
                // view state keeps the drop-down contents, including items moved by the add and
                // remove buttons.
                parse();               
            }
            else
            {
                lblError.Visible = false;
            }

        }  

        #endregion


        protected void Page_LoadComplete(object sender, EventArgs e)
        {
            // Postback click events fire between Load and LoadComplete, so the chosen list is
            // re-sorted after any add or remove on every request.
            sortAttendee(lstAttendees);
        }


        #region "Methods"

        protected void parse()
        {
            if (userLoggedOn())
            {
                loadaction();
            
                  // The format string has no date specifiers, so each character is copied
                  // literally and the max attribute is always the text 9999-12-31, whatever the
                  // current date.
                  txtStartDate.Attributes["max"] = DateTime.Now.ToString("9999-12-31");
                  txtEndDate.Attributes["max"] = DateTime.Now.ToString("9999-12-31");
            }

        }

        private void loadaction()
        {
            this.lblDefaultAttendee.Text = Profile.User.UserName + ",";

            // The list is cleared before binding and the placeholder is inserted after DataBind,
            // so the placeholder stays at index 0 with value "0". attendeeAddDel ignores that
            // value.
            ddlAttendees.Items.Clear();
            ddlAttendees.DataValueField = "User_ID";
            ddlAttendees.DataTextField = "User_Name";
            ddlAttendees.DataSource = attendeeList();
            ddlAttendees.DataBind();
            ddlAttendees.Items.Insert(0, new ListItem("Add Attendees", "0"));
        }
        /// <summary>
        /// The handler is closed in the finally block, so it is released even when the query
        /// throws.
        /// </summary>
        private DataTable attendeeList()
        {
            DataHandler d = new DataHandler();
            try
            {
                return d.GetAttendeeList();
            }
            finally
            {
                d.Close();
            }

        }


        protected void saveEvent(object sender, EventArgs e)
        {
            if (IsValid)
            {
                
                    RadioButtonList eventType = ddlEventType;
                    // No event type chosen shows lblError and skips all other processing, so no
                    // parameter string is built.
                    if (eventType.SelectedIndex == -1)
                    {
                        lblError.Visible = true;
                    }
                    else
                    {
                        string eventDesc = HttpUtility.UrlEncode(txtDesc.Text);
                        string startDate = txtStartDate.Text;
                        // convertDatetime returns an empty string for blank or placeholder input
                        // and for an unrecognised DateDisplay setting. The sDate == "" test below
                        // therefore catches all three cases.
                        var result = convertDatetime(startDate);
                        string sDate = result;

                        var result2 = convertDatetime(txtEndDate.Text);
                        string eDate = result2;


                        string startTime = txtStartTime.Text;
                        string stTime = convert(startTime);

                        string endTime = txtEndTime.Text;
                        string edTime = convert(endTime);

                        string allday = ddlAllDay.SelectedValue;
                        string param;
                        string eventName = HttpUtility.UrlEncode(txtEventName.Text);
                        string location = HttpUtility.UrlEncode(txtLocation.Text);   
                        string createdBy = conv.encrypt(Profile.User.UserID.ToString(), true, true);
                        var check = true;
                        // The checks form one else-if chain, so only the first failing rule sets
                        // DisplayMessage and clears check. The parameter string is still built
                        // afterwards, but nothing is sent unless check stays true.
                        if (startDate == "mm/dd/yyyy" || sDate == "")
                        {
                            lblError.Visible = false;
                            DisplayMessage.Text = "Start date has an invalid value should be in mm/dd/yyyy format";
                            check = false;
                        }
                        else if (txtEndDate.Text == "mm/dd/yyyy" || eDate == "")
                        {
                            DisplayMessage.Text = "End date has an invalid value should be in mm/dd/yyyy format";
                            lblError.Visible = false;
                            check = false;
                        }
                        else if (parseDisplayDate(eDate) < parseDisplayDate(sDate))
                        {
                            lblError.Visible = false;
                            DisplayMessage.Text = "Invalid entry, end date is earlier than the start date.";
                            txtStartDate.Focus();
                            check = false;
                        }
                        else if (ddlAllDay.SelectedValue != "Y" && parseDisplayDate(eDate) == parseDisplayDate(sDate)
                            && !string.IsNullOrEmpty(startTime) && !string.IsNullOrEmpty(endTime)
                            && DateTime.ParseExact(endTime, "H:mm", null) < DateTime.ParseExact(startTime, "H:mm", null))
                        {
                            lblError.Visible = false;
                            DisplayMessage.Text = "Invalid entry, end time is earlier than the start time.";
                            txtStartTime.Focus();
                            check = false;
                        }

                        else if (verifyEventTime(sDate, stTime, eDate, edTime))
                        {

                            lblError.Visible = false;
                            DisplayMessage.Text = "Invalid entry, the event date or time is the same with an existing event.";
                            txtStartDate.Focus();
                            check = false;
                            

                        } 
                        if (ddlAllDay.SelectedValue == "Y")
                        {
                            allday = "1";
                            // Placeholder {0} is given an empty string and never used; fields 1 to
                            // 8 fill the query. Name, description and location are URL-encoded,
                            // while the dates go in as converted.
                            param = string.Format("eventType={1}&eventDesc={2}&startDateTime={3}&endDateTime={4}&isAllDay={5}&eventName={6}&createdBy={7}&location={8}",
                               "", eventType.SelectedValue, eventDesc, sDate, eDate, allday, eventName, createdBy, location);
                        }
                        else
                        {
                            allday = "0";
                            // Timed events append the profile-formatted time after a space; for
                            // example, a 12-hour profile gives something like a date followed by
                            // 01:30 PM.
                            param = string.Format("eventType={1}&eventDesc={2}&startDateTime={3}&endDateTime={4}&isAllDay={5}&eventName={6}&createdBy={7}&location={8}",
                              "", eventType.SelectedValue, eventDesc, sDate + " " + stTime, eDate + " " + edTime, allday, eventName, createdBy, location);
                        }
                        // Only event type "2" sends attendees. Every other type still sends an
                        // empty attendee key.
                        if (eventType.SelectedValue == "2")
                        {

                            string attendees = "";
                            // Each chosen attendee value is encrypted and followed by a comma, so
                            // a non-empty list ends with a trailing comma.
                            for (var i = 0; i < lstAttendees.Items.Count; i++)
                            {
                             
                                if (i == lstAttendees.Items.Count - 1)
                                {
                                    attendees += conv.encrypt(lstAttendees.Items[i].Value, true, true) + ",";
                                }
                                else
                                {
                                    attendees += conv.encrypt(lstAttendees.Items[i].Value, true, true) + ",";
                                }
                            }

                            param += "&attendee=" + attendees;

                        }
                        else
                        {
                            param += "&attendee=";
                        }

                        if (check == true)
                        {
                            MeetingHandler m = new MeetingHandler();
                            m.AddCalendarEvent(param);
                 
                            // Reached only when every validation passed; otherwise the page
                            // re-renders with the DisplayMessage text.
                            Response.Redirect("eventview.aspx?bookedDate=");
                            
                        }
               

                    }


                


            }
        }
        /// <summary>
        /// Works on the first selected item of the available list. The placeholder is skipped, and
        /// a value already in lstAttendees is not added twice. Otherwise moveItem removes the item
        /// from the available list and adds a copy to emailList, which is then sorted.
        /// </summary>
        private void attendeeAddDel(DropDownList emailList)
        {
            for (int i = 0; i < ddlAttendees.Items.Count; i++)
            {
                if (ddlAttendees.Items[i].Selected)
                {
                    if (ddlAttendees.SelectedValue != "0")
                    {
                        var exist = 0;
                        for (int x = 0; x < lstAttendees.Items.Count; x++)
                        {
                            if (ddlAttendees.SelectedValue.Equals(lstAttendees.Items[x].Value))
                            {
                                exist = 1;
                            }
                        }
                        if (exist != 1)
                        {
                            moveItem(ddlAttendees, emailList, true);
                            sortAttendee(emailList);
                        }
                    }
                    // Stops after the first selected entry, since a single-select drop-down has at
                    // most one.
                    break;
                }
            }
        }

        /// <summary>
        /// Rebuilds the items as fresh Text/Value copies sorted with culture-aware string.Compare.
        /// Selection and other item state are not carried over, so the rebuilt list has no item
        /// explicitly selected.
        /// </summary>
        private void sortAttendee(ListControl attnd)
        {
            List<ListItem> lstItems = new List<ListItem>();

            foreach (ListItem li in attnd.Items)
            {
                lstItems.Add(new ListItem(li.Text, li.Value));
            }
            lstItems.Sort((x, y) => string.Compare(x.Text, y.Text));

            attnd.Items.Clear();

            for (int i = 0; i < lstItems.Count; i++)
            {
                attnd.Items.Add(lstItems[i]);
            }
        }

        private void moveItem(ListControl from, ListControl to, bool remove)
        {
            for (int i = 0; i < from.Items.Count; i++)
            {
                if (from.Items[i].Selected)
                {
                    // A new ListItem is added rather than the existing one, so the two controls
                    // never share an item instance.
                    to.Items.Add(new ListItem(from.Items[i].Text, from.Items[i].Value));
                    if (remove)
                    {
                        // Breaking right after RemoveAt keeps the loop index valid. Without
                        // remove, every selected item is copied.
                        from.Items.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        private void addAttendee()
        {
            attendeeAddDel(lstAttendees);
        }

        private void removeAttendee()
        {
            // Each unselected item before the selected one sets lblErrorAttendee visible, and
            // finding the selected item hides it again. So the label stays visible only when no
            // item is selected. With [A, B] and B selected, i=0 shows it and i=1 hides it.
            for (int i = 0; i < lstAttendees.Items.Count; i++)
            {
                if (lstAttendees.Items[i].Selected)
                {
                    lblErrorAttendee.Visible = false;
                    ddlAttendees.Items.Add(new ListItem(lstAttendees.Items[i].Text, lstAttendees.Items[i].Value));
                    lstAttendees.Items.RemoveAt(i);
                    // The returned attendee goes back into the available list, which is re-sorted
                    // by text along with its other items.
                    sortAttendee(ddlAttendees);
                    break;
                }
                else
                {
                    lblErrorAttendee.Visible = true;
                }
            }
        }

        /// <summary>
        /// Returns true when the data layer finds at least one row for these values, and closes the
        /// handler in every case.
        /// </summary>
        public bool verifyEventTime(string sDate, string sTime, string eDate, string eTime)
        {
            DataHandler m = new DataHandler();
            try
            {
                DataTable dt = m.VerifyEventTime(sDate, sTime, eDate, eTime);
                if(dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            finally
            {
                m.Close();
            }
        }

        #endregion

        #region "Session and convert methods"

        protected bool userLoggedOn()
        {            
            string HTML = "<br />";
            bool status = false;
            // A session user ID means logged on. Without one, a missing status redirects to the
            // event view, and Response.Redirect ends the request there.
            if (HttpContext.Current.Session["userID"] == null)
            {
                if (HttpContext.Current.Session["loginStatus"] == null)
                {
                    Response.Redirect("../calendar/eventview.aspx?bookedDate=");
                }
                else
                {
                    string s = HttpContext.Current.Session["loginStatus"].ToString();
                    // A status that occurs within the markup string also redirects.
                    if (HTML.Contains(s))
                    {
                        Response.Redirect("../calendar/eventview.aspx?bookedDate=");
                    }
                    else
                    {
                        switch (HttpContext.Current.Session["loginStatus"].ToString())
                        {
                            // Status codes 0, 2 and 4 show a message and return false; any other
                            // code falls through and also returns false.
                            case "0":

                                status = false;
                                DisplayUsrMsg.Text = "Your Account has been locked.";
                                return status;

                            case "2":
                                lblError.Visible = true;
                                status = false;
                                DisplayUsrMsg.Text = "Invalid Username or Password.";
                                return status;

                            case "4":
                                lblError.Visible = true;
                                status = false;
                                DisplayUsrMsg.Text = "Invalid Cobranding name.";
                                return status;

                            default:
                                break;
                        }
                     }
                }

            }
            else
            {
                return true;
            }
            return status;
        }

        /// <summary>
        /// Parses 24-hour H:mm input and reformats it. TimeDisplay 1 gives HH:mm, and anything else
        /// gives hh:mm tt. For example, 9:05 becomes 09:05 or 09:05 AM (the AM/PM text follows the
        /// current culture). Blank input returns an empty string.
        /// </summary>
        private string convert(string timeValue)
        {
            string out1 = "";

            if (string.IsNullOrEmpty(timeValue))
            {
                return out1;
            }

            if (Profile.TimeDisplay == 1)
            {
                out1 = DateTime.ParseExact(timeValue, "H:mm", null).ToString("HH:mm");//military time
            }
            else
            {
                out1 = DateTime.ParseExact(timeValue, "H:mm", null).ToString("hh:mm tt");//am pm
            }

            return out1;
        }
        /// <summary>
        /// Reads input in the pattern for the profile's DateDisplay setting (1, 2 or 3) and pads
        /// day and month to two digits. Any other setting yields an empty string, which saveEvent
        /// treats as an invalid date.
        /// </summary>
        private string convertDatetime(string stringToConvert)
        {
            string displayFormat = Profile.DateDisplay.ToString();
            string out2 = "";

            if (string.IsNullOrEmpty(stringToConvert) || stringToConvert == "mm/dd/yyyy")
            {
                return out2;
            }

            switch (displayFormat)
            {
                case "1": //YYYY-MM-DD
                    out2 = DateTime.ParseExact(stringToConvert, "yyyy-M-d", null).ToString("yyyy-MM-dd");
                    break;
                case "2": //DD-MM-YYYY
                    out2 = DateTime.ParseExact(stringToConvert, "d-M-yyyy", null).ToString("dd-MM-yyyy");//day mon yr
                    break;
                case "3": //MM-DD-YYYY
                    out2 = DateTime.ParseExact(stringToConvert, "M-d-yyyy", null).ToString("MM-dd-yyyy");//mon day yr
                    break;
                  
                default: break;
            }

            return out2;
        }

        /// <summary>
        /// Reverses convertDatetime's output. Settings 2 and 3 use their own patterns, and every
        /// other value, including 1, falls back to yyyy-MM-dd.
        /// </summary>
        private DateTime parseDisplayDate(string value)
        {
            switch (Profile.DateDisplay.ToString())
            {
                case "2": return DateTime.ParseExact(value, "dd-MM-yyyy", null);
                case "3": return DateTime.ParseExact(value, "MM-dd-yyyy", null);
                default: return DateTime.ParseExact(value, "yyyy-MM-dd", null);
            }
        }
             #endregion


    }
}
