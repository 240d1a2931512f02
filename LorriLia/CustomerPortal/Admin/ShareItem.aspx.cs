/*
 * Lets a user create, edit or remove a customer-portal share of an item, then send its link by
 * email. Page_Init works out create or edit mode from the "id" query value and loads the stored
 * item and its feature record. It loads the feature's admin user control into the placeholder on
 * every request, then applies security, restrictions and the share name. Page_Load fills the form
 * only on the first request. btnShare1_Click saves the item and its permitted users, shows the
 * public URL and builds the email from a template. btnDone_Click sends that email and redirects,
 * btnRemoveShare_Click deletes the share, and btnSave_Click adds a new portal user. The methods
 * share the ViewState-backed ItemId, _sharedItemInfo and _adminBase.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Account;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Security;
using LorriLia.BusinessLayer.Template;
using LorriLia.Component.EMail;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Extranet;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.Template;
using LorriLia.DBLayer.Tracker;
using LorriLia.General;
using LorriLia.General.Email;
using LorriLia.UserControl;
using LorriLia.Utils;
using static LorriLia.BusinessLayer.Framework.Constants;
using Constants = LorriLia.Utils.Constants;
using FrameworkConstants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.CustomerPortal.Admin
{
    public class ShareItem : OCPage
    {
        /// <summary>
        /// Feature-specific admin control, built by LoadFeature from the path in
        /// _featureInformation.AdminControl. It carries ControlMode, IsEditable and IsSecured, and
        /// produces the item detail XML. It is rebuilt on every request, so any method that reads
        /// it must run after LoadFeature.
        /// </summary>
        private AdminBase _adminBase;
        private ApplicationType _applicationType;
        protected SimpleEmail EmailSender;
        private int _featureId;
        private FeatureInfo _featureInformation;
        protected Notify Notify;
        protected OCResources Ocr;
        private string _returnUrl;
        private ItemInfo _sharedItemInfo;
        protected ToolTip ToolTipContacts;
        protected ToolTip TooltipSendEmail;
        protected ToolTip ToolTipUrl;
        /// <summary>
        /// Parsed straight from the raw "aid" query value, so it can differ from _applicationType,
        /// which comes from the stored item in edit mode; SetCalendarShare reads this field.
        /// </summary>
        int _applicationId = Constants.NotAvailable;

        /// <summary>
        /// Arrow icon path set in Page_Init and used as the background image of the divCat toggle
        /// link.
        /// </summary>
        protected string ImgExpand = string.Empty;

        /// <summary>
        /// Stored in ViewState and read back as -1 when the key is absent. Page_Init assigns it
        /// from the "id" query value, and btnShare1_Click replaces it with the new id after an
        /// insert so the generated URL points at the created item.
        /// </summary>
        private int ItemId
        {
            get { return Convert.ToInt32(ViewState["itemId"] ?? -1); }
            set { ViewState["itemId"] = value; }
        }

        /// <summary>
        /// Rebuilt on each read from the current ItemId, group, the meta entity mapped from
        /// _applicationType and the header checkbox. Before a create has inserted the item, ItemId
        /// is -1 and the URL carries that value.
        /// </summary>
        protected string MapExtranetFeatureItemUrl
        {
            get
            {
                bool showHeader = chkShowHeader.Checked;
                return Urls.MapExtranetFeatureItemUrl(ItemId, SessionSettings.GroupId,
                                                         (int)
                                                         MetaConstants.GetMetaEntityFromApplicationType(
                                                             _applicationType), showHeader);
            }
        }

        #region Page Events

        #region Page_Init

        /// <summary>
        /// Runs before view state and posted data are applied, which is why the dynamic admin
        /// control is added here: with the same control tree on each request, its posted values and
        /// events are restored.
        /// </summary>
        private void Page_Init(object sender, EventArgs e)
        {
            Ocr = new OCResources();
            // Convert.ToInt32 throws FormatException on a non-numeric "aid" value; an absent or
            // empty value gives NotAvailable.
            _applicationId = string.IsNullOrEmpty(Request.QueryString["aid"]) ? Constants.NotAvailable : Convert.ToInt32(Request.QueryString["aid"]);
            ImgExpand = Ocr.ImagePath(@"icons/small/short-right-arrow.png");

            divRadioSecuredUsers.Visible = false;
            cmbSecureuser.AutoCompleteSeparator = ",";
            cmbSecureuser.AllowCustomText = false;
            cmbSecureuser.MarkFirstMatch = true;
            cmbSecureuser.AllowCustomText = false;

            chkEmail.Attributes.Add("style", "margin-bottom:4px");
            cmbSecureuser.Attributes.Add("style", "padding-top:4px");

            btnRemoveShare.SetConfirmAlert("This share will be removed and cannot be recovered. Continue?");
            Notify.Visible = false;
            // NotAvailable here selects create mode below, and LoadFeature sets the control mode
            // from the same test.
            ItemId = OcQueryString.Request(Page, "id", Constants.NotAvailable);
            _returnUrl = OcQueryString.Request(Page, "base32Url");
            // The decoded return URL is filtered by GetLocalReturnUrl; when it is rejected, the
            // cancel links and back button get an empty NavigateUrl.
            var returnUrl = GetLocalReturnUrl(_returnUrl);
            hypCancel.NavigateUrl = returnUrl;
            hypCancel2.NavigateUrl = returnUrl;
            btnBack.NavigateUrl = returnUrl;

            // Create mode: the application and feature come from the "aid" and "fid" query values,
            // and the remove button and link section are hidden because nothing is stored yet.
            if (ItemId == Constants.NotAvailable)
            {
                _applicationType = (ApplicationType)OcQueryString.Request(Page, "aid", Constants.NotAvailable);
                _featureId = OcQueryString.Request(Page, "fid", Constants.NotAvailable);
                btnShare1.Text = Ocr["Create Share"];
                btnRemoveShare.Visible = false;
                divShowShareLink.Visible = false;
            }
            else
            {
                // Edit mode: the item is loaded for the current group, and its stored AppId and
                // FeatureId replace any query values.
                _sharedItemInfo = new ExtranetDb().GetExtranetItem(ItemId, SessionSettings.GroupId);
                _applicationType = (ApplicationType)_sharedItemInfo.AppId;
                _featureId = _sharedItemInfo.FeatureId;
                btnShare1.Text = Ocr["Modify Share"];
                txtName.Text = _sharedItemInfo.ItemName;
                btnRemoveShare.Visible = true;
                divShowShareLink.Visible = true;
            }

            // The feature record supplies the heading, the admin control path, its Argument and
            // the Restriction used by PopulateRestrictions and IsSendEmail.
            _featureInformation = new ExtranetDb().GetExtranetFeature(_featureId);
            litHeading.Text = _featureInformation.FeatureName;

            // LoadFeature must come first, because SetSecurity may set _adminBase.IsEditable and
            // GetShareName reads _adminBase.ShareName.
            LoadFeature();
            SetSecurity();
            // When isPublicEnabled is false, secured sharing is forced and "everyone" is disabled.
            // CurrentShareName is passed here before txtName is replaced two statements later.
            var isPublicEnabled = OcQueryString.Request(Page, "isPublicEnabled", true);
            if (isPublicEnabled == false)
            {
                divRadioSecuredUsers.Visible = _adminBase.IsSecured = true;
                _adminBase.CurrentShareName = txtName.Text;
                radExtranet.Checked = true;
                radEveryone.Enabled = false;
            }

            // Replaces the name set above with the admin control's ShareName. In create mode a
            // "projectId" query value appends the project name, and for calendars SetCalendarShare
            // then overrides it.
            txtName.Text = GetShareName();
            SetCalendarShare();

            var isShowPermission = OcQueryString.Request(Page, "isShowPermission", true);
            if (isShowPermission == false)
            {
                divPermissionModule.Visible = false;
            }
            // Builds the "Edit Email Content" toggle: a click runs the client function
            // OcToggleDetails on divFeat, and the arrow icon is drawn as the background.
            divCat.InnerHtml = "<a href='#' style='padding-left:16px; white-space: nowrap;'>Edit Email Content</a>";
            divCat.Attributes.Add("onclick", "return OcToggleDetails(this,'" + divFeat.ClientID + "');");
            divCat.Style.Add("background-image", "url(" + ImgExpand + ")");

            hypUrl.Style.Add("vertical-align", "bottom");
            // The URL test cell is shown only when AppSettings.BoxVersion is true.
            tdCheckUrl.Visible = AppSettings.BoxVersion;

            SetTooltip();
        }

        private string GetLocalReturnUrl(string encodedUrl)
        {
            var url = BaseConversion.FromBase32Or64String(encodedUrl);
            if (string.IsNullOrEmpty(url))
            {
                return url;
            }
            // Any control character, such as a tab or newline, rejects the whole value rather than
            // being stripped.
            foreach (var c in url)
            {
                if (char.IsControl(c))
                {
                    return string.Empty;
                }
            }
            var trimmed = url.Trim();
            Uri uri;
            if (!Uri.TryCreate(trimmed, UriKind.RelativeOrAbsolute, out uri))
            {
                return string.Empty;
            }
            if (!uri.IsAbsoluteUri)
            {
                // A leading "//" is a network-path reference that names another host, and the
                // backslash forms are rejected the same way. Other relative paths return the
                // original untrimmed string.
                return trimmed.StartsWith("//") || trimmed.StartsWith("/\\") || trimmed.StartsWith("\\") ? string.Empty : url;
            }
            var isWebScheme = uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps;
            // Absolute URLs pass only for http or https, with host and port matching the current
            // request, compared ignoring case.
            return isWebScheme && string.Equals(uri.Authority, Request.Url.Authority, StringComparison.OrdinalIgnoreCase) ? url : string.Empty;
        }

        protected void SetTooltip()
        {
            TooltipSendEmail.SetInformation("How to use Email Address", "Type email address here, separate with comma (Optional)");
        }

        #endregion Page_Init

        #region Page_Load

        /// <summary>
        /// Runs on every request. Data is filled only on the first request, so that values the user
        /// changed are not overwritten on postback.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            regexEmailValid.ValidationExpression = Constants.EmailAddressMultipleValidationRegularExpression;

            EmailSender.IsHtml = true;
            EmailSender.ShowToAddress = false;
            EmailSender.Enabled = true;
            EmailSender.ShowCaptcha = false;

            if (!Page.IsPostBack)
            {
                PopulateData();
                // Permissions can only be read back in edit mode, where _sharedItemInfo was loaded
                // in Page_Init.
                if (_adminBase.ControlMode == ControlMode.Edit)
                {
                    SetPermissionOnLoad();
                }
                // Runs after SetPermissionOnLoad, so a fixed feature restriction overrides the
                // radio choice read from the stored item.
                PopulateRestrictions();
            }
            // The chained assignment ties the share button, both cancel links and the admin
            // control to IsShareButtonVisible, so all are hidden while neither radio is checked.
            btnShare1.Visible = hypCancel2.Visible = hypCancel.Visible = _adminBase.Visible = IsShareButtonVisible();

            // When the Contacts application is not allowed, the add-to-contact checkbox is cleared
            // and disabled, and btnSave_Click then skips the contact insert.
            var applicationAccess = FrameworkConstants.ApplicationAccess;
            if (!applicationAccess.IsAllowed(ApplicationType.Contacts))
            {
                chkAddToContact.Checked = chkAddToContact.Enabled = ToolTipContacts.Visible = false;
            }
            else
            {
                ToolTipContacts.Visible = true;
                ToolTipContacts.SetInformation("Contacts",
                    @"Your Edition of LorriLia does not support <i>Contact Manager</i>, 
                         Buy Full Edition of LorriLia to save to Contacts");
            }

            ToolTipUrl.Visible = true;
            ToolTipUrl.SetInformation("How to use the Url", @"
                Click on the url text box and it will be selected. Press Ctrl-c on your keyboard
                and then paste it on an email (or any other window). 
                <br/><br/>
                To embed this url on a website use this code:<br/>
                <span style=""background-color:yellow;color:black"">&lt;iframe width=""800"" height=""800"" scrolling=""no""
                src=""{{URL}}""&gt;&lt;/iframe&gt;</span>
                <br/><br/>
                To test the url on this machine, please paste it on the address bar of a new browser.
                ");

            var helpUrl = string.Empty;
            var appType = ApplicationType.NoApp;
            // Matches the raw "aid" string. Any value not listed leaves the help URL empty and the
            // type NoApp.
            switch (Request.QueryString["aid"])
            {
                case "5":
                    helpUrl = FrameworkConstants.GetHelpUrl("documents.using_documents.sharing_documents.html#documents.using_documents.sharing_documents.create_share");
                    appType = ApplicationType.Documents;
                    break;
                case "7":
                    helpUrl = FrameworkConstants.GetHelpUrl("expenses.generating_expense_reports.html#expenses.generating_expense_reports.sharing_reports");
                    appType = ApplicationType.Expenses;
                    break;
                case "8":
                    helpUrl = FrameworkConstants.GetHelpUrl("timesheet.timesheet_reports.html#timesheet.timesheet_reports.sharing_reports");
                    appType = ApplicationType.TimeSheets;
                    break;
                case "10":
                    helpUrl = FrameworkConstants.GetHelpUrl("issue_tracker.using_issue_tracker.web_forms.html#issue_tracker.using_issue_tracker.web_forms.web_link");
                    appType = ApplicationType.IssueTracker;
                    break;
                case "28":
                    helpUrl = FrameworkConstants.GetHelpUrl("opportunities.using_opportunities.opportunities_reports.html#opportunities.using_opportunities.opportunities_reports.sharing_reports");
                    appType = ApplicationType.Opportunities;
                    break;
            }
            SetFramework(false, (int)appType, "", helpUrl);
        }

        #endregion Page_Load

        #region Private Methods

        #region SetCalendarShare

        /// <summary>
        /// Only for calendars: the name becomes the group name plus "'s " plus the name of the
        /// application from the "aid" query value. It is re-applied after each radio click so the
        /// calendar name holds.
        /// </summary>
        private void SetCalendarShare()
        {
            if (_applicationType == ApplicationType.Calendar)
            {
                var appName = FrameworkConstants.GetName((ApplicationType)_applicationId);
                txtName.Text = SessionSettings.GroupName + @"'s " + appName;
            }
        }

        #endregion SetCalendarShare

        #region SetSecurity

        /// <summary>
        /// Reads the current user's default security object for extranet objects in the group. An
        /// existing share becomes read-only only when the user is neither admin nor its creator and
        /// has no write access; new shares are never made read-only here.
        /// </summary>
        private void SetSecurity()
        {
            var objectType = ObjectType.Extranet;
            var securityObjectDb = new SecurityObjectDB();
            var securityObject = securityObjectDb.GetSecurityObjectsDefault(SessionSettings.GroupId, objectType, SessionSettings.UserId)[(int)objectType];
            if (_sharedItemInfo != null)
            {
                if (!SessionSettings.IsAdminOrCreator(_sharedItemInfo.UserId) && !securityObject.AccessWrite)
                {
                    SetReadOnly();
                }
            }
        }

        /// <summary>
        /// IsEditable false makes btnShare1_Click skip the update, the permission insert and the
        /// success message, so the button only moves on to the link view, labelled "Next".
        /// </summary>
        private void SetReadOnly()
        {
            _adminBase.IsEditable = false;
            radEveryone.Enabled = false;
            radExtranet.Enabled = false;
            cmbSecureuser.Enabled = false;
            txtName.Enabled = false;
            hypAddUser.Enabled = false;
            btnRemoveShare.Enabled = false;
            btnShare1.Text = Ocr["Next"];
        }
        #endregion SetSecurity

        #region LoadFeature

        /// <summary>
        /// The fixed ID "detailsControl" gives the control the same ID on every request, so posted
        /// values and view state map back to it.
        /// </summary>
        private void LoadFeature()
        {
            _adminBase = (AdminBase)LoadControl(_featureInformation.AdminControl);
            _adminBase.ControlMode = ItemId == Constants.NotAvailable ? ControlMode.Create : ControlMode.Edit;
            _adminBase.ID = "detailsControl";
            _adminBase.IsEditable = true;
            _adminBase.Argument = _featureInformation.Argument;
            placeHolderComponent.Controls.Add(_adminBase);
        }

        #endregion LoadFeature

        #region IsShareButtonVisible

        /// <summary>
        /// Also reads tblBeforeShare, so once btnShare1_Click has switched to the after-share
        /// table, the share button and cancel links are hidden.
        /// </summary>
        protected bool IsShareButtonVisible()
        {
            return tblBeforeShare.Visible && (radEveryone.Checked || radExtranet.Checked);
        }

        #endregion IsShareButtonVisible

        #region PopulateRestrictions

        /// <summary>
        /// Public allows only "everyone" and Secured allows only chosen users. Any other
        /// restriction leaves the radios as the user or SetPermissionOnLoad set them.
        /// </summary>
        private void PopulateRestrictions()
        {
            switch (_featureInformation.Restriction)
            {
                case Restrictions.Public: //extranet
                    radExtranet.Enabled = false;
                    cmbSecureuser.Enabled = false;
                    radEveryone.Checked = true;
                    break;
                case Restrictions.Secured:
                    radEveryone.Enabled = false;
                    divRadioSecuredUsers.Visible = true;
                    radExtranet.Checked = true;
                    break;
            }
        }

        #endregion PopulateRestrictions

        #region PopulateData

        /// <summary>
        /// Starts in the before-share view. In edit mode the stored detail XML is loaded into the
        /// admin control so its fields show the saved settings.
        /// </summary>
        private void PopulateData()
        {
            tblAfterShare.Visible = false;
            tblBeforeShare.Visible = true;
            PopulateSecuredUserCombobox();
            if (_adminBase.ControlMode == ControlMode.Edit)
            {
                _adminBase.LoadData(_sharedItemInfo.ItemDetailXml);
            }
        }

        /// <summary>
        /// A public share checks "everyone". Otherwise permitted ids such as 4 and 9 become "4,9",
        /// their email addresses are looked up, and the combobox text becomes the comma-joined
        /// addresses with the trailing comma trimmed.
        /// </summary>
        private void SetPermissionOnLoad()
        {
            var users = new System.Text.StringBuilder();
            if (_sharedItemInfo.IsPublic)
            {
                radEveryone.Checked = true;
            }
            else
            {
                foreach (int i in _sharedItemInfo.Permissions)
                {
                    users.AppendFormat("{0},", i);
                }
                SqlDataReader dataReader = new UserInfoDB().GetUserInfoByUserList(users.ToString().TrimEnd(",".ToCharArray()));
                users = new System.Text.StringBuilder();
                while (dataReader.Read())
                {
                    users.AppendFormat("{0},", dataReader["emailAddress"]);
                }
                dataReader.Close();
                radExtranet.Checked = true;
                cmbSecureuser.Text = users.ToString().TrimEnd(",".ToCharArray());
                divRadioSecuredUsers.Visible = true;
            }
        }

        /// <summary>
        /// Lists the group's secured users sorted by last name. Each item's text is "email(Full
        /// Name)" and its value the user id, checked when the stored share authorizes that user.
        /// Items are cleared first, so the call can repeat after btnSave adds a user without
        /// duplicating entries.
        /// </summary>
        private void PopulateSecuredUserCombobox()
        {
            var userDb = new UserDB();
            IList<UserInfo> users = userDb.GetUsersByGroup(SortByName.LastName, SessionSettings.GroupId, UserType.Secured, null);

            cmbSecureuser.Items.Clear();
            foreach (var i in users)
            {
                OCComboBoxItem m = new OCComboBoxItem(string.Format("{0}({1})", i.EmailAddress, OCConvert.ToFullName(i.LastName, i.FirstName, SortByName.FirstName)), i.UserId.ToString());
                if (_sharedItemInfo != null) m.Checked = _sharedItemInfo.Permissions.IsAuthorized(i.UserId);
                cmbSecureuser.Items.Add(m);
            }
            // With no secured users the combobox is disabled and shows a prompt, so IsPageValid
            // will reject a secured share.
            if (users.Count == 0)
            {
                cmbSecureuser.EmptyMessage = "Please add customer portal users to select.";
                cmbSecureuser.Enabled = false;
            }
        }

        #endregion PopulateData

        #region GetShareName

        /// <summary>
        /// Starts from the admin control's ShareName. Only in create mode with a "projectId" query
        /// value does it append " - [ProjectName]", and a non-numeric projectId throws
        /// FormatException.
        /// </summary>
        private string GetShareName()
        {
            var appName = _adminBase.ShareName;
            if (_adminBase.ControlMode == ControlMode.Create)
            {
                if (!string.IsNullOrEmpty(Request.QueryString["projectId"]))
                {
                    var trackerDb = new TrackerDB();
                    var projectInfo = trackerDb.GetProjectInfo(Convert.ToInt32(Request.QueryString["projectId"]));
                    appName += " - [" + projectInfo.ProjectName + "]";
                }
            }

            return appName;
        }

        #endregion GetShareName

        #region Radio Button Events

        /// <summary>
        /// Hides the user picker and tells the admin control the share is public, passing the
        /// current name before the calendar rule may replace it.
        /// </summary>
        protected void RadEveryone_Click(object sender, EventArgs e)
        {
            divRadioSecuredUsers.Visible = _adminBase.IsSecured = false;
            _adminBase.CurrentShareName = txtName.Text;
            SetCalendarShare();
        }

        /// <summary>
        /// Shows the user picker and marks the admin control as secured, with the same name
        /// handling as the public case.
        /// </summary>
        protected void RadExtranet_Click(object sender, EventArgs e)
        {
            divRadioSecuredUsers.Visible = _adminBase.IsSecured = true;
            _adminBase.CurrentShareName = txtName.Text;
            SetCalendarShare();
        }

        #endregion Radio Button Events

        #region GetUsersFromUsersCombo

        /// <summary>
        /// Parses the value of each checked item, which PopulateSecuredUserCombobox set to the user
        /// id.
        /// </summary>
        private List<int> GetUsersFromUsersCombo()
        {
            var list = new List<int>();
            foreach (Telerik.Web.UI.RadComboBoxItem item in cmbSecureuser.Items)
            {
                if (item.Checked)
                {
                    list.Add(Convert.ToInt32(item.Value));
                }
            }
            return list;
        }

        #endregion GetUsersFromUsersCombo

        #region IsPageValid

        /// <summary>
        /// The first failing rule sets the message and returns. A secured share needs at least one
        /// checked user, and the name needs a character that is not whitespace.
        /// </summary>
        private bool IsPageValid()
        {
            if ((radExtranet.Checked) && cmbSecureuser.CheckedItems.Count == 0)
            {
                Notify.Text = Ocr["Error: At least one user must be selected"];
                Notify.Visible = true;
                return false;
            }

	        if (txtName.Text.Trim().Length < 1 ) 
	        {
		        Notify.Text = Ocr["Error: Name cannot be empty"];
		        Notify.Visible = true;
		        return false;
	        }

	        return true;
        }

        #endregion IsPageValid

        #region PopulateNewItem

        /// <summary>
        /// The new item is active and shown, with restriction and permission mode taken from the
        /// radio. The user ids are not stored here; btnShare1_Click saves them after the insert
        /// returns an id.
        /// </summary>
        private ItemInfo PopulateNewItem()
        {
            var itemInfo = new ItemInfo
            {
                Active = true,
                Show = true,
                ItemName = txtName.Text.Trim(),
                FeatureId = _featureId,
                FeatureName = _featureInformation.FeatureName,
                Restrictions = radEveryone.Checked ? Restrictions.Public : Restrictions.Secured,
                Permissions = new PermissionItemCollection { ItemPermission = radEveryone.Checked ? ItemPermission.Public : ItemPermission.Secured }
            };
            // The detail XML is built after FeatureId and FeatureName are set, because it is
            // generated from them.
            itemInfo.ItemDetailXml = _adminBase.GetXml(itemInfo.FeatureId, itemInfo.FeatureName);

            return itemInfo;
        }

        #endregion PopulateNewItem

        #region ShowNotifications

        /// <summary>
        /// The notification and email template rows are shown after a create and hidden after an
        /// edit.
        /// </summary>
        private void ShowNotifications(bool isShow)
        {
            rowNotificationLabel.Visible = isShow;
            rowNotificationContent.Visible = isShow;
            rowEmailTemplate.Visible = isShow;
            divCat.Visible = isShow;
        }

        #endregion ShowNotifications

        #endregion Private Methods

        #region Control Events

        /// <summary>
        /// Also wired to btnShowLink, which shows the link for an existing share. The views swap
        /// before any database work, so an exception still leaves the after-share table visible
        /// with the error message.
        /// </summary>
        protected void btnShare1_Click(object sender, EventArgs e)
        {
            var extranetDb = new ExtranetDb();
            if (IsPageValid())
            {
                try
                {
                    tblAfterShare.Visible = true;
                    tblBeforeShare.Visible = false;

                    if (_adminBase.ControlMode == ControlMode.Create)
                    {
                        ShowNotifications(true);
                        var itemInfo = PopulateNewItem();

                        // The insert returns the new id, which is kept in ItemId so the permission
                        // insert and the URL below use it.
                        ItemId = extranetDb.InsertExtranetItem(itemInfo, SessionSettings.GroupId, SessionSettings.UserId, _adminBase.SecondaryID);
                        chkEmail.Checked = true;
                    }
                    else
                    {
                        ShowNotifications(false);

                        _sharedItemInfo.ItemDetailXml = _adminBase.GetXml(_featureId, _featureInformation.FeatureName);
                        _sharedItemInfo.ItemName = txtName.Text.Trim();
                        _sharedItemInfo.ItemId = ItemId;
                        _sharedItemInfo.Restrictions = radEveryone.Checked ? Restrictions.Public : Restrictions.Secured;
                        _sharedItemInfo.Permissions = new PermissionItemCollection { ItemPermission = radEveryone.Checked ? ItemPermission.Public : ItemPermission.Secured };

                        // A read-only user reaches this branch too, but the stored item is saved
                        // only when the control is editable.
                        if (_adminBase.IsEditable)
                        {
                            extranetDb.UpdateExtranetItem(_sharedItemInfo);
                        }
                        chkEmail.Checked = true;
                    }

                    // The user list is saved only for secured, editable shares and uses ItemId,
                    // which in create mode is the id just inserted.
                    if (radExtranet.Checked && _adminBase.IsEditable)
                    {
                        extranetDb.InsExtranetPermissions(ItemId, GetUsersFromUsersCombo());
                    }

                    if (_adminBase.IsEditable)
                    {
                        Notify.Text = Ocr["The share is successfully created and can be accessed by the url shown below"];
                        Notify.Visible = true;
                        Notify.IsError = false;
                    }

                    // Public shares take free-typed addresses in txtEmail; secured shares offer a
                    // checkbox to email the chosen users.
                    txtEmail.Visible = radEveryone.Checked;
                    chkEmail.Visible = radExtranet.Checked;
                    // Called directly so the template row matches chkEmail, which both branches
                    // set to checked.
                    chkEmail_CheckedChanged(sender, e);
                    txtUrl.Text = MapExtranetFeatureItemUrl;
                    // The test link passes the share URL base32-encoded to the system test page.
                    hypUrl.Attributes.Add("onclick", string.Format("openRadWindow('{0}/systemtest.aspx?url={1}');",
                        AppSettings.LorriLiaWebSite,
                        BaseConversion.ToBase32String(MapExtranetFeatureItemUrl)));
                }
                catch (Exception ex)
                {
                    Notify.Text = Ocr["Error: Could not complete the operation: "] + ex.Message;
                    Notify.Visible = true;
                }
                finally
                {
                    // Runs even after an error, so the subject and body are built from whatever
                    // txtUrl holds at that point.
                    SetupEmailParameters();
                }
            }
        }

        /// <summary>
        /// Joins the text of the checked items, whose text is "email(Full Name)", so
        /// SendTemplateEmail strips everything from "(".
        /// </summary>
        private string GetUserEmailsFromUsersCombo()
        {
            var emailList = string.Empty;
            foreach (Telerik.Web.UI.RadComboBoxItem item in cmbSecureuser.Items)
            {
                if (item.Checked)
                {
                    emailList += item.Text + @",";
                }
            }
            return emailList.TrimEnd(',');
        }

        /// <summary>
        /// Copies the template subject and HTML body into the email control, which
        /// SendTemplateEmail reads when sending.
        /// </summary>
        private void SetupEmailParameters()
        {
            var templateInfo = GetTemplateInfo();

            EmailSender.Subject = templateInfo.Subject;
            EmailSender.Body = templateInfo.Html;
        }

        /// <summary>
        /// Shows the email template row only while the checkbox is checked.
        /// </summary>
        private void chkEmail_CheckedChanged(object sender, EventArgs e)
        {
            rowEmailTemplate.Visible = chkEmail.Checked;
        }

        /// <summary>
        /// The restriction is reset from the radio first, so IsSendEmail checks the right input.
        /// Email is sent only in create mode, after the "SubmitInfo" and "emailCheck" validation
        /// groups pass. Any failure stops the redirect and shows the message.
        /// </summary>
        private void btnDone_Click(object sender, EventArgs e)
        {
            _featureInformation.Restriction = radEveryone.Checked ? Restrictions.Public : Restrictions.Secured;
            try
            {
                if (_adminBase.ControlMode == ControlMode.Create)
                {
                    if (IsSendEmail())
                    {
                        Page.Validate("SubmitInfo");
                        Page.Validate("emailCheck");

                        if (!Page.IsValid)
                        {
                            Notify.Visible = true;
                            Notify.Text = new OCResources()["Please enter valid captcha."];
                            return;
                        }
                        SendTemplateEmail();
                    }
                }
                Response.Redirect(hypCancel.NavigateUrl);
                Response.Redirect(hypCancel2.NavigateUrl);
            }
            catch (Exception ex)
            {
                Notify.Text = Ocr["Error: Could not send email: "] + ex.Message;
                Notify.Visible = true;
            }
        }

        /// <summary>
        /// A secured share sends only when the checkbox is checked; any other restriction sends
        /// only when txtEmail holds a character that is not whitespace.
        /// </summary>
        private bool IsSendEmail()
        {
            switch (_featureInformation.Restriction)
            {
                case Restrictions.Secured:
                    return chkEmail.Checked;
                default:
                    return txtEmail.Text.Trim().Length > 0;
            }
        }

        /// <summary>
        /// Without a TemplateMailInfo, a default one is built from the session configuration and
        /// app settings for the extranet site. SessionSettings.Name is split on commas, so a name
        /// like "Last,First" fills FullName as "First Last".
        /// </summary>
        private TemplateInfo GetTemplateInfo(TemplateMailInfo templateMailInfo = null)
        {
            if (templateMailInfo == null)
            {
                templateMailInfo = new TemplateMailInfo(SessionSettings.GetConfigureInfo(),
                    AppSettings.UniqueId, AppSettings.AdminEmailAddress, AppSettings.ConnectionString, -1,
                    (int)ApplicationType.ExtranetSite, null);
            }

            var userNames = SessionSettings.Name.Split(',');
            // txtUrl must already hold the share URL, since it fills the portal Url field of the
            // template.
            var fieldTable = new Hashtable
            {
                {BusinessLayer.Template.Constants.GetNameString(ItemConstants.CustomerPortal) + @".Url", txtUrl.Text},
                {"{{LoginUser.EmailAddress}}", SessionSettings.EmailAddress},
                {"{{LoginUser.FullName}}", userNames[1] + @" " + userNames[0]}
            };

            var templateInfo = new TemplateDB().GetTemplateInfo(BusinessLayer.Template.Category.Extranet, TemplateNameId.ShareItem,
                        SessionSettings.UserId, SessionSettings.GroupId, Constants.NotAvailable, Constants.NotAvailable,
                        Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable,
                        Constants.NotAvailable, fieldTable, templateMailInfo, Constants.NotAvailable, string.Empty, string.Empty,
                        string.Empty);
            return templateInfo;
        }

        /// <summary>
        /// Deletes by the id of the item loaded in Page_Init, so it works only in edit mode, the
        /// only mode where the button is visible.
        /// </summary>
        protected void btnRemoveShare_Click(object sender, EventArgs e)
        {
            try
            {
                var extranetDb = new ExtranetDb();
                extranetDb.DeleteExtranetItem(_sharedItemInfo.ItemId);
                Response.Redirect(hypCancel.NavigateUrl);
                Response.Redirect(hypCancel2.NavigateUrl);
            }
            catch (Exception ex)
            {
                Notify.Text = Ocr["Error: Could not remove the share: "] + ex.Message;
                Notify.Visible = true;
            }
        }

        /// <summary>
        /// Sends the user to the return URL checked in Page_Init.
        /// </summary>
        protected void backBtn_Click(object sender, EventArgs e)
        {
            Response.Redirect(hypCancel.NavigateUrl);
            Response.Redirect(hypCancel2.NavigateUrl);
        }

        /// <summary>
        /// Creates a customer portal user with a random password. The password email goes out only
        /// when the returned id is not negative, and the SMTP connection is then closed.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            var generalDb = new GeneralDB();
            var password = generalDb.GetRandomPassword(Ocr);

            var userInfo = new UserInfo
            {
                FirstName = txtFirstName.Text,
                LastName = txtLastName.Text,
                EmailAddress = txtAddUserEmail.Text.Trim(),
                Password = password,
                Skin = SessionSettings.Skin
            };

            var extranetDb = new ExtranetDb();
            var extranetUserId = extranetDb.InsertExtranetUser(userInfo, SessionSettings.GroupId);
            if (extranetUserId >= 0)
            {
                var templateDb = new TemplateDB();
                var email = new AccountDB().GetTemplateEmailSender(SessionSettings.AccountId);
                templateDb.SendExtranetAdminUserEmail(TemplateNameId.ExtranetAdminUserPassword, SessionSettings.UserId, SessionSettings.GroupId,
                             password, OCConvert.ToFullName(txtLastName.Text.Trim(), txtFirstName.Text.Trim(), SortByName.FirstName), txtAddUserEmail.Text, string.Empty,
                             email.Name, email.Email,
                             Urls.GetExtranetHomePageUrl(SessionSettings.GroupId));
                templateDb.DisconnectSMTP();
            }

            // The contact insert depends on the checkbox alone, whether or not the user insert
            // succeeded.
            if (chkAddToContact.Enabled && chkAddToContact.Checked)
            {
                var metaDb = new MetaDB();
                metaDb.InsertContact(userInfo.FirstName, userInfo.LastName, userInfo.EmailAddress,
                                        SessionSettings.GroupId, SessionSettings.UserId);
            }

            // The list is refreshed so the new user can be picked, and the add-user fields are
            // cleared for the next entry.
            PopulateSecuredUserCombobox();
            txtFirstName.Text = string.Empty;
            txtLastName.Text = string.Empty;
            txtAddUserEmail.Text = string.Empty;
            chkAddToContact.Checked = false;
        }

        #endregion Control Events

        #endregion Page Events

        #region Send Email

        /// <summary>
        /// Public shares mail each address in txtEmail, and secured shares mail the checked users.
        /// Empty entries, such as the one after a trailing comma, are skipped, and "a@b(Full Name)"
        /// is sent to "a@b". The subject and body come from the email control filled by
        /// SetupEmailParameters.
        /// </summary>
        private void SendTemplateEmail()
        {
            var emailAddresses = radEveryone.Checked ? txtEmail.Text.Trim().Split(',') : GetUserEmailsFromUsersCombo().Split(',');
            foreach (var emailAddress in emailAddresses)
            {
                if (emailAddress == string.Empty)
                {
                    continue;
                }
                // The sender name and address are looked up from the account for each recipient.
                var email = new AccountDB().GetTemplateEmailSender(SessionSettings.AccountId);
                var fromName = email.Name;
                var fromAddress = email.Email;
                var toAddress = emailAddress.Contains("(") ? emailAddress.Split('(')[0].Trim() : emailAddress.Trim();
                //Send email
                var contentId = string.Empty;
                var templateDb = new TemplateDB();
                templateDb.SendBackgroundEmail(-1, EmailSender.IsHtml, EmailSender.Body, string.Empty,
                     toAddress, string.Empty, fromName, fromAddress, EmailSender.Subject, string.Empty, null, ref contentId,
                     SessionSettings.GroupId, SessionSettings.UserId);
            }
        }
        #endregion Send Email

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent must run before base.OnInit, since the Init event it raises is what
        /// calls Page_Init.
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
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Load += Page_Load;
            Init += Page_Init;
            btnShare1.Click += btnShare1_Click;
            btnShowLink.Click += btnShare1_Click;
            chkEmail.CheckedChanged += chkEmail_CheckedChanged;
            btnDone.Click += btnDone_Click;
            btnRemoveShare.Click += btnRemoveShare_Click;
            btnSave.Click += btnSave_Click;
            radEveryone.Click += RadEveryone_Click;
            radExtranet.Click += RadExtranet_Click;
        }

        #endregion Web Form Designer generated code

        #region Protected Members

        #region Designer Controls
        #region Web controOcs
        #region Web controls

        protected HtmlForm ocform;
        protected CustomControl.ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;

        #endregion Web controls

        #region User controls

        protected OcButton btnBack;
        protected Literal litHeading;

        #region Share Name

        /// <summary>
        /// Before-share view holding the name, permission and feature controls; PopulateData shows
        /// it and btnShare1_Click hides it.
        /// </summary>
        protected HtmlTable tblBeforeShare;
        protected Label lblName;
        protected TextBox txtName;

        #endregion Share Name

        #region Share Link Button
        protected HtmlGenericControl divShowShareLink;
        protected LinkButton btnShowLink;
        #endregion Share Link Button

        #region PermissionModule
        protected HtmlGenericControl divPermissionModule;
        protected Literal litShareWith;
        protected OCRadButton radEveryone;
        protected OCRadButton radExtranet;
        protected HtmlGenericControl divRadioSecuredUsers;
        protected Label lblSecureUser;
        protected OCCombobox cmbSecureuser;
        protected HyperLink hypAddUser;
         
        #region Color customer portal user window

        /// <summary>
        /// Popup window for adding a customer portal user, whose fields btnSave_Click reads and
        /// then clears.
        /// </summary>
        protected OCWindow ocwColors;
        protected TextBox txtFirstName;
        protected RequiredFieldValidator rfvFirstName;
        protected TextBox txtLastName;
        protected RequiredFieldValidator rfvLastName;
        protected TextBox txtAddUserEmail;
        protected RegularExpressionValidator validateEmail;
        protected RequiredFieldValidator rfvEmail;
        protected HtmlTableRow trAddToContacts;
        protected CheckBox chkAddToContact;
        protected OcButton btnSave;
        protected HyperLink hypAddUserCancel;

        #endregion color customer portal user window

        #endregion PermissionModule

        protected PlaceHolder placeHolderComponent;

        /// <summary>
        /// Labelled "Create Share", "Modify Share" or "Next" depending on the mode and on edit
        /// rights.
        /// </summary>
        protected OcButton btnShare1;
        protected OcButton btnRemoveShare;
        protected HyperLink hypCancel;

        #region After Share Operation

        /// <summary>
        /// After-share view with the URL, notification options and email template, shown by
        /// btnShare1_Click.
        /// </summary>
        protected HtmlTable tblAfterShare;
        protected CheckBox chkShowHeader;
        protected HtmlTableRow rowShareWithContent;
        protected Label lblUrl;
        protected OCTextBox txtUrl;
        protected HtmlTableCell tdCheckUrl;
        protected HyperLink hypUrl;
        protected HtmlTableRow rowNotificationLabel;
        protected Literal litNotification;
        protected HtmlTableRow rowNotificationContent;
        protected Label lblEmail;
        protected TextBox txtEmail;
        protected CheckBox chkEmail;
        protected RegularExpressionValidator regexEmailValid;
        protected HtmlTableRow rowEmailTemplate;
        protected HtmlGenericControl divCat;
        protected HtmlGenericControl divFeat;

        #endregion After Share Operation
        protected HtmlTableRow rowDone;
        protected HyperLink hypCancel2;
        protected OcButton btnDone;

        #endregion User controls
        #endregion Web controOcs

        #region General controls
        protected OCWindow GeneralWindow;

        #endregion General controls
        #endregion Designer Controls
        #endregion Protected Members
    }
}
