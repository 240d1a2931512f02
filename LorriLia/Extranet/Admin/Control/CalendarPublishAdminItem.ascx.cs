/*
 * Edits a calendar publishing feature: whether event descriptions show, whether requests are
 * enabled and which group member receives them, event duration, bookable half-hour start times and
 * a description. Page_Init loads the group's calendar profile, and on the first request Page_Load
 * turns its working-day bounds into time choices and lists the group's users. GetXml serialises
 * the controls into seven FeatureItem sections, PopulateDefaults emits the same sections with
 * default values, and LoadData reads them back into the controls. LoadData can only select users
 * and times that are already in the lists, so those lists must be filled before it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using LorriLia.UserControl;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Extranet;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Extranet.Xml;
namespace LorriLia.Extranet.Admin.Control
{
    public class CalendarPublishAdminItem : AdminBase
    {
        protected string _error = string.Empty;
        /// <summary>
        /// User id as text; Page_Load preselects the member whose id matches it, and LoadData
        /// assigns it the stored member id before reusing it for other stored values.
        /// </summary>
        protected string uId = "-1";
        /// <summary>
        /// Group calendar profile; its WorkDayStartTime and WorkDayEndTime bound the time choices
        /// built in Page_Load.
        /// </summary>
        protected CalendarGroupProfile cgp;
        protected OCResources ocr;
        protected OCToolTip RadToolTip1;
        protected OCToolTip OCToolTip1;
        protected OCToolTip octtDescription;
        protected OCToolTip ocToolTipAvailableTimes;
        protected CheckBox chkShowEventDescription;
        protected System.Web.UI.HtmlControls.HtmlImage imgDetails;
        protected Localize loc5, loc7;
        protected CheckBox chkEnableRequestFeature;
        protected System.Web.UI.HtmlControls.HtmlImage imgDetails2;
        protected DropDownList ddlGroupMembers;
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected System.Web.UI.HtmlControls.HtmlImage imgDetails3;
        protected TextBox txtDescription;
        protected Label lblEventDuration;
        protected DropDownList ddlEventDuration;
        protected System.Web.UI.HtmlControls.HtmlImage imgDetails4;
        protected RadComboBox rcbTimeRange;
        protected Label lblSelectedTimeRange;
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // All four help icons share the same image path.
            imgDetails.Src = 
            imgDetails2.Src =
            imgDetails3.Src =
            imgDetails4.Src =
            ocr.ImagePath("icons/small/help.gif");
            ProfileDB db = new ProfileDB();
            cgp = db.GetCalendarGroupProfile(SessionSettings.GroupId);

        }
        private void Page_Load(object sender, EventArgs e)
        {

            UserDB uDB = new UserDB();
            // Users of the current group are fetched on every request but only consumed on the
            // first, non-postback one.
            List<UserInfo> uList = uDB.GetUsersByGroup(SortByName.FirstName, SessionSettings.GroupId, UserType.None, null);

            // Lists are built only on the first request. On postback their items and selections
            // come back from view state, and adding them again would duplicate them.
            if (!IsPostBack)
            {
                ddlGroupMembers.Items.Clear();
                foreach (UserInfo item in uList)
                {
                    ListItem cmbItem = new ListItem(item.EmailAddress, item.UserId.ToString());
                    if (item.UserId.ToString().Equals(uId))
                        cmbItem.Selected = true;
                    ddlGroupMembers.Items.Add(cmbItem);
                }

                // Steps in half hours from workday start to end inclusive. For example, start 8
                // and end 17 give 19 items, from "08:00 AM" with value "8.0", through "01:30 PM"
                // with value "13.5", to "05:00 PM" with value "17.0".
                for (double startTime = Convert.ToDouble(cgp.WorkDayStartTime); startTime <= Convert.ToDouble(cgp.WorkDayEndTime); startTime += 0.5)
                {
                    TimeSpan time = TimeSpan.FromHours(startTime);
                    // The hours are added to today's midnight only so they can be formatted as a
                    // 12-hour clock time; the format drops the date part.
                    string timeString = DateTime.Today.Add(time).ToString("hh:mm tt");
                    // The "0.0" format fixes each value string, and GetXml and LoadData rely on
                    // that exact string to match items.
                    rcbTimeRange.Items.Add(new RadComboBoxItem(timeString, startTime.ToString("0.0")));
                }
            }

            chkShowEventDescription.Enabled = IsEditable;

            chkEnableRequestFeature.Enabled = IsEditable;
            // The caption carries markup: a line break and a centred note shown under the checkbox
            // label.
            chkEnableRequestFeature.Text = "Enable request feature:</br>";
            chkEnableRequestFeature.Text += "<div class='screen-description' style='text-align:center'>(Send email to)</div>";
            // Runs on every load, so IsEditable replaces any Enabled value set earlier in the
            // request, such as LoadData disabling this list.
            ddlGroupMembers.Enabled = IsEditable;
        }
        public override string ErrorMsg
        {
            get { return _error; }
        }
        public override int SelectedUserId
        {
            get
            {
                // With no selected item, SelectedValue is an empty string and Convert.ToInt32
                // throws FormatException, so the member list needs a selection.
                return Convert.ToInt32(this.ddlGroupMembers.SelectedValue);
            }
        }
        public override int Duration
        {
            get
            {
                // Same rule as SelectedUserId: the duration list needs a selection, or the empty
                // value fails conversion.
                return Convert.ToInt32(this.ddlEventDuration.SelectedValue);
            }
        }
        public override string GetXml(int fId, string fName)
        {
            // Each setting goes in its own section with key "0" and one detail item. LoadData
            // looks sections up by these same names, so renaming one here stops it from being read
            // back.
            FeatureItem feature = new FeatureItem(fId, fName);
            
            Details details = feature.Items.Add("EventDescription", "0");
            
            DetailItem detailItem = details.Items.Add(-1, "ShowEvent");
            // Booleans are stored as the lowercase strings "true" and "false", which LoadData
            // compares against exactly.
            detailItem.Items.Add("ShowValue", (this.chkShowEventDescription.Checked) ? "true" : "false");

            details = feature.Items.Add("RequestFeature", "0");
            detailItem = details.Items.Add(-1, "EnableRequest");
            detailItem.Items.Add("EnableValue", (this.chkEnableRequestFeature.Checked) ? "true" : "false");

            details = feature.Items.Add("GroupMember", "0");
            detailItem = details.Items.Add(-1, "User");
            detailItem.Items.Add("UserId", ddlGroupMembers.SelectedValue);

            details = feature.Items.Add("EventDuration", "0");
            detailItem = details.Items.Add(-1, "Time");
            detailItem.Items.Add("Duration", ddlEventDuration.SelectedValue);

            details = feature.Items.Add("CreatedByUser", "0");
            detailItem = details.Items.Add(-1, "CreatedUser");
            // The current session user is written on every save; LoadData does not read this
            // section back.
            detailItem.Items.Add("CreatedByUserId", Convert.ToString(SessionSettings.UserId));


            details = feature.Items.Add("AvailableAppointmentTimes", "0");
            detailItem = details.Items.Add(-1, "AvailableTimes");
            string selectedTimes = string.Empty;
            // Checked times are joined with commas in list order; for example, 8.0, 8.5 and 13.0
            // become "8.0,8.5,13.0". With none checked, the value is an empty string.
            foreach (RadComboBoxItem item in rcbTimeRange.Items)
            {
                if (item.Checked)
                    selectedTimes = selectedTimes == string.Empty ? item.Value : selectedTimes + "," + item.Value;
            }
            detailItem.Items.Add("SelectedAvailableTimes", selectedTimes);
            // Building the XML also exposes the joined times through the inherited AvailableTimes
            // property.
            this.AvailableTimes = selectedTimes;

            details = feature.Items.Add("AppointmentInfo", "0");
            detailItem = details.Items.Add(-1, "Details");
            detailItem.Items.Add("Description", txtDescription.Text);

            return feature.ToXml();

        }
        public override void LoadData(string detailsXml)
        {
            FeatureItem feature = new FeatureItem(detailsXml);
            // The first three sections are read without null checks, so they must exist in the
            // XML; the later three are optional.
            Details details = feature.Items.Get("EventDescription", "0");
            DetailItem detailItem = details.Items.Get("ShowEvent");
                DetailItemData detailItemData = detailItem.Items.Get("ShowValue");
                    string showing = detailItemData.Value;
                    // Any value other than exactly "true", including "True", leaves the box
                    // unchecked.
                    if (showing == "true")
                    {
                        chkShowEventDescription.Checked = true;
                    }
                    else
                    {
                        chkShowEventDescription.Checked = false;
                    }


            details = feature.Items.Get("RequestFeature", "0");
            detailItem = details.Items.Get("EnableRequest");
            detailItemData = detailItem.Items.Get("EnableValue");
                    string enableValue = detailItemData.Value;
                    if (enableValue == "true")
                    {
                        chkEnableRequestFeature.Checked = true;
                    }
                    else
                    {
                        chkEnableRequestFeature.Checked = false;
                        // The recipient list is disabled only when requests are off; this method
                        // does not re-enable it when the value is "true".
                        ddlGroupMembers.Enabled = false;
                    }


            details = feature.Items.Get("GroupMember", "0");
            detailItem = details.Items.Get("User");
            detailItemData = detailItem.Items.Get("UserId");
                    uId = detailItemData.Value; // Selected user id to get from DB
                    this.ddlGroupMembers.ClearSelection();
                    // Selects the stored member; this matches only if the list has already been
                    // filled.
                    this.ddlGroupMembers.SelectedValue = this.uId;

            details = feature.Items.Get("EventDuration", "0");
            // When this section is missing from the XML, the duration list keeps its current
            // selection; the same holds for the two sections below.
            if (details != null)
            {
                detailItem = details.Items.Get("Time");
                detailItemData = detailItem.Items.Get("Duration");
                        uId = detailItemData.Value;
                        this.ddlEventDuration.ClearSelection();
                        this.ddlEventDuration.SelectedValue = this.uId;
            }

            details = feature.Items.Get("AvailableAppointmentTimes", "0");
            if(details != null)
            {
                detailItem = details.Items.Get("AvailableTimes");
                detailItemData = detailItem.Items.Get("SelectedAvailableTimes");
                        uId = detailItemData.Value;
                        rcbTimeRange.ClearSelection();
                        string selectedTime = string.Empty;
                        // Splits the stored comma list and checks each matching item; values with
                        // no item, such as the empty string from an empty list, are skipped. For
                        // example, "8.0,13.5" checks two items and the label reads "08:00 AM,
                        // 01:30 PM".
                        foreach (string time in uId.Split(','))
                        {
                            RadComboBoxItem item = rcbTimeRange.Items.FindItemByValue(time);
                            if(item != null)
                            {
                                item.Checked = true;
                                selectedTime = selectedTime == string.Empty ? item.Text : selectedTime + ", " + item.Text;
                            }
                        }
                        this.lblSelectedTimeRange.Text = selectedTime;
            }

            details = feature.Items.Get("AppointmentInfo", "0");
            if (details != null)
            {
                detailItem = details.Items.Get("Details");
                detailItemData = detailItem.Items.Get("Description");
                        uId = detailItemData.Value;
                        this.txtDescription.Text = uId;
            }

        }
        /// <summary>
        /// Builds the same seven sections as GetXml with starting values: description shown,
        /// requests off, the current user as recipient and creator, a duration of "60", and empty
        /// times and description. The param argument is not used.
        /// </summary>
        public override string PopulateDefaults(int fId, string fName, object param)
        {
            FeatureItem feature = new FeatureItem(fId, fName);
            
            Details details = feature.Items.Add("EventDescription", "0");
            
            DetailItem detailItem = details.Items.Add(-1, "ShowEvent");
            detailItem.Items.Add("ShowValue", "true");
            
            details = feature.Items.Add("RequestFeature", "0");
            detailItem = details.Items.Add(-1, "EnableRequest");
            detailItem.Items.Add("EnableValue", "false");
            
            details = feature.Items.Add("GroupMember", "0");
            detailItem = details.Items.Add(-1, "User");
            detailItem.Items.Add("UserId", SessionSettings.UserId.ToString());

            details = feature.Items.Add("EventDuration", "0");
            detailItem = details.Items.Add(-1, "Time");
            detailItem.Items.Add("Duration", "60");

            details = feature.Items.Add("CreatedByUser", "0");
            detailItem = details.Items.Add(-1, "CreatedUser");
            detailItem.Items.Add("CreatedByUserId", SessionSettings.UserId.ToString());

            details = feature.Items.Add("AvailableAppointmentTimes", "0");
            detailItem = details.Items.Add(-1, "AvailableTimes");
            detailItem.Items.Add("SelectedAvailableTimes", "");

            details = feature.Items.Add("AppointmentInfo", "0");
            detailItem = details.Items.Add(-1, "Details");
            detailItem.Items.Add("Description", "");


            return feature.ToXml(); ;
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Handlers are attached before base.OnInit raises Init; in the other order Page_Init and
        /// Page_Load would not be wired for this request.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
