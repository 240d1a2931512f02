/*
 * Runs a two-step wizard that adds members from a Google domain and sets up syncing of one chosen
 * Google calendar and contact group. Each request first builds a GoogleAuthorize from the query
 * string. Only when it holds an access token does the page read the domain users, calendars and
 * contact groups, and it binds them to the grid and comboboxes on the first request only. On
 * Finish, CreateUser turns each checked grid row into a member. ImportGoogleData then registers a
 * sync device, folders and options, and the current user is signed in through forms
 * authentication.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.Security;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.DeviceSync;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.DeviceSync;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Security;
using LorriLia.Interfaces.Driver.SyncBroker;
using LorriLia.OpenSource.OAuth2.Lib.Provider;
using LorriLia.Tools.Utility;
using LorriLia.UserControl;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General.DeviceSync
{
    public class GoogleApps : System.Web.UI.Page
    {
        /// <summary>
        /// Created in Page_Load once a token exists, and created again in ImportGoogleData before
        /// the device record is written.
        /// </summary>
        DeviceSyncDB _deviceSyncDb;
        protected OCResources Ocr;

        /// <summary>
        /// Page fields do not survive between requests, so this list is read from Google again on
        /// every request, postbacks included. CreateUser needs it to turn checked grid rows back
        /// into DomainUser objects.
        /// </summary>
        List<DomainUser> googleDomainUsers;
        protected Log log;
        protected Notify notifyMsg;
         /// <summary>
         /// Built in Page_Load from the query string. Its AccessToken feeds every Google read, and
         /// its RefreshToken is stored with the sync device.
         /// </summary>
         GoogleAuthorize _googleAuthorize;
        protected System.Web.UI.HtmlControls.HtmlGenericControl Body;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected OCScriptManager ScriptManager1;
        protected OCAjaxManager ajaxManager;
        protected OCAjaxLoadingPanel LoadingPanel1;
        protected System.Web.UI.HtmlControls.HtmlTable tblRegistration;
        protected OcButton btnNext;
        protected LinkButton btnCancel;
        protected OCWizard ocWizard;
        protected Telerik.Web.UI.RadWizardStep RadWizardStep1;
        protected OCGrid grdGoogleDomainUsers;
        protected Telerik.Web.UI.RadWizardStep RadWizardStep2;
        protected System.Web.UI.HtmlControls.HtmlTable tblImport;
        protected OCCombobox cmbContactFolder;
        protected System.Web.UI.HtmlControls.HtmlTableRow trCalendar;
        protected OCCombobox cmbCalendarFolder;

        /// <summary>
        /// OnInit attaches this handler before calling base.OnInit, so it runs before Page_Load,
        /// which passes log on to GoogleAuthorize.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            Ocr = new OCResources();
            log = AppSettings.SetNewLog("GoogleIntegration");
        }

        #region EventHandlers

        /// <summary>
        /// OnLoad event.Contains code to display for user
        /// </summary>
        /// <param name="sender">Event Contracter</param>
        /// <param name="e">Event Arguments</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Evaluates data-binding expressions in the page head.
            Page.Header.DataBind();
            try
            {
                // Any exception from building the authorizer is shown in notifyMsg and ends the
                // load, so no Google data is read on that request.
                _googleAuthorize = new GoogleAuthorize(log, Request.QueryString, ClientInfo.ScopeGoogleDomainContactsEvents,
                                                "GoogleApps", 0, false);
            }
            catch (Exception ex) {
                notifyMsg.Text = "Google could not authenticate you with LorriLia. " + ex.Message;
                notifyMsg.Visible = true;
                return;
            }
            // Without the code that Google sends back, GoogleAuthorize has only sent the browser to
            // Google's sign-in: there is no token to read the domain with yet.
            if (_googleAuthorize.AccessToken == null) return;
            _deviceSyncDb = new DeviceSyncDB();
            // Step 1 runs on every request, and postback events such as the Finish click fire
            // after Load. As a result, googleDomainUsers is already filled when CreateUser reads
            // it.
            ProcessWizardStep1();
            ProcessWizardStep2();
            AjaxManagingForControls();
        }

        void ProcessWizardStep2()
        {
            // Folders are bound only on the first request. On postbacks the comboboxes keep their
            // items and selections through view state.
            if (!IsPostBack)
            {
                CalendarList googleCalendars = new CalendarList(_googleAuthorize.AccessToken);
                List<CalendarItem> calenderList = googleCalendars.CalendarItems;
                // "summary" and "name" are the properties shown as item text. SetComboboxOfFolders
                // always takes the item value from Id.
                SetComboboxOfFolders(calenderList, cmbCalendarFolder, "summary");
                var googleContacts = new ContactsGroup(_googleAuthorize.AccessToken);
                var contactlist = googleContacts.Entries;
                SetComboboxOfFolders(contactlist, cmbContactFolder, "name");
            }
        }

        void ProcessWizardStep1()
        {
          // Placed before the IsPostBack check on purpose, because the Finish handler needs the
          // list even on postbacks.
          googleDomainUsers  = new DomainUsers(_googleAuthorize.AccessToken).Users;
            if (!Page.IsPostBack)
            {
                grdGoogleDomainUsers.DataSource = googleDomainUsers ;
                grdGoogleDomainUsers.DataBind();
            }
        }

        /// <summary>
        /// Registers the wizard as an AJAX trigger that refreshes tblImport and shows the loading
        /// panel, which is referred to by its control ID.
        /// </summary>
        void AjaxManagingForControls()
        {
            var ajaxSetting = new Telerik.Web.UI.AjaxSetting { AjaxControlID = ocWizard.ClientID };
            var ajaxupdatedControl = new Telerik.Web.UI.AjaxUpdatedControl { ControlID = tblImport.ClientID, LoadingPanelID = "LoadingPanel1" };
            ajaxSetting.UpdatedControls.Add(ajaxupdatedControl);
            ajaxManager.AjaxSettings.Add(ajaxSetting);
        }

        /// <summary>
        /// Works with any list whose items expose Id and the named text property. After binding, a
        /// blank item whose value is Constants.NotAvailable is inserted at index 0, so it is the
        /// first choice and stands for "no folder".
        /// </summary>
        private void SetComboboxOfFolders(object calendarFolderList, OCCombobox cmbFolderCombobox, string dataTextField)
        {
            cmbFolderCombobox.DataSource = calendarFolderList;
            cmbFolderCombobox.DataTextField = dataTextField;
            cmbFolderCombobox.DataValueField = "Id";
            cmbFolderCombobox.DataBind();
            var folderCollection = cmbFolderCombobox.Items;
            // For example, if the calendar box is left on this item,
            // cmbCalendarFolder.SelectedValue equals NotAvailable.ToString() and InsertEvents does
            // nothing.
            folderCollection.Insert(0, new Telerik.Web.UI.RadComboBoxItem("", Constants.NotAvailable.ToString()));
        }

        protected void grdGoogleDomainUsers_ItemDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
        {
            // Only data rows carry a DomainUser; header, footer and other row types are skipped.
            if (e.Item.ItemType == Telerik.Web.UI.GridItemType.Item || e.Item.ItemType == Telerik.Web.UI.GridItemType.AlternatingItem)
            {
                Telerik.Web.UI.RadComboBox dropDown = (Telerik.Web.UI.RadComboBox)e.Item.FindControl("ddlAdmin");
                Label lblId = (Label)e.Item.FindControl("lblId");
                // The "as" cast yields null when the row's DataItem is not a DomainUser, and the
                // row is then left untouched.
                DomainUser userValues = e.Item.DataItem as DomainUser;

                if (userValues != null)
                {
                    // lblId holds the user's Id so that CreateUser can match a checked row back to
                    // its entry in googleDomainUsers.
                    lblId.Text = userValues.Id;
                    var isAdmin = userValues.IsAdmin;
                    // bool.ToString gives "True" or "False", so lowercasing gives "true" or
                    // "false". This matches the "true" test in CreateUser.
                    dropDown.SelectedValue = Convert.ToString(isAdmin).ToLower(); ;
                }
            }
        }

        /// <summary>
        /// Members are created before the import. RedirectFromLoginPage then issues a persistent
        /// authentication cookie for the session's email address and redirects.
        /// </summary>
        private void ocWizard_FinishButtonClick(object sender, Telerik.Web.UI.WizardEventArgs e)
        {
            CreateUser();
            ImportGoogleData();
            FormsAuthentication.RedirectFromLoginPage(SessionSettings.EmailAddress, true);
        }

       /// <summary>
       /// For each checked row, scans the whole googleDomainUsers list for entries whose Id equals
       /// the row's label, so every matching entry is processed. Unchecked rows are skipped.
       /// </summary>
       private void CreateUser()
        {
            for (int i = 0; i < grdGoogleDomainUsers.Items.Count; i++)
			{
                var item = grdGoogleDomainUsers.Items[i];
                CheckBox chk = (CheckBox)item.FindControl("chkGoogleUsers");
                Telerik.Web.UI.RadComboBox ddlAdmin = (Telerik.Web.UI.RadComboBox)item.FindControl("ddlAdmin");

                if (chk.Checked)
                {
                    Label lblId = (Label)item.FindControl("lblId");

                    foreach (var selectedUser in googleDomainUsers)
                    {
                        if (lblId.Text == selectedUser.Id)
                        {
                            int memberId;
                            // Adds the user to the session's group with the trimmed given name,
                            // family name and email. It returns a status and the new member id
                            // through the out parameter.
                            int status = new InviteMemberDB().AddMember(SessionSettings.GroupId, selectedUser.Name.GivenName.Trim(),
                                        selectedUser.Name.FamilyName.Trim(), selectedUser.PrimaryEmail.Trim(), string.Empty,
                                        SessionSettings.UserId, string.Empty,out memberId);
                            // When the row's admin choice is "true", role -2 is inserted for the
                            // member in the session's group.
                            if (ddlAdmin.SelectedValue == "true")
                            {
                                new RolesDB().InsertRoleUser(-2, memberId, SessionSettings.GroupId);
                            }
                            //Inserting the provider details for userproviderdetails table
                                var providerDetails = new DeviceSyncDB().GetUserProviderInfo
                                                (selectedUser.PrimaryEmail.Trim(), "Google");
                                // Reuses the Google provider record already stored for this email.
                                // Only when none exists is a new one created, carrying the
                                // session's group name.
                                int providerId;
                                if (providerDetails == null)
                                {
                                    providerId = new DeviceSyncDB().SetUserProviderDetails(selectedUser.PrimaryEmail.Trim(), "Google",
                                                                            SessionSettings.GroupName, string.Empty);
                                }
                                else
                                {
                                    providerId = providerDetails.ProviderId;
                                }
                            // Only a non-negative status sends the invitation, with a newly
                            // generated random password, and links the member to the provider
                            // record.
                            if (status > -1)
                            {
                                string pwd = new GeneralDB().GetRandomPassword(Ocr);
                                new InviteMemberDB().SendInvitationEMail((int)Constants.MemberStatus.Active,
                                                                   OCConvert.ToFullName(
                                                                   selectedUser.Name.GivenName.Trim(),
                                                                   selectedUser.Name.FamilyName.Trim()),
                                                                   selectedUser.PrimaryEmail.Trim(), string.Empty, pwd,
                                                                   SessionSettings.GetConfigureInfo());
                                new DeviceSyncDB().SetUserLinkToProviderInfo(memberId, providerId);
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// A sync device is created only when at least one folder is chosen. If both boxes are left
        /// on the blank item, deviceId stays Constants.NotAvailable, and InsertContacts and
        /// InsertEvents skip their work because they test the same boxes.
        /// </summary>
        private void ImportGoogleData()
        {
          
            _deviceSyncDb = new DeviceSyncDB();
            int deviceId = Constants.NotAvailable;
            
            SyncPolicy syncPolicy;

            string accesstoken = string.Empty;
            string refreshToken = string.Empty;
            accesstoken = _googleAuthorize.AccessToken;
            refreshToken = _googleAuthorize.RefreshToken;
            if (cmbCalendarFolder.SelectedValue != Constants.NotAvailable.ToString() || cmbContactFolder.SelectedValue != Constants.NotAvailable.ToString())
            {
                // The refresh token, not the access token, is stored with the device record.
                deviceId = _deviceSyncDb.InsertSyncDeviceInfo(SessionSettings.UserId, SessionSettings.GroupId, "Google", "Google", SessionSettings.EmailAddress,
                                                            refreshToken, SessionSettings.UserId, DateTime.Now);
            }
            // One policy object serves both contacts and events.
            syncPolicy = CreateSyncPolicy(deviceId);
            InsertContacts(deviceId, syncPolicy);
            // Contacts are handled first and start syncing with an empty token. Events then start
            // with the current access token.
            InsertEvents(deviceId, syncPolicy, accesstoken);
        }

        private void InsertEvents(int deviceId, SyncPolicy syncPolicy, string accessToken)
        {
            // Runs only when a calendar was chosen. In that case it records the folder and its
            // options, then starts the sync.
            if (cmbCalendarFolder.SelectedValue !=  Constants.NotAvailable.ToString())
            {
                InsertOrUpdateSyncFolder(deviceId, OCServiceType.Events);
                InsertSyncOptions(syncPolicy, OCServiceType.Events);
                _deviceSyncDb.StartSync(deviceId, accessToken);
            }
        }

        private void InsertContacts(int deviceId, SyncPolicy syncPolicy)
        {
            if (cmbContactFolder.SelectedValue != Constants.NotAvailable.ToString())
            {
                InsertOrUpdateSyncFolder(deviceId, OCServiceType.Contact);
                InsertSyncOptions(syncPolicy, OCServiceType.Contact);
                _deviceSyncDb.StartSync(deviceId, "");
            }
        }

        /// <summary>
        /// Writes the chosen contact group or calendar, depending on serviceType, as the folder to
        /// sync for the device.
        /// </summary>
        private void InsertOrUpdateSyncFolder(int deviceId, OCServiceType serviceType)
        {
            //inserting the folder selected to folders selected for syncing
            _deviceSyncDb.InsertOrUpdateSyncFolder(deviceId, (int)serviceType,
                                                   serviceType == OCServiceType.Contact
                                                       ? cmbContactFolder.SelectedValue
                                                       : cmbCalendarFolder.SelectedValue, SessionSettings.UserId,
                                                   DateTime.Now);
        }


        /// <summary>
        /// Takes the device id from the policy, which CreateSyncPolicy set to the same deviceId the
        /// callers pass along.
        /// </summary>
        private void InsertSyncOptions(SyncPolicy syncPolicy, OCServiceType serviceType)
        {
            //inserting sync options
            _deviceSyncDb.InsertSyncOptions(syncPolicy.DeviceId, (int)serviceType, serviceType == OCServiceType.Contact ? cmbContactFolder.SelectedValue : cmbCalendarFolder.SelectedValue,
                                            syncPolicy.SyncDirection, syncPolicy.ConflictPolicy, syncPolicy.DeletePolicy,
                                            SessionSettings.UserId, syncPolicy.CreatedDateTime);
        }

        /// <summary>
        /// Every import syncs in both directions, deletes on both sides and lets Google win
        /// conflicts. It is stamped with the current time and the session user.
        /// </summary>
        private static SyncPolicy CreateSyncPolicy(int deviceId)
        {
            var syncPolicy = new SyncPolicy
                                 {
                                     DeviceId = deviceId,
                                     SyncDirection = (int)DeviceSyncInfo.SyncDirection.Both,
                                     DeletePolicy = (int)DeviceSyncInfo.DeletePolicy.DeleteInBoth,
                                     ConflictPolicy = (int)DeviceSyncInfo.ConflictPolicy.GoogleWins,
                                     CreatedDateTime = DateTime.Now,
                                     CreatedUserId = SessionSettings.UserId
                                 };
            return syncPolicy;
        }

        #endregion

        #region " Web Form Designer generated code "

        /// <summary>
        /// This call is required by the Web Form Designer.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Load += Page_Load;
            Init += Page_Init;
            grdGoogleDomainUsers.ItemDataBound += grdGoogleDomainUsers_ItemDataBound;
            ocWizard.FinishButtonClick += ocWizard_FinishButtonClick;
        }
        #endregion
    }
}
