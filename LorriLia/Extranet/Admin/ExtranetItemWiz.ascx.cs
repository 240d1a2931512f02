/*
 * Drives a multi-step ASP.NET Wizard that creates or edits one extranet share item. Page_Init
 * reads aid, id and fid from the query string and loads any existing item and its feature. It then
 * checks write access, fills the name and active fields, and loads the feature's admin control
 * into the FeatureStep placeholder. The Next, Previous and Finish handlers move the feature's XML
 * between that control and view state. Finish inserts or updates the item and renders the share
 * links. On asynchronous postbacks Init and most of Load are skipped.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Security;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Extranet;
using LorriLia.DBLayer.Security;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.Utils;
using BusinessConstants = LorriLia.BusinessLayer.BusinessConstants;
using FrameworkConstants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Extranet.Admin
{
    public class ExtranetItemWiz : System.Web.UI.UserControl
    {
        /// <summary>
        /// Each id stays Constants.NotAvailable when its query-string key is missing or empty. An
        /// itemId of NotAvailable marks the wizard as adding rather than editing, and AddItem
        /// replaces it with the new row's id.
        /// </summary>
        private int applicationId = Constants.NotAvailable;
        private int featureId = Constants.NotAvailable;
        private int itemId = Constants.NotAvailable;
        private Restrictions mRestriction;
        private ExtranetDB extranetDb;
        private FeatureInfo mFeature = null;
        private ItemInfo mItem = null;
        public string PageQuickHelpHandlerName = string.Empty;
        /// <summary>
        /// Set only by SetHelpUrl for Contacts, Accounts and Opportunities. It is passed to
        /// Urls.MapExtranetFeatureItemUrl when the summary links are built, so it has to be set
        /// before Finish runs.
        /// </summary>
        private int metaId = Constants.NotAvailable;
        /// <summary>
        /// Cleared in Page_Init when the user is neither admin or creator of the item nor has write
        /// access. It is handed to the details control and makes EditItem return without saving.
        /// </summary>
        private bool IsEditable = true;
        /// <summary>
        /// Holds an encoded return URL that the cancel and done buttons decode and follow only when
        /// it points at the current host.
        /// </summary>
        public string CancelUrlBase32;

        protected void Page_Init(object sender, EventArgs e)
        {
            // Nothing below runs on an asynchronous postback, so the fields keep their defaults
            // and no details control is loaded for that request.
            if (((AddEditItem) Page).ScriptManager1.IsInAsyncPostBack) return;

            ocResources = new OCResources();
            extranetDb = new ExtranetDB();
            // Convert.ToInt32 throws on a non-numeric value; only a missing or empty key falls
            // back to NotAvailable.
            applicationId = string.IsNullOrEmpty(Request.QueryString["aid"])
                ? Constants.NotAvailable
                : Convert.ToInt32(Request.QueryString["aid"]);
            itemId = string.IsNullOrEmpty(Request.QueryString["id"])
                ? Constants.NotAvailable
                : Convert.ToInt32(Request.QueryString["id"]);
            featureId = string.IsNullOrEmpty(Request.QueryString["fid"])
                ? Constants.NotAvailable
                : Convert.ToInt32(Request.QueryString["fid"]);

            // The item is loaded before the feature because, when fid is absent, the feature id
            // comes from the stored item. The stored XML also seeds FeatureXml for the wizard.
            if (itemId != Constants.NotAvailable)
            {
                mItem = extranetDb.GetExtranetItem(itemId, SessionSettings.GroupId);

                if (featureId == Constants.NotAvailable)
                {
                    featureId = mItem.FeatureId;
                }

                FeatureXml = mItem.ItemDetailXml;
            }

            mFeature = extranetDb.GetExtranetFeature(featureId);
            mRestriction = itemId != Constants.NotAvailable ? mItem.Restrictions : mFeature.Restriction;

            // When editing, the application type comes from the feature rather than the aid
            // parameter, so help, naming and prefill choices follow the stored item.
            if (itemId != Constants.NotAvailable)
            {
                applicationId = mFeature.ApplicationId;
            }

            // Access control
            BusinessConstants.ObjectType objType = BusinessConstants.ObjectType.Extranet;
            var oSecurityObjectDb = new SecurityObjectDB();
            var securityObjectDefault = oSecurityObjectDb.GetSecurityObjectsDefault(SessionSettings.GroupId, objType,
                SessionSettings.UserId);
            // The default security object for the extranet type, looked up by the enum's integer
            // value, supplies the write right checked below.
            SecurityObject securityObject = securityObjectDefault[(int) objType];
            // The check applies only to existing items, so a new share stays editable. Read-only
            // is applied before LoadSteps so the details control receives IsEditable as false.
            if (mItem != null)
            {
                if (!(SessionSettings.IsAdminOrCreator(mItem.UserId) || securityObject.AccessWrite))
                {
                    IsEditable = false;
                    SetControlsReadOnly();
                }
            }

            // Loading the details control during Init recreates it on each full postback, which
            // ASP.NET needs in order to restore its posted values and view state and to raise its
            // events.
            LoadSteps();
        }

        private void SetHelpUrl()
        {
            string helpUrl = string.Empty;
            // Besides choosing the help page, this switch assigns metaId for the three CRM types.
            // Application types not listed leave helpUrl empty and metaId unchanged.
            switch (applicationId)
            {
                case (int) FrameworkConstants.ApplicationType.Document:
                    helpUrl = FrameworkConstants.GetHelpUrl(
                        "extranet.understanding_extranet.html#extranet.understanding_extranet.creating_extranet_shares.sharing_documents");
                    break;
                case (int) FrameworkConstants.ApplicationType.Calendar:
                    helpUrl = FrameworkConstants.GetHelpUrl(
                        "calendar.accessing_and_using_calendar.shared_calendar.html#calendar.accessing_and_using_calendar.shared_calendar");
                    break;

                case (int) FrameworkConstants.ApplicationType.Issue:
                    if (featureId == 7) // Knowledge base
                        helpUrl = FrameworkConstants.GetHelpUrl(
                            "extranet.understanding_extranet.creating_extranet_items.creating_knowledge_base.html");
                    else
                        helpUrl = FrameworkConstants.GetHelpUrl(
                            "extranet.understanding_extranet.html#extranet.understanding_extranet.creating_extranet_shares.issue_tracker_web_forms");
                    break;

                case (int) FrameworkConstants.ApplicationType.RichReports:
                    helpUrl = FrameworkConstants.GetHelpUrl(
                        "extranet.understanding_extranet.html#extranet.understanding_extranet.creating_extranet_shares.sharing_reports");
                    break;

                case (int) FrameworkConstants.ApplicationType.Report:
                    helpUrl = FrameworkConstants.GetHelpUrl(
                        "extranet.understanding_extranet.html#extranet.understanding_extranet.creating_extranet_shares.sharing_reports");
                    break;
                case (int) FrameworkConstants.ApplicationType.Projects:
                    helpUrl = FrameworkConstants.GetHelpUrl(
                        "projects.project_reports.html#projects.project_reports.creating_a_new_report");
                    break;
                case (int) FrameworkConstants.ApplicationType.Contacts:
                    metaId = 2;
                    helpUrl = FrameworkConstants.GetHelpUrl(
                        "contacts.using_contacts.contact_reports.html#contacts.using_contacts.contact_reports.sharing_reports");
                    break;
                case (int) FrameworkConstants.ApplicationType.Accounts:
                    metaId = 11;
                    helpUrl = FrameworkConstants.GetHelpUrl(
                        "accounts.using_accounts.account_reports.html#accounts.using_accounts.account_reports.sharing_reports");
                    break;
                case (int) FrameworkConstants.ApplicationType.Opportunities:
                    metaId = 12;
                    helpUrl = FrameworkConstants.GetHelpUrl(
                        "opportunities.using_opportunities.opportunities_reports.html#opportunities.using_opportunities.opportunities_reports.sharing_reports");
                    break;
            }

            // Edit Share when an id came in the query string, New Share otherwise.
            string pageTitle = itemId != Constants.NotAvailable ? ocResources["Edit Share"] : ocResources["New Share"];

            helpUrl = FrameworkConstants.GetHelpUrl(helpUrl);
            //seting framework detrails.
            ((AddEditItem) Page).SetFramework(false, (int) FrameworkConstants.ApplicationType.Admin, pageTitle, helpUrl,
                string.Empty);
        }

        /// <summary>
        /// The form click handler is attached on every request, asynchronous ones included.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Close tooltip when overlayed menu is shown.
            // This method is to remove the sticking tooltip of menu
            Page.Form.Attributes.Add("onclick", "HideToolTip();");

            // Asynchronous postbacks skip the rest because Page_Init returned early and mFeature
            // is still null.
            if (((AddEditItem) Page).ScriptManager1.IsInAsyncPostBack)
            {
            }
            else
            {
                if (quickhelp1.Visible)
                {
                    quickhelp1.Title = mFeature.FeatureName;
                }

                // Prefill runs only on the first GET of a new share opened with pp=y; any other
                // value, or none, counts as n.
                if (!IsPostBack)
                {
                    //Check POP Up (to remove duplicate) Items...
                    string lValue = string.IsNullOrEmpty(Request.QueryString["pp"])
                        ? "n"
                        : Request.QueryString["pp"];

                    if (itemId == Constants.NotAvailable && lValue == "y") // Adding without Popup Duplication...
                    {
                        LoppedAddItem();
                    }
                }

                // Called on every full request, which keeps metaId set before the Finish handler,
                // since control events fire after Load.
                SetHelpUrl();
            }
        }

        public static void HandleQuickHelp(bool show)
        {
            // Popup QuickHelp Window
            LorriLia.General.QuickHelp.ToggleQuickHelp(show);
        }

        /// <summary>
        /// Builds the argument for the details control's PopulateDefaults from query-string values
        /// for the current application type, then stores the default XML and the share name. When a
        /// required parameter is missing it returns before either is changed.
        /// </summary>
        private void LoppedAddItem()
        {
            List<string> list = null;
            // Starting from the current text means types that do not pick a name keep the default
            // set by LoadQuickHelp.
            string itemName = tbName.Text;
            object data = null;
            switch (applicationId)
            {
                case (int) FrameworkConstants.ApplicationType.Document:
                    // Document
                    if (string.IsNullOrEmpty(Request.QueryString["fldid"]) ||
                        string.IsNullOrEmpty(Request.QueryString["doc"]))
                        return;

                    string fldid = Request.QueryString["fldid"];
                    // Ids may be separated by colons or commas, and both become commas. For
                    // doc=12:15:20 the list is 12,15,20 and the name of document 12 is used. With
                    // three ids the name becomes that name followed by "+ 2 Other Documents".
                    string doc = Request.QueryString["doc"].Replace(':', ',');
                    string[] docIdArray = doc.Split(new[] {','});

                    // Only the first id is looked up, and it must parse as an integer.
                    DocumentInfo docInfo = new DocumentDB().GetDocumentInfo(Convert.ToInt32(docIdArray[0]));
                    itemName = docInfo.DocumentName;

                    if (docIdArray.Length > 1)
                    {
                        itemName = String.Format("{0} + {1} Other Documents", docInfo.DocumentName,
                            docIdArray.Length - 1);
                    }

                    list = new List<string>();
                    list.Add(fldid); // FolderId
                    list.Add(doc); // Document Ids

                    data = list;

                    // This flag is kept in view state and makes Wizard1_ActiveStepChanged step
                    // past FeatureStep for a document share.
                    IsSkipDetail = true;

                    break;
                // Calendar, and any type without a case, passes null data to PopulateDefaults.
                case (int) FrameworkConstants.ApplicationType.Calendar:

                    // Calendar
                    break;

                case (int) FrameworkConstants.ApplicationType.Issue:

                    // Issue
                    if (string.IsNullOrEmpty(Request.QueryString["pid"]) || string.IsNullOrEmpty(Request.QueryString["pname"]))
                        return;

                    list = new List<string>();
                    list.Add(Request.QueryString["pid"]);
                    list.Add(Request.QueryString["pname"]);

                    // The report id is optional here, so the list holds two or three entries.
                    if (!string.IsNullOrEmpty(Request.QueryString["rdlid"]))
                    {
                        list.Add(Request.QueryString["rdlid"]);
                    }

                    data = list;

                    break;

                case (int) FrameworkConstants.ApplicationType.Report: // Report
                case (int) FrameworkConstants.ApplicationType.RichReports:
                case (int) FrameworkConstants.ApplicationType.Projects:
                    if (string.IsNullOrEmpty(Request.QueryString["rdlid"])) return;
                    list = new List<string>();
                    list.Add(Request.QueryString["rdlid"]);

                    data = list;

                    break;
                case (int) FrameworkConstants.ApplicationType.Contacts:
                case (int) FrameworkConstants.ApplicationType.Accounts:
                case (int) FrameworkConstants.ApplicationType.Opportunities:
                    // Returns only when both values are missing. If one is present, the list still
                    // holds two entries and the missing one is null.
                    if (string.IsNullOrEmpty(Request.QueryString["rdlid"]) &&
                        string.IsNullOrEmpty(Request.QueryString["mid"]))
                        return;
                    list = new List<string>();
                    list.Add(Request.QueryString["rdlid"]);
                    list.Add(Request.QueryString["mid"]);

                    data = list;
                    break;
                case (int) FrameworkConstants.ApplicationType.Forms:
                    if (string.IsNullOrEmpty(Request.QueryString["accountId"])) return;
                    list = new List<string>();
                    list.Add(Request.QueryString["accountId"]);

                    data = list;
                    break;
            }

            // Default XML.
            FeatureXml = _detailsCtrl.PopulateDefaults(mFeature.FeatureId, mFeature.FeatureName, data);
            // The name is written after the defaults, so a document-based name replaces the one
            // from LoadQuickHelp.
            tbName.Text = itemName;
        }


        private void LoadSteps()
        {     
            LoadQuickHelp();
            LoadFeature();
        }

        /// <summary>
        /// Fills the name and active fields from the stored item or a default and sets the step
        /// title. The quick-help panel is shown only when GetQuickHelp finds an entry for the
        /// feature.
        /// </summary>
        private void LoadQuickHelp()
        {
            int helpMode = GetQuickHelp(featureId);
            string featureName =
                FrameworkConstants.GetName((FrameworkConstants.ApplicationType) applicationId);

            if (itemId != Constants.NotAvailable)
            {
                tbName.Text = mItem.ItemName;
                cbActive.Checked = mItem.Active;
            }
            else
            {
                // For a new share the default name joins the group name and the application name.
                // For example, group Sales and an application name of Calendar give Sales's
                // Calendar.
                tbName.Text = String.Format("{0}'s {1}", SessionSettings.GroupName, featureName);
            }

            SetTitle(featureName + ocResources[" - Enter Share Name"]);

            // A mode of 0 means no quick help for this feature, so the panel is hidden and
            // Page_Load skips setting its title.
            if (helpMode != 0)
            {
                quickhelp1.QuickHelpID = helpMode;
            }
            else
            {
                quickhelp1.Visible = false;
            }
        }


        /// <summary>
        /// Maps a feature id to a quick-help id. Several features share one id, and any feature id
        /// not listed returns 0.
        /// </summary>
        private int GetQuickHelp(int featureId)
        {
            int mode = 0;
            switch (featureId)
            {
                case 3:
                    mode = 10;

                    break;

                case 4:
                    mode = 3;

                    break;

                case 5:
                    mode = 4;

                    break;

                case 7: // Knowledge base
                    mode = 2;

                    break;
                case 16:
                case 17:
                case 44:
                case 45:
                case 46:
                    mode = 5;

                    break;

                case 2:
                case 14:
                case 15:
                    mode = 13;

                    break;

                case 18:
                case 19:
                case 20:
                case 21:
                case 22:
                    mode = 6;

                    break;
                case 34:
                case 35:
                case 36:
                    mode = 9;

                    break;

                case 37:
                case 38:
                case 39:
                    mode = 8;

                    break;
                case 40:
                case 41:
                    mode = 11;
                    break;
                case 42:
                case 43:
                    mode = 12;
                    break;
                case 1:
                case 8:
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                    mode = 14;
                    break;
                case 23:
                case 24:
                case 25:
                case 26:
                case 27:
                case 28:
                case 29:
                case 30:
                case 31:
                case 32:
                case 33:
                    mode = 7;
                    break;
            }
            return mode;
        }

        /// <summary>
        /// Loads the admin user control named by the feature record and places it in FeatureStep.
        /// </summary>
        private void LoadFeature()
        {
            string ffile = mFeature.AdminControl;
            FeatureName = mFeature.FeatureName;

            // The cast throws if the loaded control does not derive from AdminBase.
            _detailsCtrl = (AdminBase) LoadControl(ffile);
            // A fixed ID keeps the control's naming the same on every request, so posted values
            // and view state map back to it.
            _detailsCtrl.ID = "detailsCtrl";
            _detailsCtrl.Argument = mFeature.Argument;
            _detailsCtrl.IsEditable = IsEditable;
            _detailsCtrl.ControlMode = itemId == Constants.NotAvailable ? ControlMode.Add : ControlMode.Edit;

            phFeature.Controls.Add(_detailsCtrl);
        }

        /// <summary>
        /// Updates the stored item from the form. It returns without saving or showing a message
        /// when the item is read-only or the Manageshares permission is missing.
        /// </summary>
        private void EditItem()
        {
            if (!IsEditable) return;
            if (SessionSettings.IsAllowed(AccessFunction.Manageshares))
            {
                // External User Privilege
                ItemInfo item = GetExternalItemInfo(itemId);

                var oExtranetDb = new ExtranetDB();
                oExtranetDb.UpdateExtranetItem(item);
            }
        }

        /// <summary>
        /// Inserts a new item and replaces itemId with the returned id, which the Finish summary
        /// uses to build the share links.
        /// </summary>
        private void AddItem()
        {
            ItemInfo item = GetExternalItemInfo();

            // Test Against SQL Server 2000 Size Limit
            if (ocResources.SqlServerVersion.StartsWith("8") &&
                item.ItemDetailXml.Length > BusinessConstants.SqlNVarCharMaxLimit)
            {
                // When the reported server version begins with 8 and the detail XML exceeds the
                // limit, an error notice is shown and itemId stays NotAvailable.
                notify1.IsError = true;
                notify1.Text =
                    ocResources["Sql Server 2000 limitation! Storage limit exceeded for Feature Item storage."];
                notify1.Visible = true;
            }
            else
                itemId = new ExtranetDB().InsertExtranetItem(item, SessionSettings.GroupId, SessionSettings.UserId, "");
        }

        /// <summary>
        /// Copies the form fields and view-state values into a new ItemInfo. ItemId is set only
        /// when the argument differs from Constants.NotAvailable, permissions reset to their
        /// default value, and Show is always false.
        /// </summary>
        private ItemInfo GetExternalItemInfo(int exItemId = -1)
        {
            ItemInfo item = new ItemInfo();

            if (exItemId != Constants.NotAvailable)
                item.ItemId = exItemId;

            item.Permissions.ItemPermission = default(ItemPermission);
            item.Active = cbActive.Checked;
            item.Show = false;
            item.ItemName = tbName.Text;
            item.FeatureId = featureId;
            item.FeatureName = FeatureName;
            item.ItemDetailXml = FeatureXml;

            return item;
        }

        private void SetControlsReadOnly()
        {
            tbName.Enabled = false;
            cbActive.Enabled = false;
        }

        /// <summary>
        /// Runs before the wizard moves forward. Leaving the name step loads any saved XML into the
        /// details control so it shows stored or prefilled values. Leaving FeatureStep validates
        /// the control: on error the move is cancelled and the user stays on the step, otherwise
        /// the control's XML is saved to view state.
        /// </summary>
        private void Wizard1_NextButtonClick(object sender, WizardNavigationEventArgs e)
        {
            WizardStepBase currentStep = Wizard1.ActiveStep;

            switch (currentStep.ID)
            {
                case "QuickHelpStep":
                    if (FeatureXml != string.Empty)
                    {
                        _detailsCtrl.LoadData(FeatureXml);
                    }
                    break;

                case "FeatureStep":
                    if (_detailsCtrl.IsError)
                    {
                        SetError(_detailsCtrl.ErrorMsg);
                        e.Cancel = true;
                    }
                    else FeatureXml = _detailsCtrl.GetXml(featureId, FeatureName);
                    break;

                case "AccessControlStep":
                    break;

                case "SummaryStep":
                    
                    break;
            }
        }

        /// <summary>
        /// Leaving FeatureStep backwards saves its XML so a later return can reload it. Leaving the
        /// step after it reloads that XML into the details control.
        /// </summary>
        private void Wizard1_PreviousButtonClick(object sender, WizardNavigationEventArgs e)
        {
            WizardStepBase currentStep = Wizard1.ActiveStep;

            switch (currentStep.ID)
            {
                case "QuickHelpStep":
                    break;
                case "FeatureStep":
                    FeatureXml = _detailsCtrl.GetXml(featureId, FeatureName);

                    break;
                case "AccessControlStep":
                    
                    if (FeatureXml != string.Empty)
                    {
                        _detailsCtrl.LoadData(FeatureXml);
                    }
                    break;
                case "SummaryStep":
                    break;
            }
        }


        private void Wizard1CancelButtonClick(object sender, EventArgs e)
        {
            // Falls back to null when no encoded URL is set, which IsLocalUrl rejects.
            string cancelUrl = !string.IsNullOrEmpty(CancelUrlBase32) ? BaseConversion.FromBase32Or64String(CancelUrlBase32) : null;
            // Redirects to the decoded URL only when it resolves to http or https on the request's
            // host; otherwise it goes to the extranet admin start page.
            Response.Redirect(IsLocalUrl(cancelUrl)
                ? cancelUrl
                : ocResources.AppPath("extranet/admin/adminstart.aspx"));
        }

        /// <summary>
        /// Relative URLs are resolved against the current request, so /extranet/a.aspx passes. An
        /// absolute URL on another host, or one with a non-http scheme, fails.
        /// </summary>
        private bool IsLocalUrl(string url)
        {
            Uri target;
            if (string.IsNullOrEmpty(url) || !Uri.TryCreate(Request.Url, url, out target))
                return false;
            return (target.Scheme == Uri.UriSchemeHttp || target.Scheme == Uri.UriSchemeHttps)
                && string.Equals(target.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Handles the FinishButtonClick event of the Wizard1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Web.UI.WebControls.WizardNavigationEventArgs"/> instance containing the event data.</param>
        private void Wizard1FinishButtonClick(object sender, WizardNavigationEventArgs e)
        {
            StringBuilder strSummary = new StringBuilder();

            // A validation error from the details control cancels Finish and shows its message.
            if (_detailsCtrl.IsError)
            {
                SetError(_detailsCtrl.ErrorMsg);
                e.Cancel = true;
            }
            else
            {
                // The XML is read again so the saved item holds the control's current state, not
                // only what the last Next click stored.
                FeatureXml = _detailsCtrl.GetXml(featureId, FeatureName);

                // Editing versus adding depends on whether an id came in. After AddItem, itemId
                // holds the returned id, so both links below use it.
                if (itemId != Constants.NotAvailable)
                {
                    EditItem();

                    // The share name is HTML-encoded before it goes into the summary markup.
                    strSummary.AppendFormat("{0}: <b>{1}</b><br/>", ocResources["The Following Share is modified"],
                        HttpUtility.HtmlEncode(tbName.Text));
                }
                else
                {
                    AddItem();

                    strSummary.AppendFormat("{0}: <b>{1}</b><br/>", ocResources["The Following Share is created"],
                        HttpUtility.HtmlEncode(tbName.Text));
                }

                strSummary.AppendFormat("{0} <b>{1}</b><br/><br/>", ocResources["The Share is"],
                    cbActive.Checked ? ocResources["Active"] : ocResources["Not Active"]);

                strSummary.AppendFormat("{0}:<br /><br />",
                    ocResources["Add this link to your website to show the shared calendar"]);

                // The first link is the mapped share URL for itemId, the group and metaId. The
                // button's data-clipboard attributes target the text box by its id for copying.
                strSummary.AppendFormat(@"<input type='text' id='shareUrl' style=""padding:10px 0 0 20px; white-space: nowrap; width: 700px;"" value='{0}'></input>
                                <button class='btn' style='border-radius: 4px; width: 75px; height:30px; '
                                data-clipboard-action = 'copy' data-clipboard-target = '#shareUrl'
                                onclick='emptyfunction(); return false;'> Copy Url </button> ",
                    Urls.MapExtranetFeatureItemUrl(itemId, SessionSettings.GroupId, metaId));

                strSummary.AppendFormat("<br/><br/><br/>{0}:<br/><br/>",
                    ocResources["Add this link to your website to allow your clients to request appointments"]);

                strSummary.AppendFormat(@"<input type='text' id='shareExtranetUrl' style=""padding:10px 0 0 20px;white-space: nowrap; width: 700px;""value='{0}'></input>
                                <button class='btn' style='border-radius: 4px; width: 75px; height:30px; '
                                data-clipboard-action = 'copy' data-clipboard-target = '#shareExtranetUrl'
                                onclick='emptyfunction(); return false;'> Copy Url </button> ", getRequestEventUrl());


                litSummary.Text = strSummary.ToString();
            }
        }

        /// <summary>
        /// Keeps everything in the mapped share URL from its first '=' onward and appends it to the
        /// requestEvent.aspx?id path. For a mapped URL ending in ?id=5&amp;g=9, the suffix
        /// =5&amp;g=9 gives requestEvent.aspx?id=5&amp;g=9.
        /// </summary>
        protected string getRequestEventUrl()
        {
            string result = "";
             
            string url = Urls.MapExtranetFeatureItemUrl(itemId, SessionSettings.GroupId, metaId);
            url = url.Substring(url.IndexOf("=", StringComparison.InvariantCulture));
            result = ExAppSettings.MapInvoiceExtranetUsersPath("Control/requestEvent.aspx?id") + url;

            return result;

        }

        /// <summary>
        /// Sets the header title for each step. When IsSkipDetail is true, arriving at FeatureStep
        /// moves straight on to the next step index, so a share prefilled from documents skips its
        /// details step.
        /// </summary>
        private void Wizard1_ActiveStepChanged(object sender, EventArgs e)
        {
            WizardStepBase currentStep = Wizard1.ActiveStep;

            string featureName = FrameworkConstants.GetName((FrameworkConstants.ApplicationType) applicationId);

            switch (currentStep.ID)
            {
                case "QuickHelpStep":
                    SetTitle(featureName + ocResources[" - Enter Share Name"]);
                    break;
                case "FeatureStep":
                    SetTitle(featureName + ocResources[" - Share Details"]);
                    if (IsSkipDetail)
                    {
                        Wizard1.ActiveStepIndex++;
                    }
                    break;
                case "AccessControlStep":
                    SetTitle(featureName + ocResources[" - Access Control"]);
                    break;
            }
        }

        #region User-defined functions

        /// <summary>
        /// The done button reuses the cancel redirect.
        /// </summary>
        private void btnDone_Click(object sender, EventArgs e)
        {
            Wizard1CancelButtonClick(sender, e);
        }

        /// <summary>
        /// Shows the message in the notify1 control inside the wizard header; it relies on the
        /// header template holding a control by that name.
        /// </summary>
        public void SetError(string msg)
        {
            var notify = Wizard1.FindControl("HeaderContainer$notify1") as Notify;
            notify.Visible = true;
            notify.Text = msg;
            notify.IsError = true;
        }

        /// <summary>
        /// Looks up litTitle inside the wizard header in the same way as SetError.
        /// </summary>
        public void SetTitle(string str)
        {
            var litTitle = Wizard1.FindControl("HeaderContainer$litTitle") as Literal;

            litTitle.Text = str;
        }

        /// <summary>
        /// Kept in view state so the feature XML survives postbacks between wizard steps. An unset
        /// value reads as empty, which the step handlers treat as nothing to load.
        /// </summary>
        public string FeatureXml
        {
            get
            {
                if (ViewState["featureData"] != null) return ((string) ViewState["featureData"]);
                return string.Empty;
            }
            set { ViewState["featureData"] = value; }
        }

        /// <summary>
        /// Set from the feature in LoadFeature and passed, together with featureId, to GetXml and
        /// onto the saved item.
        /// </summary>
        public string FeatureName
        {
            get
            {
                if (ViewState["featureName"] != null)
                    return (string) ViewState["featureName"];
                return string.Empty;
            }
            set { ViewState["featureName"] = value; }
        }

        /// <summary>
        /// Reads false until LoppedAddItem sets it while prefilling a document share.
        /// </summary>
        public bool IsSkipDetail
        {
            get
            {
                if (ViewState["SkipDetail"] != null)
                    return (bool) ViewState["SkipDetail"];
                else
                    return false;
            }
            set { ViewState["SkipDetail"] = value; }
        }

        #endregion

        #region Web Form Designer generated code

        /// <summary>
        ///     Raises Init event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.EventArgs" /> that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent has to run first, because base.OnInit raises Init and Page_Init
            // runs only if it is already attached.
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
            Wizard1.NextButtonClick += Wizard1_NextButtonClick;
            Wizard1.PreviousButtonClick += Wizard1_PreviousButtonClick;
            Wizard1.CancelButtonClick += Wizard1CancelButtonClick;
            Wizard1.FinishButtonClick += Wizard1FinishButtonClick;
            Wizard1.ActiveStepChanged += Wizard1_ActiveStepChanged;
            btnDone.Click += btnDone_Click;
        }


        /// <summary>
        /// Controls declared in the markup, which ASP.NET binds by ID; _detailsCtrl is instead
        /// created in LoadFeature.
        /// </summary>
        protected Notify notify1;
        protected Notify notify2;
        protected LorriLia.General.QuickHelp quickhelp1;
        protected Users grdUsers;
        protected OCResources ocResources;
        protected AdminBase _detailsCtrl;
        protected ZenreNoResource ZenreNoResource1;
        protected Wizard Wizard1;
        protected WizardStep QuickHelpStep;
        protected Localize locName;
        protected TextBox tbName;
        protected RequiredFieldValidator reqName;
        protected CheckBox cbActive;
        protected WizardStep FeatureStep;
        protected PlaceHolder phFeature;
        protected WizardStep SummaryStep;
        protected Literal lit1;
        protected Literal litSummary;
        protected OcButton btnDone;

        #endregion
    }
}
