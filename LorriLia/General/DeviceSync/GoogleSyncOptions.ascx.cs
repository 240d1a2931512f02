/*
 * Shows and saves the Google synchronization settings of one device, whose id comes from the
 * deviceId query value. Each request loads the device rows through DeviceSyncDB in Page_Load and
 * lets any button handler run. Page_PreRender then reads the rows again and maps the last sync
 * status, chosen contact folder and calendar, sync direction, delete policy, conflict winner and
 * run interval onto the controls. Google folder names come from a GoogleDriver built on first use
 * from the stored user name, an access token cached in ViewState and the decrypted refresh token.
 * Saving turns the control states back into a SyncPolicy per service type and, when the session
 * edition is not 0, a background job. Sync Now saves first and then starts the sync on a separate
 * thread.
 */
using System;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.DeviceSync;
using LorriLia.Utils;
using LorriLia.BusinessLayer.DeviceSync;
using LorriLia.Interfaces.Driver.Google;
using LorriLia.Interfaces.Driver.SyncBroker;
using System.Threading;
using Telerik.Web.UI;

namespace LorriLia.General.DeviceSync
{
    /// <summary>
    /// Handlers that save data run before PreRender, which re-reads the device rows, so the
    /// rendered controls show what was just stored.
    /// </summary>
    public class GoogleSyncOptions : System.Web.UI.UserControl
    {
        /// <summary>
        /// Minutes added to the stored expiry time in IsAccessTokenExpired. Because the value is
        /// negative, a token is treated as expired 15 minutes early.
        /// </summary>
        private const int AccessTokenExpirationMargin = -15;
        private OCResources _ocResources;
        /// <summary>
        /// Set from the query string in Page_Load. The click handlers parse the same query value
        /// again into locals.
        /// </summary>
        private int deviceId;
        private DeviceSyncDB deviceSyncDb;
        /// <summary>
        /// Table 0 holds one device row (user_name, password, syncstatus, lastSyncTimestamp,
        /// runInterval). Table 1 holds sync rows with sync_type_id, sync_folder, sync_direction,
        /// delete_policy and conflict_profile. Loaded in Page_Load and reloaded in PreRender.
        /// </summary>
        private DataSet dsDeviceInfo;
        /// <summary>
        /// Built on first use by PopulateGoogleDriver. As an ordinary field it lasts only for the
        /// current request.
        /// </summary>
        private GoogleDriver googleDriver;
        private LorriLia.Tools.Utility.Log mLogger;

        protected LorriLia.UserControl.Notify notifyMsg;
        protected LorriLia.UserControl.ToolTip statusTooltipErrorMsg;
        protected OCScriptManager ScriptManager1;
        protected Label lblLastSync;
        protected RadButton imgRefresh;
        protected Label lblGoogleAc;
        protected LinkButton btnAcctEdit;
        protected Label lblContact;
        protected HiddenField hdnContact;
        protected LinkButton btnContactEdit;
        protected HtmlTableRow trCalendar;
        protected Label lblCalendar;
        protected HiddenField hdnCalendar;
        protected LinkButton btnCalendarEdit;
        protected RadButton rbSyncGoogle2OC;
        protected RadButton rbSyncOC2Google;
        protected RadButton rbSyncBoth;
        protected RadButton rbOCPolicy;
        protected RadButton rbGooglePolicy;
        protected RadButton cbDeleteInGoogle;
        protected RadButton cbDeleteInOC;
        protected OCCombobox cmbSyncEvery;
        protected HtmlTableRow freeGuardMsg;
        protected OcButton btnSyncNow;
        protected OcButton btnSave;
        protected OcButton btnReset;
        protected LinkButton btnCancel;

        /// <summary>
        /// btnSyncNow_Click starts a sync only while this is empty.
        /// </summary>
        protected string lblTtSyncError = string.Empty;

        /// <summary>
        /// Returns the token cached in ViewState. It asks DeviceSyncDB for a new one from the
        /// refresh token when none is cached or IsAccessTokenExpired says it is due, and caches the
        /// new expiry beside it. An empty answer throws OCException, so btnSyncNow_Click and
        /// InitializeGoogleDriver wrap this read in try/catch.
        /// </summary>
        private string AccessToken 
        {
            get 
            {
                if (ViewState["AccessToken"] == null || IsAccessTokenExpired())
                {
                    DateTime accessTokenExpirationTime;
                    string accessToken = deviceSyncDb.GetGoogleAccessTokenFromRefreshToken(RefreshToken, out accessTokenExpirationTime);
                    if (!string.IsNullOrEmpty(accessToken))
                    {
                        ViewState["AccessToken"] = accessToken;
                        ViewState["accessTokenExpirationTime"] = accessTokenExpirationTime;
                    }
                    else
                    {
                        throw new OCException(ExceptionType.UserValidationFailed, "Could not get google access token.");
                    }
                }
                return (string)ViewState["AccessToken"];
            } 
        }
        
