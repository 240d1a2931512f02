/*
 * Lets the signed-in user set up a public appointment-request form and saves it as an extranet
 * item. The form settings are the member who services requests, the duration, the offered
 * half-hour slots and a note. Page_Init loads the tooltips and the group's calendar profile.
 * Page_Load then calls LoadFeatureItems on every request, which finds the user's saved item and
 * sets isNew, sharedItemId and isShareActive. On first load CreateUI builds the option lists and
 * PopulateScreenItems fills them from the saved XML. Saving serializes the controls back to XML,
 * and the share checkbox switches the saved item on or off.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using Telerik.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Desktop.Document;
using LorriLia.BusinessLayer.Framework.Profile;
namespace LorriLia.Desktop.Calendar
{
    /// <summary>
    /// Summary description for RequestAppointment.
    /// </summary>
    public partial class RequestAppt : OCPage
    {
        protected int folderId = 0;
        protected OCResources ocr;
        protected Menus menuup;
        protected CalendarGroupProfile calendarGroupProfile;
        protected OCCombobox ddlEventDuration, ddlGroupMembers;
        protected UserControl.Notify notify1;
        protected UserControl.ToolTip toolTipSendEmail, toolTipApptInfo, toolTipDuration, toolTipApptTimes, toolTipWebLink;
        /// <summary>
        /// Both the lookup in LoadFeatureItems and the item written by CreateExtranetShare use this
        /// id, so the two must stay in step.
        /// </summary>
        private const int featureId = 53;
        private const string featureName = "Request Appointment";
        private const string featureItemName = "Request Appointment";
        #region private Vars
        /// <summary>
        /// Stays true until LoadFeatureItems finds a row owned by the current user. It decides
        /// insert versus update on save, and whether PopulateScreenItems does anything.
        /// </summary>
        private bool isNew = true;
        private int shareUserId;
        private int sharedItemId;
        private int shareFolderId;
        private bool isShareActive;
        private LorriLia.BusinessLayer.Extranet.ItemInfo sharedItemInfo;
        #endregion
        /// <summary>
        /// The group profile must be loaded here because CreateUI reads its work-day start and end
        /// times to build the slot list.
        /// </summary>
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            SetTooltip();
            calendarGroupProfile = new ProfileDB().GetCalendarGroupProfile(SessionSettings.GroupId);
            hypCancel.NavigateUrl = ocr.AppPath("desktop/calendar/calendarlist.aspx");
        }

        private void SetTooltip()
        {
            toolTipSendEmail.SetInformation("Who will service the appointment",
                @"<p>Email address of the LorriLia user who will service the appointment</p>
                                    <p>When visitor fills up the form this user will get an email.</p>
                                    <p>When this user approves the appointment, system will send an email to the visitor.</p>");

            toolTipApptInfo.SetInformation("Show Appointment Note",
                  @"<p>Shows appointment note to the vistor when they fill-in the appointment form</p>
                      <p>Use this field to give additional information to your visitor</p>");

            toolTipDuration.SetInformation("How long is the appointment",
                                     "<p>Set how long you want the appointment to be</p>");

            toolTipApptTimes.SetInformation("Select appointment times",
                          @"<p>From the drop down check mark all the times when you will be available</p>
                          <p>Your visitor will be able to select from these times</p>
                           <p>To change the start and end time go to <b>Admin &gt; Organization Preferences</b></p>");

            toolTipWebLink.SetInformation("Share this link with your visitor",
                          @"<p>You can add this link to your website or email signature</p>");
        }
        private void LoadFeatureItems()
        {
            // The query returns the group's items for this feature, which may belong to several
            // users. Only the first row whose userId equals the current user is used; the break
            // skips any later rows for that user.
            DataTable items = new LorriLia.DBLayer.Extranet.ExtranetDb().GetExtranetItemsByFeatureId(featureId, LorriLia.Utils.Constants.NotAvailable, SessionSettings.GroupId);
            if (items.Rows.Count > 0)
            {
                foreach (DataRow dr in items.Rows)
                {
                    shareUserId = Convert.ToInt32(dr["userId"]);

                    if (shareUserId == SessionSettings.UserId)
                    {
                        isShareActive = Convert.ToBoolean(dr["isActive"]);
                        sharedItemInfo = new LorriLia.BusinessLayer.Extranet.ItemInfo
                        {
                            Permissions = { ItemPermission = LorriLia.BusinessLayer.Extranet.Utility.ItemPermission.NoAccess },
                            Active = Convert.ToBoolean(dr["isActive"]),
                            FeatureId = Convert.ToInt32(dr["featureId"]),
                            FeatureName = featureName,
                            ItemName = featureItemName,
                            ItemId = Convert.ToInt32(dr["itemId"]),
                            ItemDetailXml = dr["featureXML"].ToString(),
                            UserId = Convert.ToInt32(dr["userId"])
                        };
                        sharedItemId = Convert.ToInt32(dr["itemId"]);
                        isNew = false;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The member list shows each email address with the user id as its value.
        /// PopulateScreenItems and CreateExtranetShare both find or read members by that id string.
        /// </summary>
        private void CreateUI()
        {
            UserDB ud = new UserDB();
            List<UserInfo> loggedInGroupMembers = ud.GetUsersByGroup(SortByName.DisplayName, SessionSettings.GroupId, UserType.StandardMember, null);
            ddlGroupMembers.Items.Clear();
            foreach (UserInfo oUser in loggedInGroupMembers)
            {
                OCComboBoxItem item = new OCComboBoxItem(oUser.EmailAddress, oUser.UserId.ToString());
                ddlGroupMembers.Items.Add(item);
            }

            // Steps in half hours from start to end, inclusive. For example, start 9 and end 10
            // give "09:00 AM"/"9.0", "09:30 AM"/"9.5" and "10:00 AM"/"10.0". If start is after
            // end, no slots are added. 0.5 is exact in binary, so the repeated additions do not
            // drift.
            for (double i = Convert.ToDouble(calendarGroupProfile.WorkDayStartTime); i <= Convert.ToDouble(calendarGroupProfile.WorkDayEndTime); i += 0.5)
            {
                TimeSpan ts = TimeSpan.FromHours(i);                
                string time = DateTime.Today.Add(ts).ToString("hh:mm tt");
                rcbTimeRange.Items.Add(new RadComboBoxItem(time, i.ToString("0.0")));
            }
        }

        /// <summary>
        /// Must run after CreateUI, because every selection here is found by value among the items
        /// CreateUI added.
        /// </summary>
        private void PopulateScreenItems()
        {
            if (isNew)
            {
                return;
            }
          
            LorriLia.BusinessLayer.Extranet.RequestAppointmentInfo requestAppointmentInfo = new LorriLia.BusinessLayer.Extranet.RequestAppointmentInfo(sharedItemInfo.ItemDetailXml);
            // If the stored servicing user is no longer a standard member, no member is selected.
            RadComboBoxItem userItem = ddlGroupMembers.FindItemByValue(requestAppointmentInfo.UserId.ToString());
            if (userItem != null)
                userItem.Selected = true;

            ddlEventDuration.ClearSelection();
            ddlEventDuration.SelectedValue = requestAppointmentInfo.Duration.ToString();

            if (!string.IsNullOrEmpty(requestAppointmentInfo.SelectedAvailableTimes))
            {
                rcbTimeRange.ClearSelection();
                string strSelTimesText = string.Empty;
                // The stored times are the comma-joined slot values, e.g. "9.0,10.5". Any value
                // with no matching slot, such as one outside the current work-day range, is
                // skipped. The label lists the matched slot texts separated by ", ".
                foreach (string id in requestAppointmentInfo.SelectedAvailableTimes.Split(','))
                {
                    RadComboBoxItem item = rcbTimeRange.Items.FindItemByValue(id);
                    if (item != null)
                    {
                        item.Checked = true;
                        strSelTimesText = strSelTimesText == string.Empty ? item.Text : (strSelTimesText + ", " + item.Text);
                    }
                }
                lblSelectedTimeRange.Text = strSelTimesText;
            }

            txtDescription.Text = requestAppointmentInfo.Description;
        }

        /// <summary>
        /// LoadFeatureItems runs on postbacks too, so isNew and sharedItemId are already set when
        /// the save and checkbox handlers run later in the same request.
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            btnBack.NavigateUrl = ocr.AppPath("desktop/calendar/calendarList.aspx");

            string strHelpUrl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("calendar.accessing_and_using_calendar.shared_calendar.html");
            menuup.Select(4);
            base.SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Calendar, menuup.GetMenuItem(4).Text, strHelpUrl, "");

            LoadFeatureItems();

            if (!isNew && isShareActive)
            {
                divLink.Visible = true;
                txtUrl.Text = GetRequestApptUrl(sharedItemId, SessionSettings.GroupId, -1);
                // The preview opens the same public URL with watermark=1 added.
                hypPreview.NavigateUrl = txtUrl.Text + "&watermark=1";
            }

            // On postback the controls keep the user's posted edits rather than being rebuilt from
            // storage.
            if (!IsPostBack)
            {
                CreateUI();
                PopulateScreenItems();
                chkShare.Checked = isShareActive;
                sharePanel.Visible = isShareActive;
            }
        }

        /// <summary>
        /// The public link carries one encrypted key, built from the group, item and meta ids, as
        /// its id query value.
        /// </summary>
        private string GetRequestApptUrl(int itemId, int groupId, int metaId)
        {
            string urlKey = new LorriLia.BusinessLayer.Extranet.Utility.ExSecurity(groupId, itemId, metaId).EncryptedId;
            return LorriLia.BusinessLayer.Extranet.Utility.ExAppSettings.MapInvoiceExtranetUsersPath("Control/requestEvent.aspx?id=" + urlKey);
        }

        /// <summary>
        /// ItemId is sharedItemId: 0 for a new item, or the id found by LoadFeatureItems when
        /// updating.
        /// </summary>
        private void CreateExtranetShare()
        {
            LorriLia.BusinessLayer.Extranet.ItemInfo itemInfo = new LorriLia.BusinessLayer.Extranet.ItemInfo
            {
                Permissions = { ItemPermission = LorriLia.BusinessLayer.Extranet.Utility.ItemPermission.NoAccess },
                Active = true,
                Show = true,
                FeatureId = featureId,
                FeatureName = featureName,
                ItemName = featureItemName,
                ItemId = sharedItemId,
            };

            // Checked slot values are joined with "," and no spaces, which is the form
            // PopulateScreenItems splits on.
            string strSelAvailTimes = string.Empty;
            foreach (RadComboBoxItem item in rcbTimeRange.Items)
                if (item.Checked) strSelAvailTimes = strSelAvailTimes == string.Empty ? item.Value : (strSelAvailTimes + "," + item.Value);

            LorriLia.BusinessLayer.Extranet.RequestAppointmentInfo requestAppointmentInfo = new LorriLia.BusinessLayer.Extranet.RequestAppointmentInfo
            {
                UserId = Convert.ToInt32(ddlGroupMembers.SelectedValue),
                CreatedByUserId = SessionSettings.UserId,
                Duration = Convert.ToInt32(ddlEventDuration.SelectedValue),
                SelectedAvailableTimes = strSelAvailTimes,
                Description = txtDescription.Text
            };
            // The detail XML is tagged with the same feature id and name as the item record.
            itemInfo.ItemDetailXml = requestAppointmentInfo.ToXml(itemInfo.FeatureId, itemInfo.FeatureName);

            if (isNew)
            {
                new LorriLia.DBLayer.Extranet.ExtranetDb().InsertExtranetItem(itemInfo, SessionSettings.GroupId, SessionSettings.UserId, "");                
            }
            else
            {
                new LorriLia.DBLayer.Extranet.ExtranetDb().UpdateExtranetItem(itemInfo);
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            CreateExtranetShare();
            // Reloading the same URL makes LoadFeatureItems see the stored item, so the page shows
            // the saved state and link. It also keeps a browser refresh from posting the save
            // again.
            Response.Redirect(Request.RawUrl);
        }

        /// <summary>
        /// Acts on the item LoadFeatureItems found. Page_Load has already run with the previous
        /// stored state, so enabling does not show divLink in this response; the link appears on
        /// the next request.
        /// </summary>
        private void ChkShare_CheckedChanged(object sender, EventArgs e)
        {
            LorriLia.DBLayer.Extranet.ExtranetDb ex = new LorriLia.DBLayer.Extranet.ExtranetDb();
            if (chkShare.Checked == true)
            {
                ex.UpdateExtranetItemActivate(sharedItemId, true);
                notify1.Visible = true;
                notify1.Text = "Request Appointment is Enabled";
                sharePanel.Visible = true;
            }
            else
            {
                ex.UpdateExtranetItemActivate(sharedItemId, false);
                notify1.Visible = true;
                notify1.Text = "Request Appointment is Disabled";
                sharePanel.Visible = false;
                divLink.Visible = false;                
            }
        }
        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent must run before base.OnInit, since base.OnInit raises Init and
        /// Page_Init has to be attached first.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.btnSave.Click += new EventHandler(this.BtnSave_Click);
            this.chkShare.CheckedChanged += new EventHandler(this.ChkShare_CheckedChanged);
        }
        #endregion
    }
}
