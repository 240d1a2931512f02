#region Using Directives

using System;
using System.Data;
using System.Resources;
using System.Collections.Specialized;

using Telerik.Web.UI;
using LorriLia.Component;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Globalization;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Component.BizDataLogic;
using LorriLia.Component.BizLogic;
using LorriLia.Component.Web.UI;

#endregion

namespace LorriLia.Desktop.Calendar
{
    public partial class ManageAttendees : LorriLia.Base.ThemePopUpPage, System.Web.SessionState.IRequiresSessionState
    {

        #region Global Variable

        /// <summary>
        /// This exposes the typed application object so UIHelper and its attendee collection can be
        /// reached.
        /// </summary>
        public new ASP.global_asax ApplicationInstance
        {
            get
            {
                return (ASP.global_asax)base.ApplicationInstance;
            }
        }

        #endregion

        #region Handled Event

        /// <summary>
        /// Handles the Load event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Defaults are set and lists bound only on the first request, so postbacks keep the
            // times the user picked.
            if (!IsPostBack)
            {
                this.UiHelper(true);
            }

            // A "search" query value replaces the attendee list. The old keys are cleared first so
            // organizer, start and end values from an earlier request do not mix with the new
            // attendees.
            if (!string.IsNullOrEmpty(Request.QueryString["search"]))
            {
                //Remove old attendee list for new selected attendee list
                this.RemoveOldAttendeeCollection();
                if (!IsPostBack)
                    Session["AttendesDataTable"] = null;

                //Add new attendees list
                ApplicationInstance.UIHelper.AttendeeCollection["attendees"] = Request.QueryString["search"];

                this.ShowAttendeeList();
            }

            // If any key in the attendee collection holds null, all four keys are cleared
            // together, so a partly filled set is never kept.
            else if (ApplicationInstance.UIHelper.AttendeeCollection != null)
            {
                foreach (object key in ApplicationInstance.UIHelper.AttendeeCollection.Keys)
                {
                    if (ApplicationInstance.UIHelper.AttendeeCollection[key.ToString()] == null)
                    {
                        this.RemoveOldAttendeeCollection();
                        break;
                    }
                }
            }

        }

        /// <summary>
        /// Handles the ItemCommand event of the rptAttendees control.
        /// </summary>
        /// <param name="source">The source of the event.</param>
        /// <param name="e">The <see cref="System.Web.UI.WebControls.RepeaterCommandEventArgs"/> instance containing the event data.</param>
        protected void rptAttendees_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            if (e.CommandName != "Remove")
                return;

            DataTable dtAttendees = Session["AttendesDataTable"] as DataTable;
            // The row is removed by the repeater item's position. This relies on the table rows
            // being in the same order they were bound in, with nothing inserted or removed between
            // binding and this postback.
            dtAttendees.Rows.RemoveAt(e.Item.ItemIndex);
            Session["AttendesDataTable"] = dtAttendees;
            rptAttendees.DataSource = dtAttendees;
            rptAttendees.DataBind();