        /// <summary>
        /// With no stored expiry this reports false, leaving the null check in AccessToken to
        /// trigger the first fetch. Example: a stored expiry of 10:00 gives a cut-off of 09:45, so
        /// when UtcNow is 09:46 the token counts as expired.
        /// </summary>
        private bool IsAccessTokenExpired()
        {
            if(ViewState["accessTokenExpirationTime"] != null)
            {
                DateTime sessionAccessTokenExpirationTime = Convert.ToDateTime(ViewState["accessTokenExpirationTime"]);
                DateTime currentTime = DateTime.UtcNow;
                if (currentTime > sessionAccessTokenExpirationTime.AddMinutes(AccessTokenExpirationMargin))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Reads the password column of the device row. DBNull or empty yields an empty string;
        /// anything else is passed through OCSecurity.DecryptUrlSafeString. PreRender treats an
        /// empty result as a removed Google profile.
        /// </summary>
        private string RefreshToken
        {
            get
            {
                string refreshTokenDecrypted = OCConvert.ReplaceDBNull(dsDeviceInfo.Tables[0].Rows[0]["password"], String.Empty);

                return refreshTokenDecrypted.Length == 0 ? string.Empty : OCSecurity.DecryptUrlSafeString((string)dsDeviceInfo.Tables[0].Rows[0]["password"]);
            }
        }

        /// <summary>
        /// Returns an empty string when OCExtension.IsEmpty reports the data set as empty;
        /// otherwise reads user_name from the first device row.
        /// </summary>
        private string GoogleUserName
        {
            get { return !OCExtension.IsEmpty(dsDeviceInfo) ? (string)dsDeviceInfo.Tables[0].Rows[0]["user_name"] : string.Empty; }
        }

        /// <summary>
        /// Creates the per-request helpers before any click handler uses them. Sends the user back
        /// to the Google login page when no device row exists for the query id.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {   
            _ocResources = new OCResources();
            deviceSyncDb = new DeviceSyncDB();
            mLogger = AppSettings.SetNewLog("GoogleIntegration");
            // A missing deviceId query value converts to 0.
            deviceId = Convert.ToInt32(Request.QueryString["deviceId"]);
            dsDeviceInfo = deviceSyncDb.GetGoogleSyncDeviceInfo(deviceId);
            if (dsDeviceInfo.Tables[0].Rows.Count == 0)
                RedirectToGoogleSyncLoginScreen();
        }

        /// <summary>
        /// Runs after any click handler. It sets the status controls first; a missing refresh token
        /// then clears the sync info and redirects. Only after that are the account, folders,
        /// policies and interval filled in. Any exception is shown through notifyMsg instead of
        /// leaving the page.
        /// </summary>
        private void Page_PreRender(object sender, EventArgs e)
        {
            System.Threading.Thread.Sleep(1000);
            // Enabled states persist in ViewState across postbacks. They are reset here before
            // SetSyncDirection disables the options that do not fit the stored direction.
            EnableAllControls();

            try
            {
                dsDeviceInfo = deviceSyncDb.GetGoogleSyncDeviceInfo(deviceId);
                DateTime lastUpdatedTime = GetLastSyncDate(dsDeviceInfo);
                //We will need get the last sync status. 
                //IF sync status is "Fail", then display the error message
                //IF it is "In Progress" then display the message - sync in progress
                //IF it is "Success", the show the no of synchronized records
                string syncStatus = GetLastSyncStatus(dsDeviceInfo);
                // Status text is matched exactly. Any other value, including the empty string
                // returned for no row or DBNull, takes the final branch.
                if (syncStatus == "InProgress")
                {
                    InProgressStatusSettings();
                }
                else if (syncStatus == "Fail")
                {
                    FailStatusSettings();
                }
                else if (syncStatus == "Success")
                {
                    // A Success row with a null timestamp gives DateTime.MinValue, and the
                    // last-sync label is then left as it was.
                    if (lastUpdatedTime != DateTime.MinValue)
                        SuccessStatusSettings(lastUpdatedTime);
                }
                else
                {
                    //We do not have a log line in sync logger for this device & we do not have anything to show
                    statusTooltipErrorMsg.Visible = false;
                    imgRefresh.Visible = false;
                }

                // The google profile was deleted from another account. 
                // Redirect the user to the Google Import screen.
                if (RefreshToken == String.Empty)
                {
                    // Deletes the device's sync info and then redirects. If the URL matches
                    // neither login path, rendering continues below.
                    deviceSyncDb.DeleteSyncInfo(deviceId);
                    RedirectToGoogleSyncLoginScreen();
                }

                lblGoogleAc.Text = GoogleUserName;
                ManageEditionRestrictions(dsDeviceInfo);
                // Each of these calls Google through PopulateGoogleDriver. The first call builds
                // the driver and the second reuses it.
                SetSelectedContactFolder(deviceId, dsDeviceInfo);
                SetSelectedEventFolder(deviceId, dsDeviceInfo);

                // Every sync row is applied in turn, so with several rows the last one decides the
                // shared radio buttons and checkboxes. A row with no direction applies the
                // defaults and skips its delete and conflict values.
                if (dsDeviceInfo.Tables[1].Rows.Count > 0)
                {
                    foreach (DataRow drSyncDetails in dsDeviceInfo.Tables[1].Rows)
                    {
                        if (!SetSyncDirection(drSyncDetails))
                        {
                            SetDeletePolicy(drSyncDetails);
                            SetConflictProfile(drSyncDetails);
                        }
                    }
                }
                else
                {
                    // With no sync rows at all, the same defaults as a null direction in
                    // SetSyncDirection are shown.
                    cbDeleteInGoogle.Enabled = false;
                    rbGooglePolicy.Checked = false;
                    rbSyncGoogle2OC.Checked = true;
                    rbOCPolicy.Checked = false;
                    rbOCPolicy.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // The exception text is appended to the message shown to the user.
                notifyMsg.Text = "Error: Failed to get information from provider. Please try again: " + ex.Message;
                notifyMsg.Visible = true;
            }
        }
        /// <summary>
        /// Returns DateTime.MinValue when there is no table, no device row, or a DBNull
        /// lastSyncTimestamp. PreRender reads MinValue as no time to show.
        /// </summary>
        private DateTime GetLastSyncDate(DataSet dsDeviceInfo)
        {
            if (dsDeviceInfo.Tables.Count == 0 ||
                dsDeviceInfo.Tables[0].Rows.Count == 0)
                return DateTime.MinValue;
            else
                return OCConvert.ReplaceDBNull(dsDeviceInfo.Tables[0].Rows[0]["lastSyncTimestamp"], DateTime.MinValue);
        }
        /// <summary>
        /// Returns an empty string when there is no table, no device row, or a DBNull syncstatus.
        /// </summary>
        private string GetLastSyncStatus(DataSet dsDeviceInfo)
        {
            if (dsDeviceInfo.Tables.Count == 0 ||
                dsDeviceInfo.Tables[0].Rows.Count == 0)
                return string.Empty;
            else
                return OCConvert.ReplaceDBNull(dsDeviceInfo.Tables[0].Rows[0]["syncstatus"], string.Empty);
        }
        /// <summary>
        /// Only checks one of the two radio buttons. DBNull or any value other than the two known
        /// policies leaves both as they are.
        /// </summary>
        private void SetConflictProfile(DataRow drSyncDetails)
        {
            if (drSyncDetails["conflict_profile"] != DBNull.Value)
                switch ((int)drSyncDetails["conflict_profile"])
                {
                    case (int)DeviceSyncInfo.ConflictPolicy.OneCaldavWins:
                        rbOCPolicy.Checked = true;
                        break;
                    case (int)DeviceSyncInfo.ConflictPolicy.GoogleWins:
                        rbGooglePolicy.Checked = true;
                        break;
                }
        }
        /// <summary>
        /// Maps the stored delete policy onto the two checkboxes, the reverse of
        /// DeletePolicyFromUi. Unknown values clear both; DBNull leaves them unchanged.
        /// </summary>
        private void SetDeletePolicy(DataRow drSyncDetails)
        {
            if (drSyncDetails["delete_policy"] != DBNull.Value)
                switch ((int)drSyncDetails["delete_policy"])
                {
                    case (int)DeviceSyncInfo.DeletePolicy.DeleteInOC:
                        cbDeleteInGoogle.Checked = false;
                        cbDeleteInOC.Checked = true;
                        break;
                    case (int)DeviceSyncInfo.DeletePolicy.DeleteInGoogle:
                        cbDeleteInOC.Checked = false;
                        cbDeleteInGoogle.Checked = true;
                        break;
                    case (int)DeviceSyncInfo.DeletePolicy.DeleteInBoth:
                        cbDeleteInGoogle.Checked = true;
                        cbDeleteInOC.Checked = true;
                        break;
                    default:
                        cbDeleteInGoogle.Checked = false;
                        cbDeleteInOC.Checked = false;
                        break;
                }
        }
        /// <summary>
        /// Returns true only when sync_direction is DBNull, after applying the default Google2OC
        /// layout, so the caller skips that row's delete and conflict values. For a stored
        /// direction it disables both conflict options and re-enables only those that fit: both for
        /// Both, OC for OC2Google, Google for Google2OC. For a one-way direction, the delete
        /// checkbox of the side named first is disabled. An unrecognised value leaves both conflict
        /// options disabled and returns false.
        /// </summary>
        private bool SetSyncDirection(DataRow drSyncDetails)
        {
            if (drSyncDetails["sync_direction"] != DBNull.Value)
            {
                rbGooglePolicy.Enabled = false;
                rbOCPolicy.Enabled = false;
                switch ((int)drSyncDetails["sync_direction"])
                {
                    case (int)DeviceSyncInfo.SyncDirection.Both:
                        rbSyncBoth.Checked = true;
                        rbGooglePolicy.Enabled = true;
                        rbOCPolicy.Enabled = true;
                        break;
                    case (int)DeviceSyncInfo.SyncDirection.OC2Google:
                        cbDeleteInOC.Enabled = false;
                        rbOCPolicy.Enabled = true;
                        rbSyncOC2Google.Checked = true;
                        break;
                    case (int)DeviceSyncInfo.SyncDirection.Google2OC:
                        cbDeleteInGoogle.Enabled = false;
                        rbGooglePolicy.Enabled = true;
                        rbSyncGoogle2OC.Checked = true;
                        break;
                }
            }
            else
            {
                cbDeleteInGoogle.Enabled = false;
                rbGooglePolicy.Checked = false;
                rbSyncGoogle2OC.Checked = true;
                rbOCPolicy.Checked = false;
                rbOCPolicy.Enabled = false;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Shows the calendar chosen for the Events service type by looking up its stored
        /// sync_folder by sid in the Google calendar list. If Google no longer lists it, the label
        /// shows Do not sync and NotAvailable is written back as the folder. If the Google list
        /// cannot be loaded, the labels are left unchanged.
        /// </summary>
        private void SetSelectedEventFolder(int deviceId, DataSet dsDeviceInfo)
        {
            DataSet googleCalDataSet;
            if (!PopulateGoogleDriver(DriverConstants.SVC_TYPE_CALENDAR, out googleCalDataSet)) return;

            int syncTypeId = (int)OCServiceType.Events;
            // Sync rows are filtered by service type, and only the first match is used.
            DataRow[] drSyncDetails = dsDeviceInfo.Tables[1].Select("sync_type_id  = " + syncTypeId);
            if (drSyncDetails.Length == 0)
            {
                lblCalendar.Text = "-- Do not sync --";
                hdnCalendar.Value = LorriLia.Utils.Constants.NotAvailable.ToString();
            }
            else
            {
                string calendarId = (string)drSyncDetails[0]["sync_folder"];
                // Single quotes are doubled for the DataTable.Select literal, so an id a'b becomes
                // sid = 'a''b'.
                drSyncDetails = googleCalDataSet.Tables[0].Select("sid = '" + calendarId.Replace("'", "''") + "'");

                if (drSyncDetails.Length == 0)
                {
                    lblCalendar.Text = "-- Do not sync --";
                    hdnCalendar.Value = LorriLia.Utils.Constants.NotAvailable.ToString();
                    deviceSyncDb.InsertOrUpdateSyncFolder(deviceId, syncTypeId, LorriLia.Utils.Constants.NotAvailable.ToString(),
                        SessionSettings.UserId, DateTime.Now);
                }
                else
                {
                    lblCalendar.Text = (string)drSyncDetails[0]["name"];
                    hdnCalendar.Value = calendarId;
                }
            }
        }
        /// <summary>
        /// Returns false, with the out data set left null, when the driver cannot be built or the
        /// Google request throws. One specific request-failure message returns false without any
        /// notice. All other errors show the invalid-credential message, which also disables Save
        /// and Sync Now.
        /// </summary>
        private bool PopulateGoogleDriver(int serviceType, out DataSet dataSetGoogleDriver)
        {
            dataSetGoogleDriver = null;
            try
            {
                // If InitializeGoogleDriver fails, it has already shown the message and the field
                // stays null. The call below then throws into the catch, and false is returned.
                if (googleDriver == null) InitializeGoogleDriver();

                dataSetGoogleDriver = googleDriver.GetDataSet(
                    serviceType, -1, string.Empty, string.Empty, string.Empty, -1);
            }
            catch (Exception ex)
            {
                if (ex.Message == "Execution of request failed: https://www.google.com/m8/feeds/groups/default/full")
                    return false;

                SetInvalidGoogleCredentialMessage(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reading AccessToken here may call DeviceSyncDB for a fresh token and may throw. Any
        /// failure is reported through SetInvalidGoogleCredentialMessage rather than rethrown.
        /// </summary>
        private void InitializeGoogleDriver()
        {
            try
            {
                googleDriver = deviceSyncDb.GetGoogleDriver(GoogleUserName, AccessToken, RefreshToken);
            }
            catch (Exception ex)
            {
                SetInvalidGoogleCredentialMessage(ex.Message);
            }
        }

        /// <summary>
        /// Same flow as SetSelectedEventFolder, for the Contact service type and the Google
        /// contact-folder list. A stored folder that Google no longer lists is shown as Do not sync
        /// and written back as NotAvailable.
        /// </summary>
        private void SetSelectedContactFolder(int deviceId, DataSet dsDeviceInfo)
        {
            DataSet dataSetGoogleDriver;
            if (!PopulateGoogleDriver(DriverConstants.SVC_TYPE_CONTACT_FOLDER, out dataSetGoogleDriver)) return;

            const int syncTypeId = (int)OCServiceType.Contact;
            string filter = "sync_type_id  = " + syncTypeId;
            DataRow[] drFoundSync = dsDeviceInfo.Tables[1].Select(filter);
            
            if (drFoundSync.Length == 0)
            {
                lblContact.Text = "-- Do not sync --";
                hdnContact.Value = LorriLia.Utils.Constants.NotAvailable.ToString();
            }
            else
            {
                string syncFolder = (string)drFoundSync[0]["sync_folder"];
                filter = "sid = '" + syncFolder.Replace("'", "''") + "'";
                drFoundSync = dataSetGoogleDriver.Tables[0].Select(filter);

                if (drFoundSync.Length == 0)
                {
                    lblContact.Text = "-- Do not sync --";
                    hdnContact.Value = LorriLia.Utils.Constants.NotAvailable.ToString();

                    deviceSyncDb.InsertOrUpdateSyncFolder(deviceId, syncTypeId,
                        LorriLia.Utils.Constants.NotAvailable.ToString(), SessionSettings.UserId, DateTime.Now);
                }
                else
                {
                    lblContact.Text = (string)drFoundSync[0]["name"];
                    hdnContact.Value = syncFolder;
                }
            }
        }

        /// <summary>
        /// Chooses the login page from text in the current URL. Response.Redirect ends the
        /// response, so the first match wins; with no match nothing happens and the caller carries
        /// on.
        /// </summary>
        private void RedirectToGoogleSyncLoginScreen()
        {
            if (Request.Url.AbsoluteUri.Contains("crm"))
                Response.Redirect(_ocResources.AppPath("crm/contacts/googlelogin.aspx"));
            if (Request.Url.AbsoluteUri.Contains("calendar"))
                Response.Redirect(_ocResources.AppPath("desktop/calendar/googlelogin.aspx"));
        }

        /// <summary>
        /// Logs the underlying error text but shows the user only the fixed message. Save and Sync
        /// Now are disabled for this response.
        /// </summary>
        private void SetInvalidGoogleCredentialMessage(string message)
        {
            string clientErrorMsg = "Invalid Google Credentials. Please Click on Edit to modify the Google account settings.";
            mLogger.WriteError("GoogleSyncOptions", clientErrorMsg + ": " + message);
            notifyMsg.Text = clientErrorMsg;
            notifyMsg.Visible = true;
            btnSyncNow.Enabled = false;
            btnSave.Enabled = false;
        }

        /// <summary>
        /// Standard edition locks the interval combo at NotAvailable and shows the notice row.
        /// Other editions select the stored runInterval divided by 60.
        /// </summary>
        private void ManageEditionRestrictions(DataSet dsDeviceInfo)
        {
            if (LorriLia.BusinessLayer.Framework.Constants.IsStandardEdition)
            {
                cmbSyncEvery.Enabled = false;
                cmbSyncEvery.SelectedValue = LorriLia.Utils.Constants.NotAvailable.ToString();
                freeGuardMsg.Visible = true;
            }
            else
            {
                freeGuardMsg.Visible = false;
                // Example: a stored runInterval of 90 selects the value 1.5, and btnSave_Click
                // multiplies by 60 to store 90 again.
                cmbSyncEvery.SelectedValue = (Convert.ToDecimal(dsDeviceInfo.Tables[0].Rows[0]["runInterval"]) / 60)
                    .ToString();
            }
        }
        /// <summary>
        /// The timestamp is converted to the user's time zone before formatting. The error tooltip,
        /// notice and refresh button are hidden.
        /// </summary>
        private void SuccessStatusSettings(DateTime dtLastUpdated)
        {
            lblLastSync.Text = "Successfully synced on " + OCDateTime.ConvertToUserTz(dtLastUpdated).
                ToString(DateTimeConst.MediumDateTimeFormat);

            lblLastSync.ForeColor = Color.Green;
            notifyMsg.Visible = false;
            statusTooltipErrorMsg.Visible = false;
            imgRefresh.Visible = false;
        }

        /// <summary>
        /// The label shows the current time, formatted, rather than the stored sync timestamp.
        /// </summary>
        private void FailStatusSettings()
        {

            statusTooltipErrorMsg.Visible = true;
            statusTooltipErrorMsg.SetInformation("", @"Synchronization failed : You may click on the Reset Sync button and try again.
                    In case of repeated failure please contact LorriLia.");
            notifyMsg.Text = @"Synchronization failed : You may click on the Reset Sync button and try again.
                    In case of repeated failure please contact LorriLia.";
            notifyMsg.IsError = true;
            notifyMsg.Visible = true;
            lblLastSync.Text = "Failed to sync at " +
                    System.DateTime.Now.ToString(DateTimeConst.MediumDateTimeFormat);

            lblLastSync.ForeColor = Color.Red;
            imgRefresh.Visible = false;
        }

        /// <summary>
        /// Only this state shows the refresh button, which lets the user post back and see the
        /// status change.
        /// </summary>
        private void InProgressStatusSettings()
        {
            statusTooltipErrorMsg.Visible = true;
            statusTooltipErrorMsg.SetInformation("", @"Synchronization is in progress.  
                    Please click on the Refresh button on the status line to see the progress.");
            notifyMsg.Text = @"Synchronization is in progress.  
                    Please click on the Refresh button on the status line to see the progress.";
            notifyMsg.IsError = false;
            notifyMsg.Visible = true;
            lblLastSync.Text = "In Progress";
            lblLastSync.ForeColor = Color.DarkKhaki;
            imgRefresh.Visible = true;
        }

        /// <summary>
        /// Resets only the four controls that SetSyncDirection and the no-row defaults may disable.
        /// </summary>
        private void EnableAllControls()
        {
            cbDeleteInOC.Enabled = true;
            cbDeleteInGoogle.Enabled = true;
            rbGooglePolicy.Enabled = true;
            rbOCPolicy.Enabled = true;
        }

        /// <summary>
        /// Refuses to save when both folders are NotAvailable. Otherwise it writes one sync-options
        /// row per service type from the current controls. Only when the Save button itself is the
        /// sender does it then store the background job and report success. btnSyncNow_Click also
        /// calls this handler, and in that case the job and message are skipped.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            //validation
            if (hdnCalendar.Value == LorriLia.Utils.Constants.NotAvailable.ToString() &&
                hdnContact.Value == LorriLia.Utils.Constants.NotAvailable.ToString())
            {
                notifyMsg.Text = "Please select any one of the synchronization folder to continue";
                notifyMsg.Visible = true;
                return;
            }

            int deviceId = Convert.ToInt32(Request.QueryString["deviceId"]);

            // Contact options are written for any non-empty hidden value, NotAvailable included.
            // The calendar row is written only when a calendar id is selected.
            if (hdnContact.Value != string.Empty)
                InsertSyncInformation((int)OCServiceType.Contact, hdnContact.Value);

            if (hdnCalendar.Value != LorriLia.Utils.Constants.NotAvailable.ToString())
                InsertSyncInformation((int)OCServiceType.Events, hdnCalendar.Value);

            if (((RadButton)sender).ID == btnSave.ID)
            {
                if (SessionSettings.Edition != 0)
                {
                    DBLayer.Framework.BackgroundManagerDB bgmanagerDb =
                new DBLayer.Framework.BackgroundManagerDB();

                    // The job is keyed by deviceId. For runInterval, -1 is kept as is; any other
                    // combo value is multiplied by 60 and converted, so 2 becomes 120 and 1.5
                    // becomes 90.
                    BusinessLayer.Framework.BackgroundManagerInfo backgroundManager =
                        new BusinessLayer.Framework.BackgroundManagerInfo(
                            "Google Sync", //jobName
                            deviceId, //jobReferenceId
                            LorriLia.Utils.Constants.NotAvailable, //JobAgentId, //Always NA
                            SessionSettings.UserId,
                            cmbSyncEvery.SelectedValue == "-1" ? -1 :
                            Convert.ToInt32(Convert.ToDecimal(cmbSyncEvery.SelectedValue) * 60), //runInterval
                            DateTime.MinValue,  // logDateTime, 
                            0, // logSuccess 
                            string.Empty);

                    bgmanagerDb.InsertOrUpdateBackgroundManagerJob(backgroundManager);
                }

                notifyMsg.Text = "Google Synchronization information is saved successfully";
                notifyMsg.IsError = false;
                notifyMsg.Visible = true;
            }
        }

        /// <summary>
        /// GetSyncPolicy is called on each use, so the contact and calendar rows get the same
        /// direction, delete and conflict values.
        /// </summary>
        private void InsertSyncInformation(int syncTypeId, string syncFolder)
        {
            SyncPolicy syncPolicy = GetSyncPolicy();

            deviceSyncDb.InsertSyncOptions(syncPolicy.DeviceId, syncTypeId, syncFolder,
                syncPolicy.SyncDirection, syncPolicy.ConflictPolicy, syncPolicy.DeletePolicy,
                SessionSettings.UserId, System.DateTime.Now);
        }

        /// <summary>
        /// Google2OC wins if its radio is checked, then OC2Google. With neither checked, Both is
        /// returned.
        /// </summary>
        private DeviceSyncInfo.SyncDirection SyncDirectionFromUi
        {
            get
            {
                if (rbSyncGoogle2OC.Checked)
                    return DeviceSyncInfo.SyncDirection.Google2OC;
                else if (rbSyncOC2Google.Checked)
                    return DeviceSyncInfo.SyncDirection.OC2Google;
                else
                    return DeviceSyncInfo.SyncDirection.Both;
            }
        }
        /// <summary>
        /// Both boxes checked gives DeleteInBoth, one gives that side, none gives None.
        /// </summary>
        private DeviceSyncInfo.DeletePolicy DeletePolicyFromUi
        {
            get
            {
                if (cbDeleteInOC.Checked && cbDeleteInGoogle.Checked)
                    return DeviceSyncInfo.DeletePolicy.DeleteInBoth;
                else if (cbDeleteInOC.Checked)
                    return DeviceSyncInfo.DeletePolicy.DeleteInOC;
                else if (cbDeleteInGoogle.Checked)
                    return DeviceSyncInfo.DeletePolicy.DeleteInGoogle;
                else return DeviceSyncInfo.DeletePolicy.None;
            }
        }
        /// <summary>
        /// A one-way direction fixes the winner to the side named first, whatever the radios show.
        /// Only for Both, or any other value, does rbGooglePolicy decide, with OneCaldavWins as the
        /// fallback.
        /// </summary>
        private DeviceSyncInfo.ConflictPolicy ConflictPolicyFromUi(int syncDirection)
        {
            switch (syncDirection)
            {
                case (int)DeviceSyncInfo.SyncDirection.Google2OC:
                    return DeviceSyncInfo.ConflictPolicy.GoogleWins;
                case (int)DeviceSyncInfo.SyncDirection.OC2Google:
                    return DeviceSyncInfo.ConflictPolicy.OneCaldavWins;
                default:
                    return rbGooglePolicy.Checked ? DeviceSyncInfo.ConflictPolicy.GoogleWins : DeviceSyncInfo.ConflictPolicy.OneCaldavWins;
            }
        }
        /// <summary>
        /// Direction is computed first because the conflict policy depends on it. DeviceId is
        /// parsed again from the query string rather than taken from the field.
        /// </summary>
        private SyncPolicy GetSyncPolicy()
        {
            SyncPolicy syncPolicy = new SyncPolicy();
            syncPolicy.DeviceId = Convert.ToInt32(Request.QueryString["deviceId"]);

            syncPolicy.SyncDirection = (int)SyncDirectionFromUi;
            syncPolicy.DeletePolicy = (int)DeletePolicyFromUi;
            syncPolicy.ConflictPolicy = (int)ConflictPolicyFromUi(syncPolicy.SyncDirection);
            syncPolicy.CreatedDateTime = System.DateTime.Now;
            syncPolicy.CreatedUserId = SessionSettings.UserId;

            return syncPolicy;
        }

        /// <summary>
        /// Removes the device's sync info before sending the user to the login page. The calendar
        /// variant is used when isCal is present.
        /// </summary>
        protected void btnAcctEdit_Click(object sender, EventArgs e)
        {
            int deviceId = Convert.ToInt32(Request.QueryString["deviceId"]);
            deviceSyncDb.DeleteSyncInfo(deviceId);
            if (Request.QueryString["isCal"] == null)
                Response.Redirect(_ocResources.AppPath("crm/contacts/googlelogin.aspx"));
            else
                Response.Redirect(_ocResources.AppPath("desktop/Calendar/googlelogin.aspx?isCal=true"));
        }

        /// <summary>
        /// Deletes the device's stored folder selection for the value passed, then opens the folder
        /// selection page.
        /// </summary>
        protected void btnContactEdit_Click(object sender, EventArgs e)
        {
            int deviceId = Convert.ToInt32(Request.QueryString["deviceId"]);
            deviceSyncDb.DeleteSyncFolder(deviceId, 18);
            RedirectGoogleFolder();
        }

        /// <summary>
        /// With isCal present, opens the calendar variant and keeps isCal=true in its URL;
        /// otherwise opens the contacts page.
        /// </summary>
        private void RedirectGoogleFolder()
        {
            if (Request.QueryString["isCal"] == null)
                Response.Redirect(_ocResources.AppPath("crm/contacts/GoogleGroupSelection.aspx"));
            else
                Response.Redirect(_ocResources.AppPath("desktop/Calendar/GoogleGroupSelection.aspx?isCal=true"));
        }

        /// <summary>
        /// Same as btnContactEdit_Click, with a different folder value.
        /// </summary>
        protected void btnCalendarEdit_Click(object sender, EventArgs e)
        {
            int deviceId = Convert.ToInt32(Request.QueryString["deviceId"]);
            deviceSyncDb.DeleteSyncFolder(deviceId, 14);
            RedirectGoogleFolder();
        }

        /// <summary>
        /// Returns to the page matching the query flags, checked in order: isCal, then isContact,
        /// then the integrations settings page. The contact page gets the session GroupId as eid.
        /// </summary>
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            if (Request.QueryString["isCal"] != null)
                Response.Redirect(_ocResources.AppPath("desktop/Calendar/importexport.aspx"));
            else if (Request.QueryString["isContact"] != null)
                Response.Redirect(
                    _ocResources.AppPath("crm/importexport.aspx?mid=2&eid=") +
                    LorriLia.Utils.SessionSettings.GroupId.ToString());
            else
                Response.Redirect(_ocResources.AppPath("setup/settings/integrations.aspx"));
        }

        /// <summary>
        /// Validates the folders, saves the options through btnSave_Click, gets an access token,
        /// and then runs DeviceSyncDB.StartSync on a new thread so the request returns without
        /// waiting for it.
        /// </summary>
        protected void btnSyncNow_Click(object sender, EventArgs e)
        {
            mLogger.WriteMethod();
            if (lblTtSyncError != string.Empty)
            {
                notifyMsg.Text = @"Error Message: The previous sync did not complete. 
                                    Please click on the reset button and then click Sync Now. 
                                    If the problem persists please contact LorriLia Support";
                notifyMsg.Visible = true;
            }
            else
            {
                //validation
                if (hdnCalendar.Value == LorriLia.Utils.Constants.NotAvailable.ToString() && hdnContact.Value == LorriLia.Utils.Constants.NotAvailable.ToString())
                {
                    notifyMsg.Text = "Please select any one of the synchronization folder to continue";
                    notifyMsg.Visible = true;
                    return;
                }
                //Save 
                btnSave_Click(sender, e);
                int deviceId = Convert.ToInt32(Request.QueryString["deviceId"]);
                string accessToken;
                try
                {
                    // The token is read on the request thread, where ViewState is available. A
                    // failure stops the sync and shows the credential message.
                    accessToken = AccessToken;
                }
                catch (Exception ex)
                {
                    SetInvalidGoogleCredentialMessage(ex.Message);
                    return;
                }
                // The thread captures only the device id and token, not page state. Its errors are
                // only written to the log.
                Thread syncThread = new Thread(() =>
                {
                    try
                    {
                        deviceSyncDb.StartSync(deviceId, accessToken);
                    }
                    catch (Exception ex)
                    {
                        mLogger.WriteError("GoogleSyncOptions", ex.Message);
                    }
                });
                syncThread.Start();
            }
        }

        /// <summary>
        /// Clears the sync broker data for the device. The confirmation text is looked up through
        /// OCResources, using the text itself as the key.
        /// </summary>
        protected void btnReset_Click(object sender, EventArgs e)
        {
            mLogger.WriteMethod();
            int deviceId = Convert.ToInt32(Request.QueryString["deviceId"]);
            deviceSyncDb.ResetSyncBrokerData(deviceId);

            lblLastSync.Text = "";
            notifyMsg.Text = _ocResources["Synchronization data is reset successfully."];
            notifyMsg.IsError = false;
            notifyMsg.Visible = true;
        }

        /// <summary>
        /// Wires the lifecycle and button handlers during Init, before Load and any postback event
        /// are raised.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.btnAcctEdit.Click += new EventHandler(btnAcctEdit_Click);
            this.btnContactEdit.Click += new EventHandler(btnContactEdit_Click);
            this.btnCalendarEdit.Click += new EventHandler(btnCalendarEdit_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            this.btnSyncNow.Click += new EventHandler(btnSyncNow_Click);
            this.btnReset.Click += new EventHandler(btnReset_Click);
        }

    }

}
