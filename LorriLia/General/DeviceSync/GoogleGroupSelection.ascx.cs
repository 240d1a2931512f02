/*
 * Lets the user pick which Google contact group and which Google calendar to synchronise, then
 * saves that choice as a sync device and moves on to the sync options page. On first load it takes
 * the Google account name and refresh key either from a saved device record or from the query
 * string and session. It keeps them in view state for the postback, builds a Google driver with
 * them and fills both combo boxes from it, preselecting any folders saved before. The boxes'
 * DataBound handlers size each box to its longest item and then give both the same width. On Next
 * it requires at least one real folder, inserts the device record, saves each chosen folder
 * against the returned id and redirects according to whether the flow started from the calendar or
 * from contacts.
 */
using System;
using System.Data;
using LorriLia.BusinessLayer.DeviceSync;
using LorriLia.DBLayer.DeviceSync;
using LorriLia.Interfaces.Driver.Google;
using LorriLia.Utils;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using static Telerik.Web.UI.GridExcelBuilder;
using LorriLia.Tools.Utility;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General.DeviceSync
{
    public class GoogleGroupSelection : System.Web.UI.UserControl
    {
        protected LorriLia.Component.Web.UI.OcSmallButton btnPrevious;
        protected UserControl.Notify notifyMsg;
        protected OCResources ocResources;

        private DeviceSyncDB deviceSyncDb;
        /// <summary>
        /// Service type codes passed to GoogleDriver.GetDataSet, the first to list contact groups
        /// and the second to list calendars.
        /// </summary>
        private const int ContactFolderServiceType = 100;
        private const int CalendarFolderServiceType = 101;
        private Log mLogger;

        /// <summary>
        /// The query-string account and session refresh key read in Page_Init; Page_Load uses them
        /// only when no saved device record exists.
        /// </summary>
        private string uid;
        private string pw;

        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Label lblGoogleAc;
        protected LorriLia.Component.Web.UI.OCCombobox cmbContactFolder;
        protected System.Web.UI.HtmlControls.HtmlTableRow trCalendar;
        protected LorriLia.Component.Web.UI.OCCombobox cmbCalendarFolder;
        protected LorriLia.Component.Web.UI.OcButton btnNext;

        #region "Event"

        protected void Page_Init(object sender, EventArgs e)
        {
            uid = Request.QueryString["uid"];
            // GoogleLogin keeps the stored refresh token in the session, not in the url.
            pw = (string)Session["googleSyncRefreshKey"];
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every request, postbacks included, and before control events, so
            // btnNext_Click can rely on the deviceSyncDb and ocResources set here.
            mLogger = AppSettings.SetNewLog("GoogleIntegration");
            deviceSyncDb = new DeviceSyncDB();
            ocResources = new OCResources();
            // Combo items, their selection and the view-state credentials persist across
            // postbacks, so the lookup and binding happen only on the first load.
            if (!IsPostBack)
            {
                DataSet oDsDeviceInfo = deviceSyncDb.GetDeviceInfo(SessionSettings.UserId,SessionSettings.GroupId, SessionSettings.EmailAddress);
                
                // A saved device row takes precedence over the query string and session values, so
                // returning to the page reuses the stored account and key.
                if (IsAlreadySavedSyncDeviceInfo(oDsDeviceInfo) == true)
                {
                    ViewState["userId"] = (String)oDsDeviceInfo.Tables[0].Rows[0]["user_name"];
                    string refreshKeyTemp = (String)oDsDeviceInfo.Tables[0].Rows[0]["password"];
                    ViewState["refreshKey"] = refreshKeyTemp;
                }
                else
                {
                    ViewState["userId"] = uid;
                    ViewState["refreshKey"] = pw;
                }
                
                // The refresh key is kept in view state as received and passed through
                // DecryptUrlSafeString before the driver gets it, so both sources must supply it
                // in that url-safe encrypted form.
                GoogleDriver oGoogleDriver = deviceSyncDb.GetGoogleDriver(ViewState["userId"].ToString(), string.Empty,
                                                                          OCSecurity.DecryptUrlSafeString((String)ViewState["refreshKey"]));
                
                // If either lookup gives null, neither combo is bound, but the account label below
                // is still filled.
                if (oDsDeviceInfo != null && oGoogleDriver != null)
                {
                    // Contacts must bind before calendars, because cmbCalendarFolder_DataBound
                    // compares against the contact box's width, which is set when the contact box
                    // binds.
                    FillContactFolderComboBox(oDsDeviceInfo, oGoogleDriver);
                    FillCalendarFolderComboBox(oDsDeviceInfo, oGoogleDriver);
                }
                if (!String.IsNullOrEmpty(ViewState["userId"].ToString()))
                {
                    lblGoogleAc.Text = ViewState["userId"].ToString();
                }
            }
        }

        /// <summary>
        /// Lists the account's contact groups with a leading do-not-sync entry and preselects the
        /// group saved for contact sync. It falls back to that entry when no group is saved or the
        /// saved group is no longer listed. Example: a saved sync_folder of abc with no row whose
        /// sid is abc selects the NotAvailable entry.
        /// </summary>
        private void FillContactFolderComboBox(DataSet dsDeviceInfo, GoogleDriver googleDriver)
        {
            try
            {
			   DataSet oDsGoogleContancts = googleDriver.GetDataSet(ContactFolderServiceType,
                                                                     Constants.NotAvailable, "", "", "",
                                                                     Constants.NotAvailable);
                var oDR = oDsGoogleContancts.Tables[0].NewRow();
                oDR["sid"] = Constants.NotAvailable.ToString();
                oDR["name"] = "-- Do not sync --";
                // Inserted at index 0 so the placeholder is the first item; its sid is
                // NotAvailable as text, which btnNext_Click treats as no selection.
                oDsGoogleContancts.Tables[0].Rows.InsertAt(oDR, 0);

                cmbContactFolder.DataTextField = "name";
                cmbContactFolder.DataValueField = "sid";
                cmbContactFolder.DataSource = oDsGoogleContancts;
                cmbContactFolder.DataBind();

                int iContactSyncTypeId = (int)OCServiceType.Contact;
                // Table 1 of the device info holds the saved folders keyed by sync_type_id;
                // without that table the combo keeps its default selection.
                if (dsDeviceInfo.Tables.Count > 1)
                {
                    var iContactSyncFolderInfo =
                        dsDeviceInfo.Tables[1].Select("sync_type_id  = " + iContactSyncTypeId.ToString());
                    if (iContactSyncFolderInfo.Length == 0)
                    {
                        cmbContactFolder.SelectedValue = Constants.NotAvailable.ToString();
                    }
                    else
                    {
                        var sContactId = (String)iContactSyncFolderInfo[0]["sync_folder"];
                        // Checks the saved id against the current Google list, so SelectedValue is
                        // only set to a value that exists among the bound items.
                        iContactSyncFolderInfo = oDsGoogleContancts.Tables[0].Select("sid = '" + sContactId + "'");
                        cmbContactFolder.SelectedValue = (iContactSyncFolderInfo.Length == 0)
                                                             ? Constants.NotAvailable.ToString()
                                                             : sContactId;
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex.Message == "Execution of request failed: https://www.google.com/m8/feeds/groups/default/full")
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Same flow as FillContactFolderComboBox, but for calendars under OCServiceType.Events and
        /// with no try block, so an exception here propagates out of Page_Load.
        /// </summary>
        private void FillCalendarFolderComboBox(DataSet dsDeviceInfo, GoogleDriver googleDriver)
        {
            DataSet ods_GoogleCalendars = googleDriver.GetDataSet(CalendarFolderServiceType, Constants.NotAvailable, "", "", "",
                                                                   Constants.NotAvailable);
            var oDR = ods_GoogleCalendars.Tables[0].NewRow();
            oDR["sid"] = Constants.NotAvailable.ToString();
            oDR["name"] = "-- Do not sync --";
            ods_GoogleCalendars.Tables[0].Rows.InsertAt(oDR, 0);

            cmbCalendarFolder.DataTextField = "name";
            cmbCalendarFolder.DataValueField = "sid";
            cmbCalendarFolder.DataSource = ods_GoogleCalendars;
            cmbCalendarFolder.DataBind();

            if (dsDeviceInfo.Tables.Count > 1)
            {
                int iCalendarSyncTypeId = (int)OCServiceType.Events;
                var iCalendarSyncFolderInfo =
                    dsDeviceInfo.Tables[1].Select("sync_type_id  = " + iCalendarSyncTypeId.ToString());
                if (iCalendarSyncFolderInfo.Length == 0)
                {
                    cmbCalendarFolder.SelectedValue = Constants.NotAvailable.ToString();
                }
                else
                {
                    var sCalendarId = (String)
                                      iCalendarSyncFolderInfo[0]["sync_folder"];
                    iCalendarSyncFolderInfo = ods_GoogleCalendars.Tables[0].Select("sid = '" + sCalendarId + "'");
                    cmbCalendarFolder.SelectedValue = (iCalendarSyncFolderInfo.Length == 0)
                                                          ? Constants.NotAvailable.ToString()
                                                          : sCalendarId;
                }
            }
        }

        /// <summary>
        /// True when table 0 has at least one row, meaning a device record is already stored for
        /// this user, group and email address.
        /// </summary>
        private bool IsAlreadySavedSyncDeviceInfo(DataSet dsDeviceInfo)
        {
            return dsDeviceInfo.Tables.Count > 0 && dsDeviceInfo.Tables[0].Rows.Count > 0;
        }

        protected void cmbContactFolder_DataBound(object sender, EventArgs e)
        {
            SetAutoWidth(sender);
        }

        /// <summary>
        /// Gives both boxes the wider of the two widths; for example, contact 155 and calendar 210
        /// give both 210. This relies on the contact box having bound first.
        /// </summary>
        protected void cmbCalendarFolder_DataBound(object sender, EventArgs e)
        {
            SetAutoWidth(sender);
            if (cmbContactFolder.Width.Value > cmbCalendarFolder.Width.Value)
                cmbCalendarFolder.Width = cmbContactFolder.Width;
            else
            {
                cmbContactFolder.Width = cmbCalendarFolder.Width;
            }
        }

        /// <summary>
        /// Sets the width to the widest item text as measured by OCString.GetTextWidth, never below
        /// 155, and Unit(int) gives a pixel width. Example: items measuring 90 and 180 give 180,
        /// while items all under 155 give 155.
        /// </summary>
        private void SetAutoWidth(object sender)
        {
            var comboBox = (RadComboBox)sender;

            int maxTextWidth = 155;
            foreach (RadComboBoxItem item in comboBox.Items)
            {
                int itemTextWidth = OCString.GetTextWidth(item.Text);
                if (itemTextWidth > maxTextWidth)
                {
                    maxTextWidth = itemTextWidth;
                }
            }
            comboBox.Width = new Unit(maxTextWidth);
        }

        protected void btnNext_Click(object sender, EventArgs e)
        {
            // An empty SelectedValue counts the same as the do-not-sync entry, so at least one
            // combo must hold a real folder before anything is saved.
            if ((cmbContactFolder.SelectedValue == Constants.NotAvailable.ToString() || cmbContactFolder.SelectedValue == String.Empty)
                &&
                (cmbCalendarFolder.SelectedValue == Constants.NotAvailable.ToString() || cmbCalendarFolder.SelectedValue == String.Empty))
            {
                notifyMsg.Text = "Select any one of Google folder to proceed to Synchronization";
                notifyMsg.Visible = true;
                return;
            }

            // Returns the id of the new device row, which keys the folder rows below and is passed
            // on to the options page.
            int iSyncId =
                deviceSyncDb.InsertSyncDeviceInfo(
                    SessionSettings.UserId,
                    SessionSettings.GroupId,
                    "Google",
                    "Google",
                    ViewState["userId"].ToString(),
                    OCSecurity.DecryptUrlSafeString((String)ViewState["refreshKey"]),
                    SessionSettings.UserId,
                    DateTime.Now);

            // Only folders actually chosen get a row, so a box left on do-not-sync writes nothing
            // for its type.
            if (cmbContactFolder.SelectedValue != Constants.NotAvailable.ToString() && cmbContactFolder.SelectedValue != String.Empty)
            {
                deviceSyncDb.InsertOrUpdateSyncFolder(iSyncId, (int)OCServiceType.Contact,
                                                      cmbContactFolder.SelectedValue, SessionSettings.UserId,
                                                      DateTime.Now);
            }
            if (cmbCalendarFolder.SelectedValue != Constants.NotAvailable.ToString() && cmbCalendarFolder.SelectedValue != String.Empty)
            {
                deviceSyncDb.InsertOrUpdateSyncFolder(iSyncId, (int)OCServiceType.Events,
                                                      cmbCalendarFolder.SelectedValue, SessionSettings.UserId,
                                                      DateTime.Now);
            }
                
            // isCal is checked before isContact, and with neither flag the contacts options page
            // is opened without a flag.
            if (IsComingFromCalendar())
            {
                Response.Redirect(ocResources.AppPath("desktop/Calendar/GoogleSyncOptions.aspx?isCal=true&deviceId=") + iSyncId);                        
            }
            else if (IsComingFromContact())
            {
                Response.Redirect(ocResources.AppPath("crm/contacts/GoogleSyncOptions.aspx?isContact=true&deviceId=") + iSyncId);                        
            }
            else
            {
                Response.Redirect(ocResources.AppPath("crm/contacts/GoogleSyncOptions.aspx?deviceId=") + iSyncId);                        
            }
        }

        private bool IsComingFromCalendar()
        {
            return Request.QueryString["isCal"] != null;
        }

        private bool IsComingFromContact()
        {
            return Request.QueryString["isContact"] != null;
        }

        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent must run before base.OnInit, which raises Init; otherwise Page_Init
        /// would be subscribed too late to run.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Init += Page_Init;
            Load += Page_Load;

            btnNext.Click += btnNext_Click;
            cmbContactFolder.DataBound += cmbContactFolder_DataBound;
            cmbCalendarFolder.DataBound += cmbCalendarFolder_DataBound;
        }
        #endregion
    }
}