            // These buttons have view state disabled, so their localized text is set again after
            // each postback that rebinds the list.
            hypCancel.Text = ApplicationInstance.UIHelper.ResolveAppString("loc81");
            btnFinished.Text = ApplicationInstance.UIHelper.ResolveAppString("loc82");
        }

        /// <summary>
        /// Handles the SelectedDateChanged event of the ocdpStart control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void ocdpStart_SelectedDateChanged(object sender, EventArgs e)
        {
            DateTime dtTime = Convert.ToDateTime(ocdpStart.SelectedDate);

            // The end date follows the start. For example, with MinDuration 30 and a start of
            // 09:00, the end becomes 09:30.
            this.ocdpEnd.SelectedDate = dtTime.AddMinutes(ApplicationInstance.UIHelper.MinDuration);
        }

        /// <summary>
        /// Handles the TimeChanged event of the octpStart control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void octpStart_TimeChanged(object sender, EventArgs e)
        {
            // The start is rebuilt from the date picker's date plus the time picker's time,
            // because the two controls hold these parts separately.
            DateTime dtTime = Convert.ToDateTime(this.ocdpStart.SelectedDate + " " + octpStart.SelectedDate.Value.ToShortTimeString());

            this.octpEnd.SelectedDate = dtTime.AddMinutes(ApplicationInstance.UIHelper.MinDuration);

            string strEndTime = this.octpEnd.SelectedDate.Value.ToShortTimeString();
            // Localized AM/PM designators are rewritten to plain "AM"/"PM" because
            // OCDateTimePicker_TimeChanged parses this string with en-US culture.
            strEndTime = strEndTime.ToUpper().Replace(ApplicationInstance.UIHelper.ResolveCommonString("lblAMDesignation").ToUpper(), "AM");
            strEndTime = strEndTime.ToUpper().Replace(ApplicationInstance.UIHelper.ResolveCommonString("lblPMDesignation").ToUpper(), "PM");

            this.OCDateTimePicker_TimeChanged(this.ocdpEnd, strEndTime, false);
        }






        /// <summary>
        /// Handles the TimeChanged event of the octpEnd control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void octpEnd_TimeChanged(object sender, EventArgs e)
        {
            string strEndTime = Convert.ToDateTime(this.ocdpEnd.SelectedDate + " " + octpEnd.SelectedDate.Value.ToShortTimeString()).ToShortTimeString();
            // Localized AM/PM designators are rewritten to plain "AM"/"PM" for the same en-US
            // parse as in octpStart_TimeChanged.
            strEndTime = strEndTime.ToUpper().Replace(ApplicationInstance.UIHelper.ResolveCommonString("lblAMDesignation").ToUpper(), "AM");
            strEndTime = strEndTime.ToUpper().Replace(ApplicationInstance.UIHelper.ResolveCommonString("lblPMDesignation").ToUpper(), "PM");

            this.OCDateTimePicker_TimeChanged(this.ocdpStart, strEndTime, true);
        }

        /// <summary>
        /// Handles the ItemDataBound event of the rptUsers control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Web.UI.WebControls.RepeaterItemEventArgs"/> instance containing the event data.</param>
        protected void rptUsers_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType != ListItemType.Item && e.Item.ItemType != ListItemType.AlternatingItem)
                return;

            System.Data.DataRowView drv = (System.Data.DataRowView)e.Item.DataItem;

            // The shown period combines each date picker's date with its time picker's time, so
            // both availability repeaters show the same window.
            UITimePeriod oaTime = new UITimePeriod(Convert.ToDateTime(ocdpStart.SelectedDate + " " + octpStart.SelectedDate.Value.ToShortTimeString()),
                                                      Convert.ToDateTime(ocdpEnd.SelectedDate + " " + octpEnd.SelectedDate.Value.ToShortTimeString()));

            AvailabilityCell availUser = (AvailabilityCell)e.Item.FindControl("availUser");
            availUser.ShowAvailability = oaTime;
            availUser.EmailAddress = drv["EmailAddress"].ToString();
        }

        /// <summary>
        /// Handles the ItemDataBound event of the rptResources control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Web.UI.WebControls.RepeaterItemEventArgs"/> instance containing the event data.</param>
        protected void rptResources_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType != ListItemType.Item && e.Item.ItemType != ListItemType.AlternatingItem)
                return;

            System.Data.DataRowView drv = (System.Data.DataRowView)e.Item.DataItem;

            UITimePeriod oaTime = new UITimePeriod(Convert.ToDateTime(ocdpStart.SelectedDate + " " + octpStart.SelectedDate.Value.ToShortTimeString()),
                                                      Convert.ToDateTime(ocdpEnd.SelectedDate + " " + octpEnd.SelectedDate.Value.ToShortTimeString()));

            AvailabilityCell availResource = (AvailabilityCell)e.Item.FindControl("availResource");
            availResource.ShowAvailability = oaTime;
            // The resource is looked up by its display name from the bound row.
            availResource.Resource = UIHelper.GetResourcesByName(drv["ResourceName"].ToString());
        }

        /// <summary>
        /// Handles the CheckedChanged event of the radMembers control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void radMembers_CheckedChanged(object sender, EventArgs e)
        {
            // Switching modes clears the external fields either way, so text typed for one mode is
            // not carried into the other.
            if (this.radMembers.Checked == true)
            {
                this.ddlUsers.Enabled = true;
                this.txtExternalMemberName.Enabled = false;
                this.txtExternalMemberEmailAddress.Enabled = false;
                this.txtExternalMemberName.Text = "";
                this.txtExternalMemberEmailAddress.Text = "";
            }
            else
            {
                this.ddlUsers.Enabled = false;
                this.txtExternalMemberName.Enabled = true;
                this.txtExternalMemberEmailAddress.Enabled = true;
                this.txtExternalMemberName.Text = "";
                this.txtExternalMemberEmailAddress.Text = "";
            }
        }

        /// <summary>
        /// Handles the Click event of the btnInvite control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void btnInvite_Click(object sender, EventArgs e)
        {
            this.SetInvitationList();
            this.btnInvite.Visible = false;
            this.ShowAttendeeList();

            // Texts are restored here for the same reason as in rptAttendees_ItemCommand.
            hypCancel.Text = ApplicationInstance.UIHelper.ResolveAppString("loc81");
            btnFinished.Text = ApplicationInstance.UIHelper.ResolveAppString("loc82");

        }

        /// <summary>
        /// Handles the Click event of the btnFinished control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void btnFinished_Click(object sender, EventArgs e)
        {
            // The opener is posted back with the event target 'manageAttendees' and this window is
            // closed. This happens only when the opener is still open.
            UIHelper.RegisterStartupScript("updateAttendees", "<script language='javascript'>if(window.opener && !window.opener.closed){window.opener.__doPostBack('manageAttendees','');closeMyWindow();}</script>");
        }
        #endregion

        #region Local Event

        /// <summary>
        /// Sets the invitation list.
        /// </summary>
        private void SetInvitationList()
        {
            // This falls back to the external name and email when external is chosen or no user is
            // selected. The text boxes are passed as they are, even when empty.
            if (radMembers.Checked && ddlUsers.SelectedItem!=null)
            {
                NameValueCollection userDetails = UIHelper.GetUserDetails(ddlUsers.SelectedValue);
                this.AddAttendees(userDetails["Name"], userDetails["EmailAddress"], "User");
            }
            else
            {
                this.AddAttendees(txtExternalMemberName.Text, txtExternalMemberEmailAddress.Text, "External");
            }
        }

        /// <summary>
        /// Adds the attendees.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="emailAddress">The email address.</param>
        /// <param name="type">The type.</param>
        private void AddAttendees(string name, string emailAddress, string type)
        {
            DataTable attendeesDataTable;

            // The first attendee creates the table with the same three columns that
            // ShowAttendeeList builds.
            if (Session["AttendesDataTable"] == null)
            {
                attendeesDataTable = new DataTable();
                attendeesDataTable.Columns.Add("Name", typeof(string));                
                attendeesDataTable.Columns.Add("EmailAddress", typeof(string));
                attendeesDataTable.Columns.Add("Type", typeof(string));
            }
            else
            {
                attendeesDataTable = (DataTable)Session["AttendesDataTable"];
            }

            DataRow dataRow = attendeesDataTable.NewRow();
            dataRow["Name"] = name;
            dataRow["EmailAddress"] = emailAddress;
            dataRow["Type"] = type;


            // Single quotes in the address are doubled so the DataTable filter expression stays
            // valid. A null address is matched as an empty string. A row is added only when no
            // existing row has the same EmailAddress, so inviting the same person twice leaves the
            // list unchanged.
            DataRow[] returnedRows = attendeesDataTable.Select(string.Format("EmailAddress = '{0}'", (emailAddress ?? string.Empty).Replace("'", "''")));
            if (returnedRows.Length == 0)
            {
                attendeesDataTable.Rows.Add(dataRow);
                Session["AttendesDataTable"] = attendeesDataTable;
            }
        }

        /// <summary>
        /// Uis the helper.
        /// </summary>
        /// <param name="firstTime">if set to <c>true</c> [first time].</param>
        private void UiHelper(bool firstTime)
        {
            // Both pickers for the start get the same instant. For example, with DayStartMinutes
            // 480 the start is the current time plus 8 hours.
            if (firstTime)
                ocdpStart.SelectedDate = octpStart.SelectedDate = DateTime.Now.AddMinutes(ApplicationInstance.UIHelper.DayStartMinutes);

            // The end is always recomputed from the current time, independent of the start.
            ocdpEnd.SelectedDate = octpEnd.SelectedDate = DateTime.Now.AddMinutes(ApplicationInstance.UIHelper.DayEndMinutes);

            this.radMembers.Checked = true;
            this.txtExternalMemberName.Enabled = this.txtExternalMemberEmailAddress.Enabled = false;

            rptUsers.DataSource = UIHelper.GetUsers();
            rptUsers.DataBind();
            // The dropdown reuses the users source, so it lists the same people as the
            // availability rows.
            ddlUsers.DataSource = rptUsers.DataSource;
            ddlUsers.DataBind();

            rptResources.DataSource = UIHelper.GetResources();
            rptResources.DataBind();
        }

        /// <summary>
        /// Shows the attendee list.
        /// </summary>
        private void ShowAttendeeList()
        {
            DataTable attendesDataTable = Session["AttendesDataTable"] as DataTable;
            if (attendesDataTable == null)
            {
                if (ApplicationInstance.UIHelper.AttendeeCollection == null)
                    return;

                // An empty attendee string leaves no table in the session, so nothing is bound.
                if (((string)ApplicationInstance.UIHelper.AttendeeCollection["attendees"]) == "")
                    return;

                // Entries are separated by ';'. Each entry is read through GetValue for its name,
                // email and type parts.
                string[] _attendee = ((string)ApplicationInstance.UIHelper.AttendeeCollection["attendees"]).Split(';');
                 
                attendesDataTable = new DataTable();
                attendesDataTable.Columns.Add("Name", typeof(string));
                attendesDataTable.Columns.Add("EmailAddress", typeof(string));                
                attendesDataTable.Columns.Add("Type", typeof(string));
                for (int i = 0; i < _attendee.Length; i++)
                {                    
                    DataRow row = attendesDataTable.NewRow();
                    row["Name"] = UIHelper.GetValue("name", _attendee[i]);

                    row["EmailAddress"] = UIHelper.GetValue("email", _attendee[i]);
                   
                    row["Type"] = UIHelper.GetValue("type", _attendee[i]);
                    attendesDataTable.Rows.Add(row);
                }

                // The table is cached so later Invite and Remove postbacks work on the same rows.
                Session["AttendesDataTable"] = attendesDataTable;
            }

            rptAttendees.DataSource = attendesDataTable;
            rptAttendees.DataBind();
            // Invite is hidden once a list is shown.
            this.btnInvite.Visible = false;
        }

        private void OCDateTimePicker_TimeChanged(OCDatePicker dpFrom, string strTime, bool swap)
        {
            // The dates are taken from the pickers directly, and the normalized strTime is parsed
            // with en-US culture.
            DateTime dtFrom = this.ocdpStart.SelectedDate.Value.Date + Convert.ToDateTime(this.octpStart.SelectedDate).TimeOfDay;
            DateTime dtTo = Convert.ToDateTime(this.ocdpEnd.SelectedDate).Date + Convert.ToDateTime(strTime, new CultureInfo("en-US")).TimeOfDay;
            TimeSpan dtDiff = dtTo.Subtract(dtFrom);
            long mins = (long)dtDiff.TotalMinutes;

            // When the span is shorter than MinDuration, the side the user did not just edit is
            // moved. With swap set (end edited), the end becomes start + MinDuration. Otherwise
            // the start becomes end - MinDuration. For example, with MinDuration 30, start 10:00
            // and end 10:15, the end moves to 10:30.
            if (mins < ApplicationInstance.UIHelper.MinDuration)
            {
                if (swap)
                {
                    // The time and date pickers are shifted separately, each from its own start
                    // value.
                    this.octpEnd.SelectedDate = this.octpStart.SelectedDate.Value.AddMinutes(ApplicationInstance.UIHelper.MinDuration);
                    this.ocdpEnd.SelectedDate = this.ocdpStart.SelectedDate.Value.AddMinutes(ApplicationInstance.UIHelper.MinDuration);
                }
                else
                {
                    this.octpStart.SelectedDate = this.octpEnd.SelectedDate.Value.AddMinutes(-ApplicationInstance.UIHelper.MinDuration);

                    this.ocdpStart.SelectedDate = this.ocdpEnd.SelectedDate.Value.AddMinutes(-ApplicationInstance.UIHelper.MinDuration);
                }
            }
        }

        private void RemoveOldAttendeeCollection()
        {
            ApplicationInstance.UIHelper.AttendeeCollection["attendees"] = null;
            ApplicationInstance.UIHelper.AttendeeCollection["organizer"] = null;
            ApplicationInstance.UIHelper.AttendeeCollection["starttime"] = null;
            ApplicationInstance.UIHelper.AttendeeCollection["endtime"] = null;

        }
        #endregion

        
}
}
