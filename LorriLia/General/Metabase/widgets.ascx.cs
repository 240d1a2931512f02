/*
 * Builds a metadata-driven form for one record of the entity in Mqs.Me inside tblWidgets, and
 * later reads the posted values back out of it. Page_Load loads dataSet: table 0 has one metadata
 * row per attribute, table 1 holds the record's values in row 0, and further tables hold lookup
 * lists found through each attribute's lookUpId. It then walks the sections, and RenderControls
 * and CreateDataColumn add a label cell and a value cell per visible attribute. Each value control
 * is named "field" plus the attribute id, and CaptureValues, the Ajax settings, the child-combo
 * rebinding and the add-item handler all find controls by that name. Parent/child dropdown links
 * come from the parentId column and are sent to the browser as JSON, so Page_Load must have
 * rebuilt the controls before any of those readers run.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Security;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Security;
using LorriLia.UserControl;
using LorriLia.Utils;
using Telerik.Web.UI;
using System.Collections.Generic;
using Newtonsoft.Json;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Rules;
using LorriLia.DBLayer.Rules;
using Constants = LorriLia.Utils.Constants;



namespace LorriLia.General.Metabase
{
    /// <summary>
    /// The public flags below are set by the hosting page before Load to pick view or edit mode, a
    /// new record, a child widget or print output. Mqs must be assigned before Load, because
    /// Page_Load and every render method read the entity and primary key from it.
    /// </summary>
    public class Widgets : System.Web.UI.UserControl
    {
        public Widgets()
        {
            IsToolTip = false;
        }
        public bool IsChildWidget = false;
        public bool IsClone = false;
        /// <summary>
        /// Only passed on to SecurityObject.GetNavigateUrl when the permission link is built in
        /// RenderOwner.
        /// </summary>
        public bool IsMetaModifyable;
        /// <summary>
        /// When true, Page_Load loads empty metadata instead of the record, every value renders
        /// from DBNull, and write access is checked against addRoleId instead of editRoleId.
        /// </summary>
        public bool IsNew = false;
        public MetaQueryString Mqs;
        /// <summary>
        /// When true, read-only phone fields that hold a value get a link to the call-log page
        /// beside them.
        /// </summary>
        public bool ShowHideCall = false;
        /// <summary>
        /// Created in Page_Init. CaptureValues asks it for the value of any "Panel" control whose
        /// ID carries the field prefix.
        /// </summary>
        private AddingAccount _ocAcc;

        /// <summary>
        /// Every value control ID is this prefix plus the attribute id, for example field42.
        /// CaptureValues, GetAttributeId, CreatingAjaxSettings and btnAddNewItem_Click all depend
        /// on IDs having exactly that shape.
        /// </summary>
        private const string FieldPrefix = "field";
        /// <summary>
        /// Used both as the owner row's label text and as the attrName query parameter of the
        /// reassign link.
        /// </summary>
        private const string OwnerLabel = "Owner";
        /// <summary>
        /// Built by setAddressForLocatingInMap and used as the search text of the map link on the
        /// address section header (sectionType 2).
        /// </summary>
        public string personalAddress;
        /// <summary>
        /// Set only for contacts, and used as the map search text on the other-address section
        /// header (sectionType 4).
        /// </summary>
        public string otherAddress;
        /// <summary>
        /// Set by GetMetaParentInfo on the first, non-postback load only. On postbacks it keeps the
        /// defaults assigned at the start of Page_Load.
        /// </summary>
        private int _parentId;
        private BusinessConstants.ObjectType _parentType;
        /// <summary>
        /// Shared by every render and lookup method. Each attribute's posId is both its row index
        /// in table 0 and its column index in table 1's row 0, while lookUpId gives the index of
        /// its lookup table.
        /// </summary>
        private DataSet dataSet;
        /// <summary>
        /// When true, RenderOwner hides the reassign and permission links after their visibility
        /// has been computed.
        /// </summary>
        public bool IsPrint = false;
        /// <summary>
        /// Defaults to view mode. Edit mode drops read-only attributes, widens the table and adds
        /// text limits and spell checks.
        /// </summary>
        public bool IsReadOnly = true;
        /// <summary>
        /// Recomputed on every load by SupressOwnershipLink, and read by IsAssignButtonVisible.
        /// </summary>
        public bool IsSupressOwnershipLink = false;
        public string formName = "metaForm";
        /// <summary>
        /// Overwritten by each CreateTextboxLimitControl call, so after rendering it refers to the
        /// last text counter created.
        /// </summary>
        protected TextBoxLimit limitLabel;
        protected OCResources ocr;

        /// <summary>
        /// Looked up in Page_Init for the current group. When non-null, read-only phone fields that
        /// hold a value get an SMS popup link.
        /// </summary>
        private LorriLia.BusinessLayer.Integration.Integration integration;

        /// <summary>
        /// Copied onto MetaControl before each attribute's control is built.
        /// </summary>
        public bool isInLineEditRequired = true;
        private LorriLia.DBLayer.Integration.IntegrationDB integrationDb = new LorriLia.DBLayer.Integration.IntegrationDB();

        /// <summary>
        /// Created hidden in Page_Init. CreateDataColumn sets it visible and then replaces it with
        /// a fresh link for each phone field that has a value.
        /// </summary>
        public HyperLink hypSmsPopUpIcon;
        /// <summary>
        /// The current user's roles, reloaded every request. CreateDataColumn matches viewRoleId,
        /// editRoleId and addRoleId against its roleId column.
        /// </summary>
        private DataTable userRolesTable;

        protected RadScriptBlock RadScriptBlock1;
        protected ZenreNoResource ZenreNoResource1;
        protected OCAjaxManager ajaxManager;
        protected OCAjaxLoadingPanel LoadingPanel1;
        protected HtmlTable tblWidgets;
        /// <summary>
        /// Receives the JSON list of parent and child control ids built in Page_Load, for use by
        /// client script.
        /// </summary>
        protected HiddenField hdnPcList;
        protected RadWindow RadWindow1;
        protected CustomValidator duplicateValidator;
        protected RequiredFieldValidator RequiredFieldValidator;
        /// <summary>
        /// Holds the attribute id of the dropdown that btnAddNewItem_Click adds a new item to.
        /// </summary>
        protected HiddenField hdnAttributeId;
        protected Label lblAccountName;
        /// <summary>
        /// Holds the text of the new list item or account created by btnAddNewItem_Click, and is
        /// cleared after a successful insert.
        /// </summary>
        protected TextBox txtAccountName;
        protected OcButton btnAddNewItem;
        protected LinkButton btnCancel;
        protected RadWindow radSendSmsWindow;


        public bool IsToolTip { get; set; }

        /// <summary>
        /// Returns the enum value cast from -1 and does not read _parentType.
        /// </summary>
        public BusinessConstants.ObjectType ParentType
        {
            get { return (BusinessConstants.ObjectType)(-1); }
        }

        /// <summary>
        /// Returns Constants.NotAvailable and does not read _parentId.
        /// </summary>
        public int ParentId
        {
            get { return Constants.NotAvailable; }
        }

        /// <summary>
        /// Runs in the Init phase, before Load. It prepares resources, the hidden SMS link, the
        /// group's SMS integration record and the AddingAccount control that CaptureValues later
        /// queries.
        /// </summary>
        private void Page_Init(object sender, EventArgs e)
        {

            ocr = new OCResources();
            hypSmsPopUpIcon = new HyperLink();
            hypSmsPopUpIcon.Visible = false;
            integration = integrationDb.GetIntegration(SessionSettings.GroupId, null, LorriLia.BusinessLayer.Integration.IntegrationApps.TwilioSms.ToString());
            // LoadControl only builds the control here. Its ID is set so that it has a stable
            // name.
            _ocAcc = (AddingAccount)LoadControl("~/general/metabase/AddingAccount.ascx");
            _ocAcc.ID = "accountUserControl";
        }

        /// <summary>
        /// For contacts, accounts, opportunities and tickets, the ownership link is suppressed when
        /// the user lacks that entity's advanced access module. Every other entity returns false,
        /// so the link is not suppressed.
        /// </summary>
        private bool SupressOwnershipLink()
        {
            switch (Mqs.Me)
            {
                case MetaConstants.MetaEntity.Contact:
                    return !SessionSettings.IsAllowed(AccessFunction.AdvancedContactAccessModule);
                case MetaConstants.MetaEntity.Account:
                    return !SessionSettings.IsAllowed(AccessFunction.AdvancedAccountAccessModule);
                case MetaConstants.MetaEntity.Opportunity:
                    return !SessionSettings.IsAllowed(AccessFunction.AdvancedOppAccessModule);
                case MetaConstants.MetaEntity.Ticket:
                    return !SessionSettings.IsAllowed(AccessFunction.AdvancedTicketAccessModule);
            }
            return false;
        }

        private void Page_Load(object sender, EventArgs e)
        {
            // Loaded before any section renders, because CreateDataColumn decides read and write
            // restriction from this table.
            userRolesTable = new RolesDB().GetRolesByUserId(SessionSettings.GroupId, SessionSettings.UserId);

            limitLabel = new TextBoxLimit();
            _parentType = (BusinessConstants.ObjectType)(-1);
            _parentId = Constants.NotAvailable;
            // The -1 default set just above is replaced straight away: employees default to the
            // Employee parent type and every other entity to Contact.
            _parentType = (Mqs.Me == MetaConstants.MetaEntity.Employee)
                            ? BusinessConstants.ObjectType.Employee
                            : BusinessConstants.ObjectType.Contact;
            if (!Page.IsPostBack)
            {
                // Only the first GET asks the database for the real parent. Postbacks keep the
                // defaults.
                new MetaDB().GetMetaParentInfo(Mqs.Me, Mqs.ExternalId, Mqs.PrimaryKey, ref _parentType, ref _parentId);
            }
            IsSupressOwnershipLink = SupressOwnershipLink();

            if (!IsNew)
            {
                // Existing records load their metadata and values by primary key, with IsReadOnly
                // passed through to the query.
                dataSet = new MetaDB().GetDataByPk(Mqs.Me, Mqs.ExternalId, Mqs.PrimaryKey, IsReadOnly, SessionSettings.GetConfigureInfo());

                if (IsReadOnly)
                {
                    // The addresses are composed before any section renders, because
                    // RenderEmptyRow reads them when it draws the address section headers.
                    setAddressForLocatingInMap(ref dataSet);
                }
            }
            else
            {
                // New records get metadata with empty values, so no values are read from table 1
                // later on.
                dataSet = new MetaDB().GetEmptyData(Mqs.Me, Mqs.ExternalId, false, SessionSettings.GetConfigureInfo());
                if (Mqs.Me.ToString() == "Account")
                {
                    // Only new Account records save this value. CaptureValues compares the saved
                    // string with each text box's attribute id to pick the one that is checked for
                    // quote, tilde and double-quote characters.
                    var name = dataSet.Tables["metabase"].Select("columnName = 'account_name'");
                    ViewState["account_name"] = name[0].ItemArray[1].ToString();
                }
            }

            DataView sectionView = new MetaDB().GetSectionInfo(Mqs.Me, Mqs.ExternalId).DefaultView;
            int sectionId = -1;

            // Rows of one section are expected to be adjacent. A section is rendered only when
            // sectionId changes from the previous row: ids 1,1,2 render sections 1 and 2, while
            // 1,2,1 would render section 1 twice.
            for (int i = 0; i < sectionView.Count; i++)
            {
                if (sectionId != (int)sectionView[i].Row["sectionId"])
                {
                    sectionId = (int)sectionView[i].Row["sectionId"];
                    var sectionType = int.Parse(sectionView[i].Row["sectionType"].ToString());
                    // Sections of the hidden field type are never drawn.
                    if (sectionType != MetaConstants.HiddenFieldType)
                    {
                        RenderControls(ref tblWidgets, ref dataSet, IsReadOnly, sectionId,
                                   (string)sectionView[i].Row["sectionName"], sectionType);
                    }
                }
            }

            // The owner row is always placed after all the sections.
            RenderOwner(ref tblWidgets, ref dataSet);


            byte[] applications = SessionSettings.GetConfigureInfo().Applications;
            bool isCrmApplication = false;
            // Sets the flag when any configured application byte matches either of the two CRM
            // application types.
            foreach (byte application in applications)
            {
                if (application == Convert.ToByte(LorriLia.BusinessLayer.Framework.Constants.ApplicationType.NinjaCrm) || application == Convert.ToByte(LorriLia.BusinessLayer.Framework.Constants.ApplicationType.NinjaCrmLight))
                {
                    isCrmApplication = true;
                }
            }

            // Every attribute that is the parent of at least one other attribute gets an entry.
            // For example, if attribute 10 is the parent of 11, the entry is main_field10 with
            // children main_field11, plus main_lbl11 in view mode.
            List<DependentControlRelationship> dependentControlList = new List<DependentControlRelationship>();
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                if (IsControlParent(Convert.ToInt32(row["id"]), dataSet))
                {
                    DependentControlRelationship parentChildRelationship = new DependentControlRelationship();
                    parentChildRelationship.ParentId = "main_field" + row["id"].ToString();
                    parentChildRelationship.ChildIds = new List<string>();
                    foreach (DataRow row1 in GetChildAttributes(Convert.ToInt32(row["id"])))
                    {
                        parentChildRelationship.ChildIds.Add("main_field" + row1["id"].ToString());

                        // In view mode the child's label id is also listed, next to its field id.
                        if (IsReadOnly)
                        {
                            parentChildRelationship.ChildIds.Add("main_lbl" + row1["id"].ToString());
                        }

                    }
                    dependentControlList.Add(parentChildRelationship);
                }
            }
            // The serialized list goes into a hidden field so client script can toggle the
            // dependent controls.
            string jsonList = JsonConvert.SerializeObject(dependentControlList);

            hdnPcList.Value = jsonList;


            // The on-screen rule scripts are skipped when the request carries an "aj" query key,
            // and also when the dropdown-validation capability is off.
            if (Request.QueryString["aj"] == null)
            {

                Capability rule = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.ValidationForDropdown);
                if (rule.IsAllowed)
                {
                    SetupOnScreenRules();
                }
            }

        }


        /// <summary>
        /// Emits two startup script variables. Dependency holds the ONCHANGE rules of the
        /// CRMOnScreenRules group for this entity's application, and runRuleParametersScript holds
        /// the user, group, application, trigger and rule group that client code sends back when it
        /// runs a rule.
        /// </summary>
        private void SetupOnScreenRules()
        {

            RulesInfoDB rulesInfoDb = new RulesInfoDB();
            List<Dependency> jdependency = rulesInfoDb.GetRulesInfoFromRuleGroupId("ONCHANGE", "CRMOnScreenRules", (int)MetaConstants.GetApplicationTypeFromMetaEntity(Mqs.Me), SessionSettings.GroupId);
            string jsonValue = JsonConvert.SerializeObject(jdependency);
            string scriptString = string.Empty;
            // JavaScriptStringEncode escapes quotes and backslashes, so the JSON fits inside the
            // single-quoted script literal.
            scriptString += Environment.NewLine + " var Dependency = '" + HttpUtility.JavaScriptStringEncode(jsonValue) + "';";
            ClientScriptManager CS = Page.ClientScript;
            // The distinct keys "JSON" and "JSONRuleParameters" keep both blocks. With the same
            // type and key, ASP.NET would register only the first one.
            CS.RegisterStartupScript(Page.GetType(), "JSON", scriptString, true);




            RunRuleParametersForAjax jsonParameters = new RunRuleParametersForAjax();
            jsonParameters.UserId = SessionSettings.UserId;
            jsonParameters.GroupId = SessionSettings.GroupId;
            jsonParameters.ApplicationId = (int)MetaConstants.GetApplicationTypeFromMetaEntity(Mqs.Me);
            jsonParameters.TriggerName = "ONCHANGE";
            jsonParameters.RuleGroupId = "CRMOnScreenRules";

            string ajaxParametersJson = JsonConvert.SerializeObject(jsonParameters);

            string parametersString = string.Empty;
            parametersString += Environment.NewLine + " var runRuleParametersScript = '" + HttpUtility.JavaScriptStringEncode(ajaxParametersJson) + "';";

            ClientScriptManager CS1 = Page.ClientScript;
            CS1.RegisterStartupScript(Page.GetType(), "JSONRuleParameters", parametersString, true);


        }

        /// <summary>
        /// Runs only for contacts, accounts and employees. For each address part it finds the
        /// metadata row by columnName, uses its posId as the column index into table 1's row 0, and
        /// joins the parts with spaces. State and country are ids, so they are first turned into
        /// text through their lookup tables. Each named column must exist, since drs[0] is read
        /// without a check.
        /// </summary>
        private void setAddressForLocatingInMap(ref DataSet ds)
        {
            if (Mqs.Me != MetaConstants.MetaEntity.Contact && Mqs.Me != MetaConstants.MetaEntity.Account && Mqs.Me != MetaConstants.MetaEntity.Employee)
            {
                return;
            }

            DataRow[] drs = ds.Tables[0].Select("columnName = 'address_1'");
            int posId = Convert.ToInt32(drs[0]["posId"]);
            string address = ds.Tables[1].Rows[0][posId].ToString();
            drs = ds.Tables[0].Select("columnName = 'address_2'");
            posId = Convert.ToInt32(drs[0]["posId"]);
            address += " " + ds.Tables[1].Rows[0][posId];
            drs = ds.Tables[0].Select("columnName = 'city'");
            posId = Convert.ToInt32(drs[0]["posId"]);
            address += " " + ds.Tables[1].Rows[0][posId];
            drs = ds.Tables[0].Select("columnName = 'state_id'");
            posId = Convert.ToInt32(drs[0]["posId"]);
            // posId is used again as the metadata row index to fetch lookUpId, the index of the
            // state lookup table in ds.Tables.
            var lookupId = (int)ds.Tables[0].Rows[posId]["lookUpId"];
            var value = IsNew ? DBNull.Value : ds.Tables[1].Rows[0][posId];
            // ListValue maps the stored id to its "value" text. A missing value is passed as "-1".
            address += " " + MetaControl.ListValue(ds.Tables[lookupId], "value", "id", Convert.IsDBNull(value) ? "-1" : value.ToString());
            drs = ds.Tables[0].Select("columnName = 'zip_code'");
            posId = Convert.ToInt32(drs[0]["posId"]);
            address += " " + ds.Tables[1].Rows[0][posId];
            drs = ds.Tables[0].Select("columnName = 'country_id'");
            posId = Convert.ToInt32(drs[0]["posId"]);
            lookupId = (int)ds.Tables[0].Rows[posId]["lookUpId"];
            value = IsNew ? DBNull.Value : ds.Tables[1].Rows[0][posId];
            address += " " + MetaControl.ListValue(ds.Tables[lookupId], "value", "id", Convert.IsDBNull(value) ? "-1" : value.ToString());
            // Kept in an instance field because RenderEmptyRow reads it later when drawing the
            // address section header.
            personalAddress = address;

            // Only contacts have a second ("other") address; Account and Employee leave
            // otherAddress unset.
            if (Mqs.Me == MetaConstants.MetaEntity.Contact)
            {
                drs = ds.Tables[0].Select("columnName = 'other_address_1'");
                posId = Convert.ToInt32(drs[0]["posId"]);
                address = ds.Tables[1].Rows[0][posId].ToString();
                drs = ds.Tables[0].Select("columnName = 'other_address_2'");
                posId = Convert.ToInt32(drs[0]["posId"]);
                address += " " + ds.Tables[1].Rows[0][posId];
                drs = ds.Tables[0].Select("columnName = 'other_city'");
                posId = Convert.ToInt32(drs[0]["posId"]);
                address += " " + ds.Tables[1].Rows[0][posId];
                drs = ds.Tables[0].Select("columnName = 'other_state_id'");
                posId = Convert.ToInt32(drs[0]["posId"]);
                lookupId = (int)ds.Tables[0].Rows[posId]["lookUpId"];
                value = IsNew ? DBNull.Value : ds.Tables[1].Rows[0][posId];
                address += " " + MetaControl.ListValue(ds.Tables[lookupId], "value", "id", Convert.IsDBNull(value) ? "-1" : value.ToString());
                drs = ds.Tables[0].Select("columnName = 'other_zip_code'");
                posId = Convert.ToInt32(drs[0]["posId"]);
                address += " " + ds.Tables[1].Rows[0][posId];
                drs = ds.Tables[0].Select("columnName = 'other_country_id'");
                posId = Convert.ToInt32(drs[0]["posId"]);
                lookupId = (int)ds.Tables[0].Rows[posId]["lookUpId"];
                value = IsNew ? DBNull.Value : ds.Tables[1].Rows[0][posId];
                address += " " + MetaControl.ListValue(ds.Tables[lookupId], "value", "id", Convert.IsDBNull(value) ? "-1" : value.ToString());
                otherAddress = address;
            }
        }

        /// <summary>
        /// Walks every direct child control of every cell in tblWidgets. It takes those whose ID
        /// contains the field prefix but not "hypfield", and maps each attribute id to a typed
        /// value. A control of any other type still adds its id with a null value. Two controls
        /// with the same attribute id make Hashtable.Add throw.
        /// </summary>
        public Hashtable CaptureValues()
        {
            Hashtable hashTable = new Hashtable();

            string meName = string.Empty;
            if (this.ViewState["account_name"] != null)
            {
                meName = this.ViewState["account_name"].ToString();
            }
            for (int i = 0; i < tblWidgets.Rows.Count; i++)
            {
                HtmlTableRow tableRow = tblWidgets.Rows[i];
                for (int k = 0; k < tableRow.Cells.Count; k++)
                {
                    object valueO = null;
                    HtmlTableCell tableCell = tableRow.Cells[k];
                    foreach (Control ctrl in tableCell.Controls)
                    {
                        // The attribute id is read as everything after the first five characters,
                        // so a matching ID must begin with the prefix, for example field42 gives
                        // 42.
                        if (ctrl.ID != null && ctrl.ID.IndexOf(FieldPrefix) != -1 && ctrl.ID.IndexOf("hypfield") < 0)
                        {
                            int attributeId = Convert.ToInt32(ctrl.ID.Substring(FieldPrefix.Length));
                            switch (ctrl.GetType().Name)
                            {
                                case "TextBox":
                                    // Text boxes are read from the raw posted form by UniqueID and
                                    // then trimmed, rather than through the control's Text
                                    // property.
                                    valueO = Request.Form[ctrl.UniqueID].Trim();
                                    if (meName == attributeId.ToString())
                                    {
                                        CheckForTextboxSpecialCharacters(valueO);
                                    }
                                    break;
                                case "RadComboBox":
                                    // The attribute's metadata type decides how a combo is read.
                                    // Type 24 is read as checked items, and every other type as a
                                    // single selected value.
                                    int attributeType = Convert.ToInt32(dataSet.Tables[0].Select("id = " + attributeId.ToString())[0]["type"]);
                                    if (attributeType == 24)
                                    {
                                        // The checked values are joined with a leading comma and
                                        // trailing commas, for example 3 and 7 give ",3,7,". With
                                        // nothing checked the value is an empty string.
                                        StringBuilder values = new StringBuilder();
                                        IList<RadComboBoxItem> list = ((RadComboBox)ctrl).CheckedItems;
                                        if (list.Count > 0)
                                        {
                                            values.Append(",");
                                            foreach (RadComboBoxItem item in list)
                                            {
                                                values.Append(item.Value + ",");
                                            }
                                        }
                                        valueO = values.ToString();
                                    }
                                    else
                                    {
                                        // A single-select value is stored as an int, so combo item
                                        // values must be numeric, such as the "-1" of the blank
                                        // item.
                                        valueO = ((RadComboBox)ctrl).SelectedValue.Trim();
                                        valueO = Convert.ToInt32(valueO);
                                    }
                                    break;
                                case "HtmlInputCheckBox":
                                    valueO = ((HtmlInputCheckBox)ctrl).Checked;
                                    break;
                                case "RadDatePicker":
                                    valueO = ((RadDatePicker)ctrl).SelectedDate;
                                    // An empty date is stored as the string "NULL" rather than as
                                    // null.
                                    valueO = valueO ?? "NULL";
                                    break;
                                case "RadDateTimePicker":
                                    valueO = ((RadDateTimePicker)ctrl).SelectedDate;
                                    valueO = valueO ?? "NULL";
                                    break;
                                case "Panel":
                                    valueO = _ocAcc.GetSelectedComboboxValue();
                                    break;
                            }
                            hashTable.Add(attributeId, valueO);
                        }
                    }
                }
            }
            return hashTable;
        }

        /// <summary>
        /// Throws a plain Exception when the value contains a single quote, a tilde or a double
        /// quote. CaptureValues calls it only for the one text box picked by the stored
        /// account_name value.
        /// </summary>
        private static void CheckForTextboxSpecialCharacters(object fieldValue)
        {
            if (fieldValue.ToString().Contains("'") || fieldValue.ToString().Contains("~") || fieldValue.ToString().Contains("\""))
            {
                throw new Exception("special characters( ' ~ \" ) are not supported.");
            }
        }

        /// <summary>
        /// Adds a full-width row (colspan 4) that carries a section title, or that stays blank as a
        /// spacer when the title is empty. For an existing record in view mode, section types 2 and
        /// 4 also get a map link for the personal and other address.
        /// </summary>
        private void RenderEmptyRow(ref HtmlTable ht, string title, int sectionType)
        {
            HtmlTableRow hr = new HtmlTableRow();
            ht.Controls.Add(hr);
            HtmlTableCell hc = new HtmlTableCell();
            hr.Controls.Add(hc);
            if (title != string.Empty)
            {
                HtmlGenericControl h4 = new HtmlGenericControl("div");
                h4.Attributes.Add("class", "oc-header p-t-24");
                hc.Attributes.Add("class", "t-left");
                hc.Controls.Add(h4);
                h4.InnerText = title;

                if (!IsNew && IsReadOnly)
                {
                    if (sectionType == 2)
                    {
                        AddMapLink(h4, personalAddress);
                    }
                    if (sectionType == 4)
                    {
                        AddMapLink(h4, otherAddress);
                    }
                }
            }
            hc.ColSpan = 4;
        }

        /// <summary>
        /// Appends an icon link to the header that opens a map search for the URL-encoded address
        /// in a new window.
        /// </summary>
        private void AddMapLink(HtmlGenericControl h4, string address)
        {
            var hLink = new HyperLink { Text = "<i class=\"icon-oc-gmap HyperLinkIcon\"></i>", NavigateUrl = "http://maps.google.com/maps?q=" + HttpUtility.UrlEncode(address), ToolTip = "Map", Target = "_blank" };
            hLink.Attributes.Add("style", "white-space:nowrap; margin-left:10px");

            h4.Controls.Add(hLink);
        }

        private bool IsAssignButtonVisible(int ownerId)
        {
            // Admins always see the reassign link.
            if (SessionSettings.IsAdmin)
            {
                return true;
            }
            // Other users need to be outside a child widget, and either have suppression off or be
            // the admin or creator for that owner.
            return (!IsSupressOwnershipLink || SessionSettings.IsAdminOrCreator(ownerId)) && !IsChildWidget;
        }

        /// <summary>
        /// Shown only when a group is set, the widget is not a child widget, and the user has the
        /// user-role security function for this owner.
        /// </summary>
        private bool IsPermissionLinkVisible(int ownerId)
        {
            return (SessionSettings.GroupId != Constants.NotAvailable
                && !IsChildWidget
                && SessionSettings.IsAllowed(ownerId, AccessFunction.AdminUserRoleSecurity));
        }

        /// <summary>
        /// Employees get no owner row. Accounts and tickets skip the "Ownership" header. In edit
        /// mode only the header is drawn, because the owner label and links are built only in view
        /// mode.
        /// </summary>
        private void RenderOwner(ref HtmlTable ht, ref DataSet ds)
        {
            if (Mqs.Me == MetaConstants.MetaEntity.Employee)
            {
                return;
            }

            int posId = -1;
            HtmlTableCell hc = null;
            HtmlTableRow hr = null;

            if (Mqs.Me != MetaConstants.MetaEntity.Account && Mqs.Me != MetaConstants.MetaEntity.Ticket)
            {
                hr = new HtmlTableRow();
                hc = new HtmlTableCell();

                HtmlGenericControl h4 = new HtmlGenericControl("div");
                h4.Attributes.Add("class", "oc-header p-t-16");
                hc.Attributes.Add("class", "t-left p-t-0");
                hc.Controls.Add(h4);
                hc.ColSpan = 4;
                h4.InnerText = ocr["Ownership"];
                hr.Controls.Add(hc);
                ht.Controls.Add(hr);
            }

            hr = new HtmlTableRow();

            if (IsReadOnly)
            {
                // Takes the first UserList attribute as the owner field. With none, posId stays -1
                // and nothing more is drawn.
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    if ((short)row["type"] == (short)MetaConstants.MetaType.UserList)
                    {
                        posId = (int)row["posId"];
                        break;
                    }
                }
                if (posId != -1)
                {
                    hc = new HtmlTableCell();

                    hc.Controls.Add(LeftHandLabel(OwnerLabel, false));
                    hr.Controls.Add(hc);
                    hc = new HtmlTableCell();
                    hr.Controls.Add(hc);
                    ht.Controls.Add(hr);

                    // Despite its name, this holds the index of the owner lookup table, taken from
                    // the owner attribute's lookUpId.
                    int attributeId = (int)ds.Tables[0].Rows[posId]["lookUpId"];
                    string owner = MetaControl.ListValue(ds.Tables[attributeId], "value", "id",
                                                         ds.Tables[1].Rows[0][posId].ToString());
                    // The owner's display text and id both come from the same lookup table and the
                    // saved value. The id then gates both links and is carried in their URLs.
                    int ownerId = MetaControl.ListId(ds.Tables[attributeId], "value", "id", ds.Tables[1].Rows[0][posId].ToString());
                    Control control = MetaControl.ReadOnlyLabel(ref hc, owner, "owner", false);
                    hc.Controls.Add(control);
                    hc.ColSpan = 3;
                    hc.Controls.Add(EmptySpaces(2));
                    var assignmentLink = new HtmlAnchor();
                    hc.Controls.Add(assignmentLink);
                    assignmentLink.Visible = IsAssignButtonVisible(ownerId);
                    assignmentLink.InnerHtml = string.Format("<b>{0}</b>", ocr["<i class=\"icon-oc-roles link-button-icon\" title=\"Click here to Reassign.\"></i>"]);
                    bool isProject = Request.QueryString["isProject"] != null;
                    // The reassign URL adds the project flag, the owner label, the URL-encoded
                    // owner name and the owner id to the reassign page path built from Mqs. A
                    // hidden link gets an empty href.
                    assignmentLink.HRef = assignmentLink.Visible ? string.Format("{0}&isProject={1}&attrName={2}&owner={3}&ownerId={4}", Mqs.ToString(ocr.AppPath("general/Metabase/reassign.aspx")), isProject, OwnerLabel, HttpUtility.UrlEncode(owner), ownerId) : string.Empty;

                    var permissionLink = new HtmlAnchor();
                    hc.Controls.Add(EmptySpaces(2));
                    hc.Controls.Add(permissionLink);
                    permissionLink.Visible = IsPermissionLinkVisible(ownerId);
                    permissionLink.InnerHtml = string.Format("<b>{0}</b>", ocr["<i class=\"icon-oc-permission link-button-icon\" title=\"Click here to change permissions.\"></i>"]);
                    // The permission URL comes from SecurityObject.GetNavigateUrl with the record
                    // key, owner, object type and IsMetaModifyable. A hidden link gets an empty
                    // href.
                    permissionLink.HRef = permissionLink.Visible ? SecurityObject.GetNavigateUrl(Mqs.PrimaryKey, ownerId, owner, (int)MetaConstants.GetObjectTypeFromEntity(Mqs.Me), BaseConversion.ToBase32String("Permission") ?? "", IsMetaModifyable) : string.Empty;
                    // Print mode hides both links even when the checks above allowed them.
                    if (IsPrint)
                    {
                        permissionLink.Visible = false;
                        assignmentLink.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Lays out one section as four-column rows, each holding two label/value pairs. A long or
        /// huge text field takes a row of its own, and a half-filled row is padded with a
        /// two-column spacer. For example, three short fields give the rows [A B] and [C spacer].
        /// </summary>
        private void RenderControls(ref HtmlTable ht, ref DataSet ds, bool isReadOnly, int sectionId, string sectionName, int sectionType)
        {
            bool full = false;
            bool half = false;
            bool oddNumberOfRows = false;
            bool firstRow = true;
            HtmlTableRow tableRow = null;
            DataView view = new DataView(ds.Tables[0]);
            view.RowFilter = "sectionId = " + sectionId.ToString();

            // Without a group, every section is forced into view mode.
            if (SessionSettings.GroupId == Constants.NotAvailable)
            {
                isReadOnly = true;
            }

            // Edit mode leaves out read-only attributes and widens the table to 1000px.
            if (!isReadOnly)
            {
                view.RowFilter += " AND isReadOnly = false";
                tblWidgets.Style.Add("width", "1000px");
            }

            // Section -2 takes the entity's caption as its title.
            if (sectionId == -2)
            {
                sectionName = MetaConstants.GetCaption(Mqs.Me);
            }

            // Only visible attributes are drawn, in displayOrder. A section left with none draws
            // no header either.
            view.RowFilter += " AND isVisible = true";


            view.Sort = "displayOrder";
            if (view.Count == 0)
            {
                return;
            }

            RenderEmptyRow(ref tblWidgets, sectionName, sectionType);
            int counter = 0;
            oddNumberOfRows = view.Count % 2 > 0;
            for (int i = 0; i < view.Count; i++)
            {
                // isGuidRelated is passed to CreateDataColumn as its isEditRestricted argument.
                var fixedField = (bool)view[i]["isFixed"];
                var requiredField = (bool)view[i]["isRequired"];
                bool guidField = false;
                guidField = (bool)view[i]["isGuidRelated"];


                // Edition limits count only non-fixed fields. Standard edition shows the first of
                // them and Professional the first five, and skipped identifier fields still add to
                // the count.
                if (!fixedField)
                {
                    counter++;
                    if (counter > 1 && LorriLia.BusinessLayer.Framework.Constants.IsStandardEdition)
                    {
                        continue;
                    }
                    if (counter > 5 && LorriLia.BusinessLayer.Framework.Constants.IsProfessionalEdition)
                    {
                        continue;
                    }
                }
                int positionId = (int)view[i]["posId"];
                var type = (MetaConstants.MetaType)((short)view[i]["type"]);
                // Key, ExtKey and UserList attributes get no cell here. The owner list is shown by
                // RenderOwner.
                if (IsFieldIdentifier(type))
                {
                    continue;
                }
                // A short field opens a new row only when the previous row is already full, then
                // toggles half, so two short fields share one row.
                if (!half)
                {
                    tableRow = new HtmlTableRow();
                    ht.Controls.Add(tableRow);
                }
                // A long field closes an open half row with a spacer, flips the parity flag and
                // always starts a fresh row for itself.
                if (IsFieldLongOrHugeText(type))
                {
                    full = true;
                    if (half)
                    {
                        CreateEmptyColumn(ref tableRow);
                        tableRow = new HtmlTableRow();
                        ht.Controls.Add(tableRow);

                        oddNumberOfRows = oddNumberOfRows == false;
                    }
                    half = false;
                    tableRow = new HtmlTableRow();
                    firstRow = firstRow == false;
                    ht.Controls.Add(tableRow);
                }
                else
                {
                    full = false;
                    half = half == false;
                }
                CreateDataColumn(ref tableRow, type, requiredField,
                                 isReadOnly || (bool)view[i]["isReadOnly"], positionId,
                                 (int)view[i]["id"], ref ds, fixedField, guidField);
            }

            if (tableRow != null)
            {
                // The last row gets a trailing spacer when the field count parity calls for one or
                // when it was left half filled.
                if (oddNumberOfRows || (half && !full))
                {
                    CreateEmptyColumn(ref tableRow);
                }
            }
        }

        private static bool IsFieldLongOrHugeText(MetaConstants.MetaType type)
        {
            return type == MetaConstants.MetaType.LongText || type == MetaConstants.MetaType.HugeText;
        }

        /// <summary>
        /// UserList is treated as an identifier, so it stays out of the grid and appears only in
        /// the owner row.
        /// </summary>
        private static bool IsFieldIdentifier(MetaConstants.MetaType type)
        {
            return type == MetaConstants.MetaType.Key || type == MetaConstants.MetaType.ExtKey || type == MetaConstants.MetaType.UserList;
        }

        /// <summary>
        /// A colspan of 2 fills the width of one label/value pair.
        /// </summary>
        private void CreateEmptyColumn(ref HtmlTableRow trow)
        {
            HtmlTableCell tcell = new HtmlTableCell();
            trow.Controls.Add(tcell);
            tcell.ColSpan = 2;
        }

        /// <summary>
        /// Renders the label cell and value cell for one attribute. It sets per-thread static state on
        /// MetaControl first, because the control factories read it while building.
        /// </summary>
        private void CreateDataColumn(ref HtmlTableRow tableRow,
                                                     MetaConstants.MetaType type, bool isRequired, bool isReadOnly,
                                                     int positionId, int attributeId, ref DataSet ds, bool isFixed, bool isEditRestricted = false)
        {
            // For example, attribute 42 gets the control ID field42.
            string fieldId = CreateFieldId(attributeId);
            MetaControl.metaType = type;
            MetaControl.isFixed = isFixed;
            MetaControl.columnName = GetColumnName(positionId, ds);

            string leftName;
            HtmlTableCell controlCell = CreateNameTableCell(isRequired, positionId, ds, out leftName);

            MetaConstants.MetaType attributeType = (MetaConstants.MetaType)Convert.ToInt32(ds.Tables[0].Rows[positionId]["type"]);

            MetaControl.isInLineEditRequired = isInLineEditRequired;

            int attributeRoleViewId = (int)ds.Tables[0].Rows[positionId]["viewRoleId"];
            // The attribute is read-restricted when none of the user's roles has a roleId equal to
            // viewRoleId, and then it is write-restricted too. Otherwise write access checks
            // addRoleId for a new record and editRoleId for an existing one. For example, with
            // viewRoleId 3, editRoleId 7 and user roles {3, 5}, the field is readable but not
            // writable.
            MetaControl.ReadRestricted = (userRolesTable.Select("roleId = '" + attributeRoleViewId + "'")).Length == 0;
            if (MetaControl.ReadRestricted)
            {
                MetaControl.WriteRestricted = true;
            }
            else
            {
                int attributeRoleEditId = IsNew
                                        ? (int)ds.Tables[0].Rows[positionId]["addRoleId"]
                                        : (int)ds.Tables[0].Rows[positionId]["editRoleId"];
                MetaControl.WriteRestricted = (userRolesTable.Select("roleId = '" + attributeRoleEditId + "'")).Length == 0;
            }

            // In edit mode, long and huge text labels show their character limit from GetMetaSize
            // under the name.
            if (IsFieldLongOrHugeText(attributeType) && !isReadOnly)
            {
                Panel p = new Panel();
                int size = MetaConstants.GetMetaSize(attributeType);
                HtmlGenericControl a = new HtmlGenericControl("label");
                a.InnerHtml = string.Format("(upto {0} characters)", size);
                p.Controls.Add(a);
                controlCell.Controls.Add(p);
            }

            tableRow.Controls.Add(controlCell);
            HtmlTableCell emptyCell = CreateEmptyValueTableCell(tableRow);
            tableRow.Controls.Add(emptyCell);
            // Values come from table 1's row 0 at column posId. A new record always uses DBNull.
            var dataValue = IsNew
                                ? DBNull.Value
                                : ds.Tables[1].Rows[0][positionId];

            string columnName = GetColumnName(positionId, ds);

            Control control = null;
            OCSpell spell = null;
            int parentId;
            string parentName;
            // parentId is 0 when the attribute has no parent. Otherwise it carries the parent's id
            // and name, which the dropdown factories use for dependent lists.
            GetParentInformation(positionId, attributeId, out parentId, out parentName);

            bool newRequired = IsNewRequired(positionId, ds);

            switch (type)
            {
                case MetaConstants.MetaType.Name:
                {
                    // Name fields whose column name contains "phone" get action icons in view
                    // mode, and only when they hold a value.
                    if (GetColumnName(positionId, ds).Contains("phone"))
                    {
                        if (isReadOnly)
                        {
                            if (ShowHideCall)
                            {
                                if ((Convert.IsDBNull(dataValue) ? string.Empty : dataValue.ToString()) != string.Empty)
                                {
                                    HyperLink hyperLink = new HyperLink()
                                    {
                                        Text = "<i class=\"icon-oc-phone buttonIcon\"></i>"
                                    };
                                    // The call-log link carries the entity's object type and the
                                    // URL-encoded phone number.
                                    hyperLink.NavigateUrl = Mqs.ToString(ocr.AppPath("desktop/call/calllog.aspx")) + string.Format("&objectTypeId={0}&phone_num={1}", (int)MetaConstants.GetObjectTypeFromEntity(Mqs.Me), HttpUtility.UrlEncode(dataValue.ToString()));
                                    emptyCell.Controls.Add(hyperLink);
                                }
                            }
                            if (integration != null)
                            {
                                // This marks the existing link visible even when no new link is
                                // built for an empty phone value.
                                hypSmsPopUpIcon.Visible = true;
                                if ((Convert.IsDBNull(dataValue) ? string.Empty : dataValue.ToString()) != string.Empty)
                                {
                                    hypSmsPopUpIcon = new HyperLink()
                                    {
                                        Text = "<i class=\"icon-oc-sms buttonIcon\"></i>"
                                    };
                                    StringBuilder javaScript = new StringBuilder();
                                    // The link runs the page's displaySendSmsPopup function with
                                    // the sender page path, which carries the user, attribute and
                                    // record key, and two numbers.
                                    javaScript.Append(@"javascript:{displaySendSmsPopup('");
                                    javaScript.Append(ocr.AppPath(string.Format("desktop/member/SmsSender.aspx?uid={0}&attrId={1}&contactId={2}", SessionSettings.UserId, attributeId, Mqs.PrimaryKey)));
                                    javaScript.Append("', 350, 650);}");
                                    hypSmsPopUpIcon.NavigateUrl = javaScript.ToString();
                                    emptyCell.Controls.Add(hypSmsPopUpIcon);
                                }
                            }
                        }
                    }
                    // Phone and other Name fields use the short text row size and the short-text
                    // maximum length.
                    control = MetaControl.TextBox(ref emptyCell, isReadOnly, isRequired, Convert.IsDBNull(dataValue) ? "" : dataValue.ToString(), MetaConstants.ShortTextRowSize, MetaConstants.ShortTextMaximumCharacterSize, fieldId, type, Mqs.PrimaryKey, isEditRestricted);
                    break;
                }
                case MetaConstants.MetaType.ReadOnlyName:
                {
                    control = MetaControl.ReadOnlyLabel(ref emptyCell, Convert.IsDBNull(dataValue) ? "" : dataValue.ToString(), fieldId, false);
                    break;
                }
                case MetaConstants.MetaType.AutoCompleteText:
                {
                    control = MetaControl.LookupTextBox(ref emptyCell, isReadOnly, isRequired, Convert.IsDBNull(dataValue) ? "" : dataValue.ToString(), MetaConstants.ShortTextRowSize,
                       MetaConstants.TextCharacterSize, fieldId, attributeId, ref Mqs, leftName, isEditRestricted);
                    break;
                }
                case MetaConstants.MetaType.LargeName:
                {
                    control = MetaControl.TextBox(ref emptyCell, isReadOnly, isRequired, Convert.IsDBNull(dataValue) ? "" : dataValue.ToString(), MetaConstants.ShortTextRowSize, MetaConstants.TextCharacterSize, fieldId, type, Mqs.PrimaryKey, isEditRestricted);
                    // LargeName text boxes also get a live character counter.
                    CreateTextboxLimitControl(emptyCell, control, MetaConstants.TextCharacterSize);
                    break;
                }
                case MetaConstants.MetaType.LongText:
                {
                    // In edit mode a line break and a spell-check link button go under the label.
                    // Its SpellCheck anchor is taken out of tab order, and the label cell is
                    // top-aligned.
                    if (MetaConstants.HugeTextRowSize > 1 && !isReadOnly)
                    {
                        var literal = new Literal();
                        literal.Text = "<br />";
                        controlCell.Controls.Add(literal);

                        spell = new OCSpell { ButtonType = Telerik.Web.UI.ButtonType.LinkButton };

                        if (spell.FindControl("SpellCheck") != null)
                        {
                            (spell.FindControl("SpellCheck") as HtmlAnchor).Attributes.Add("tabindex", "-1");
                        }

                        controlCell.Controls.Add(spell);
                        controlCell.VAlign = "top";
                    }

                    // Spanning three cells lets the value take the rest of its four-column row.
                    emptyCell.Attributes.Add("colspan", "3");
                    control = MetaControl.TextBox(ref emptyCell, isReadOnly, isRequired, Convert.IsDBNull(dataValue) ? "" : dataValue.ToString(), MetaConstants.LongTextRowSize, MetaConstants.LongTextCharacterSize, fieldId, type, Mqs.PrimaryKey, isEditRestricted);
                    if (spell != null)
                    {
                        // The spell checker can be pointed at the text box only after that text
                        // box has been created.
                        spell.ControlToCheck = control.ID;
                    }
                    CreateTextboxLimitControl(emptyCell, control, MetaConstants.LongTextCharacterSize);
                    break;
                }
                case MetaConstants.MetaType.HugeText:
                {
                    if (MetaConstants.HugeTextRowSize > 1 && !isReadOnly)
                    {
                        var literal = new Literal();
                        literal.Text = "<br />";
                        controlCell.Controls.Add(literal);

                        spell = new OCSpell { ButtonType = Telerik.Web.UI.ButtonType.LinkButton };
                        if (spell.FindControl("SpellCheck") != null)
                        {
                            HtmlAnchor htmlAnchor = (spell.FindControl("SpellCheck") as HtmlAnchor);
                            htmlAnchor.Attributes.Add("tabindex", "-1");
                        }

                        controlCell.Controls.Add(spell);
                        controlCell.VAlign = "top";
                    }

                    emptyCell.Attributes.Add("colspan", "3");
                    control = MetaControl.TextBox(ref emptyCell, isReadOnly, isRequired, Convert.IsDBNull(dataValue) ? "" : dataValue.ToString(), MetaConstants.HugeTextRowSize, MetaConstants.HugeTextCharacterSize, fieldId, type, Mqs.PrimaryKey, isEditRestricted);
                    if (spell != null)
                    {
                        spell.ControlToCheck = control.ID;
                    }
                    CreateTextboxLimitControl(emptyCell, control, MetaConstants.HugeTextCharacterSize);
                    emptyCell.ColSpan = 3;
                    break;
                }
                case MetaConstants.MetaType.LargeDropDown:
                case MetaConstants.MetaType.SmallDropDown:
                case MetaConstants.MetaType.ProductSubProductDropdown:
                case MetaConstants.MetaType.MultiSelectDropDown:
                {
                    // The lookUpId selects the option table. An empty sortOrder becomes "N", and
                    // an empty value selects "-1".
                    int lookupId = (int)ds.Tables[0].Rows[positionId]["lookUpId"];
                    string sortingFlag = Convert.IsDBNull(ds.Tables[0].Rows[positionId]["sortOrder"])
                                        ? "N"
                                        : (string)ds.Tables[0].Rows[positionId]["sortOrder"];

                    var isControlParent = IsControlParent(attributeId, ds);
                    control = MetaControl.DropDownList(ref emptyCell, isReadOnly, isRequired, newRequired, parentId, parentName,
                                          Convert.IsDBNull(dataValue) ? "-1" : dataValue.ToString(), ds.Tables[lookupId],
                                          "value", "id", leftName, fieldId, IsNew, sortingFlag, Mqs.PrimaryKey, isControlParent, Page.IsPostBack, isEditRestricted);

                    if (control != null)
                    {
                        RadComboBox combo = (RadComboBox)control;
                        // The client handler names must match functions that exist in the page's
                        // script.
                        combo.OnClientDropDownClosing = "OnClientDropDownClosing";
                        combo.OnClientSelectedIndexChanged = "OnClientSelectedIndexChanged";
                    }

                    // On the first load, a product/sub-product dropdown is rebound to the child
                    // items of its parent's current selection, and then its own value is selected.
                    if (type == MetaConstants.MetaType.ProductSubProductDropdown)
                    {
                        if (!IsPostBack)
                        {
                            int attribParentId = Constants.NotAvailable;
                            int attribParentValue = Constants.NotAvailable;
                            if (IsNew)
                            {
                                // For a new record, the parent's default option is used if exactly
                                // one option is marked default. Otherwise, when the parent is
                                // parent_account_id and a childMe query key is present,
                                // Mqs.PrimaryKey is used.
                                int dropdownDataTableId = Convert.ToInt32(ds.Tables[0].Select("id = " + parentId.ToString())[0]["lookupId"]);
                                DataRow[] foundRows = ds.Tables[dropdownDataTableId].Select("isDefault = 'True'");
                                if (foundRows.Length == 1)
                                {
                                    attribParentId = Convert.ToInt32(foundRows[0]["id"]);
                                }
                                else
                                {
                                    if (ds.Tables[0].Select("id = " + parentId.ToString())[0]["columnName"].ToString() == "parent_account_id" &&
                                        Request.QueryString["childMe"] != null)
                                    {
                                        attribParentId = Mqs.PrimaryKey;
                                    }
                                }
                            }
                            else
                            {
                                // For an existing record, the saved parent value and own value are
                                // read from table 1 columns named by their attribute ids, with
                                // NotAvailable used for DBNull.
                                attribParentId = Convert.IsDBNull(ds.Tables[1].Rows[0][parentId.ToString()]) ? Constants.NotAvailable : Convert.ToInt32(ds.Tables[1].Rows[0][parentId.ToString()]);
                                attribParentValue = OCConvert.ReplaceDBNull(ds.Tables[1].Rows[0][GetAttributeId(fieldId).ToString()], Constants.NotAvailable);
                            }
                            if (control != null)
                            {
                                SetAllChilddataSources((RadComboBox)control, attribParentId);
                                ((RadComboBox)control).SelectedValue = attribParentValue.ToString();
                            }
                        }
                    }

                    break;
                }
                case MetaConstants.MetaType.UserListNoOwnerReassigned:
                case MetaConstants.MetaType.UserList:
                {
                    int lookupId = (int)ds.Tables[0].Rows[positionId]["lookUpId"];
                    string sortingFlag = Convert.IsDBNull(ds.Tables[0].Rows[positionId]["sortOrder"])
                                        ? "N"
                                        : (string)ds.Tables[0].Rows[positionId]["sortOrder"];

                    var isControlParent = IsControlParent(attributeId, ds);
                    control = MetaControl.DropDownList(ref emptyCell, isReadOnly, isRequired, newRequired, parentId, parentName,
                                          Convert.IsDBNull(dataValue) ? "-1" : dataValue.ToString(), ds.Tables[lookupId],
                                          "value", "id", leftName, fieldId, IsNew, sortingFlag, Mqs.PrimaryKey, isControlParent, Page.IsPostBack, isEditRestricted);
                    // Client handlers are attached only when the factory returned a RadComboBox.
                    if (control != null && control.GetType().Name == "RadComboBox")
                    {
                        RadComboBox combo = (RadComboBox)control;
                        combo.OnClientDropDownClosing = "OnClientDropDownClosing";
                        combo.OnClientSelectedIndexChanged = "OnClientSelectedIndexChanged";
                    }

                    break;
                }
                case MetaConstants.MetaType.AccountList:
                {
                    int lookupId = (int)ds.Tables[0].Rows[positionId]["lookUpId"];
                    // To remove the actual account from parent account list in account edit screen
                    if (Mqs.Me == MetaConstants.MetaEntity.Account)
                    {
                        if (!(Mqs.PrimaryKey == Constants.NotAvailable))
                        {
                            for (int ii = 0; ii < ds.Tables[lookupId].Rows.Count; ii++)
                            {
                                if (Mqs.PrimaryKey == Convert.ToInt32(ds.Tables[lookupId].Rows[ii]["id"]))
                                {
                                    // This removes the row from the shared lookup table in
                                    // dataSet, so later reads of that table in the same request
                                    // also lack it. Only the first match is removed.
                                    ds.Tables[lookupId].Rows.RemoveAt(ii);
                                    break;
                                }
                            }
                        }
                    }
                    var isControlParent = IsControlParent(attributeId, ds);
                    // Account lists select "0", not "-1", when no value is stored, and they pass
                    // no sorting flag.
                    control = MetaControl.DropDownList(ref emptyCell, isReadOnly, isRequired, newRequired, parentId, parentName,
                                               Convert.IsDBNull(dataValue) ? "0" : dataValue.ToString(), ds.Tables[lookupId],
                                               "value", "id", leftName, fieldId, IsNew, "", Mqs.PrimaryKey, isControlParent, Page.IsPostBack, isEditRestricted);

                    if (control != null)
                    {
                        RadComboBox combo = (RadComboBox)control;
                        combo.OnClientDropDownClosing = "OnClientDropDownClosing";
                        combo.OnClientSelectedIndexChanged = "OnClientSelectedIndexChanged";
                        // When a child record is being created from a parent page, the item whose
                        // value equals Mqs.PrimaryKey is preselected and the combo is locked.
                        if (Request.QueryString["childMe"] != null && IsNew && !(Mqs.PrimaryKey == Constants.NotAvailable))
                        {
                            RadComboBoxItem item = combo.FindItemByValue(Mqs.PrimaryKey.ToString());
                            if (item != null)
                            {
                                combo.ClearSelection();
                                item.Selected = true;
                            }
                            combo.Enabled = false;
                        }
                    }
                    break;
                }
                case MetaConstants.MetaType.Bool:
                {
                    // A stored "1" or "true" in any case checks the box. DBNull and any other text
                    // leave it unchecked.
                    bool check = false;
                    if (!Convert.IsDBNull(dataValue))
                    {
                        string temp = dataValue.ToString();
                        check = (temp == "1" || temp.ToUpper() == "TRUE");
                    }
                    control = MetaControl.CheckBox(ref emptyCell, isReadOnly, check, fieldId, Mqs.PrimaryKey, isEditRestricted);
                    break;
                }
                case MetaConstants.MetaType.DateTime:
                {
                    DataRow[] givenAttributeRow = ds.Tables[0].Select(string.Format("id = {0}", attributeId));
                    string givenColumnName = givenAttributeRow[0]["columnName"].ToString();
                    DateTime selectedDateTime = Convert.IsDBNull(dataValue) ? DateTime.MinValue : (DateTime)dataValue;
                    // Only the created and modified timestamps are converted to the user's time
                    // zone. DateTime.MinValue stands for no date and is left unconverted.
                    if ((selectedDateTime != DateTime.MinValue) && (givenColumnName == "created_by_date_time" || givenColumnName == "modified_by_date_time"))
                    {
                        selectedDateTime = OCDateTime.ConvertToUserTz(selectedDateTime, null);
                    }
                    control = MetaControl.DateTime(ref emptyCell, isReadOnly, isRequired, selectedDateTime, false, fieldId, Mqs.PrimaryKey, isEditRestricted);
                    break;
                }
                case MetaConstants.MetaType.DateTimeObsolete:
                {
                    // Same as DateTime, but passes true as the flag, with no time zone conversion.
                    control = MetaControl.DateTime(ref emptyCell, isReadOnly, isRequired,
                        Convert.IsDBNull(dataValue) ? DateTime.MinValue : (DateTime)dataValue, true, fieldId, Mqs.PrimaryKey, isEditRestricted);
                    break;
                }
                case MetaConstants.MetaType.ShortEmail:
                {
                    control = MetaControl.Email(ref emptyCell, isReadOnly, isRequired, Convert.IsDBNull(dataValue) ? "" : dataValue.ToString(),
                                                MetaConstants.ShortTextRowSize,
                                                MetaConstants.TextCharacterSize, fieldId, Mqs, isEditRestricted);
                    break;
                }
                case MetaConstants.MetaType.HyperLink:
                {
                    control = MetaControl.Hyperlink(ref emptyCell, isReadOnly, isRequired, Convert.IsDBNull(dataValue) ? "" : dataValue.ToString(), MetaConstants.ShortTextRowSize,
                                                MetaConstants.TextCharacterSize, fieldId, Mqs.PrimaryKey, isEditRestricted);
                    break;
                }
                default:
                {
                    control = MetaControl.TextBox(ref emptyCell, isReadOnly, isRequired, Convert.IsDBNull(dataValue) ? "" : dataValue.ToString(), MetaConstants.ShortTextRowSize, MetaConstants.ShortTextMaximumCharacterSize, fieldId, type, Mqs.PrimaryKey, isEditRestricted);
                    break;
                }
            }
            // Runs after every attribute. Each run walks all metadata rows of the instance dataSet
            // and adds a setting for every parent attribute.
            CreatingAjaxSettings(dataSet);
        }

        private static string GetColumnName(int positionId, DataSet ds)
        {
            return (string)ds.Tables[0].Rows[positionId]["columnName"];
        }

        /// <summary>
        /// Returns true only when the IsNewRequired column reads exactly "True". An empty value or
        /// any other text gives false.
        /// </summary>
        private static bool IsNewRequired(int positionId, DataSet ds)
        {
            bool newRequired = false;
            if (ds.Tables[0].Rows[positionId]["IsNewRequired"].ToString() != string.Empty)
            {
                if (ds.Tables[0].Rows[positionId]["IsNewRequired"].ToString() == "True")
                {
                    newRequired = true;
                }
            }
            return newRequired;
        }

        private void GetParentInformation(int positionId, int attributeId, out int parentId, out string parentName)
        {
            parentName = string.Empty;
            // An empty, "-1" or "0" parentId means the attribute has no parent.
            if ((dataSet.Tables[0].Select("id = " + attributeId.ToString())[0]["parentId"].ToString() == string.Empty)
                || dataSet.Tables[0].Select("id = " + attributeId.ToString())[0]["parentId"].ToString() == "-1"
                || (dataSet.Tables[0].Select("id = " + attributeId.ToString())[0]["parentId"].ToString() == "0"))
            {
                parentId = 0;
            }
            else
            {
                // The parent's id is read from the attribute's metadata row, and its name from the
                // parent's own row found by id.
                parentId = Convert.ToInt32((dataSet.Tables[0].Rows[positionId]["parentId"]));
                parentName = dataSet.Tables[0].Select("id = " + parentId.ToString())[0]["name"].ToString();
            }
        }

        /// <summary>
        /// Returns a fresh cell. The caller adds it to the row.
        /// </summary>
        private static HtmlTableCell CreateEmptyValueTableCell(HtmlTableRow trow)
        {
            return new HtmlTableCell();
        }

        private HtmlTableCell CreateNameTableCell(bool isRequired, int positionId, DataSet ds, out string leftName)
        {
            var tcell = new HtmlTableCell();
            // The attribute name doubles as leftName, the caption handed to the dropdown and
            // lookup factories. View mode appends a colon, based on the instance IsReadOnly flag
            // rather than the method's argument.
            leftName = (string)ds.Tables[0].Rows[positionId]["name"];
            leftName = leftName + (IsReadOnly ? ":" : string.Empty);

            tcell.Controls.Add(LeftHandLabel(leftName, isRequired));
            return tcell;
        }

        private void CreateTextboxLimitControl(HtmlTableCell tcell, System.Web.UI.Control ctrl, int maxLength)
        {
            // The counter is added only when the factory returned a TextBox, so read-only
            // renderings get none.
            if (ctrl.GetType().Name != "TextBox")
            {
                return;
            }

            HtmlGenericControl span = new HtmlGenericControl("span");
            span.Attributes.Add("style", "width:" + Unit.Pixel(250));

            // A new TextBoxLimit is loaded for each text box and bound to it with the given
            // maximum length.
            limitLabel = (TextBoxLimit)LoadControl("~/UserControl/TextBoxLimit.ascx");
            span.Controls.Add(limitLabel);
            tcell.Controls.Add(span);


            limitLabel.MaxLength = maxLength;
            limitLabel.ControlToCheck = (TextBox)ctrl;
        }

        /// <summary>
        /// Each parent attribute's field control becomes an Ajax trigger that updates all of its
        /// child field controls behind LoadingPanel1. For example, field10 updates field11 and
        /// field12 when attributes 11 and 12 name 10 as their parent.
        /// </summary>
        private void CreatingAjaxSettings(DataSet dataSet)
        {
            AjaxSetting AjaxSetting;
            foreach (DataRow dr in dataSet.Tables[0].Rows)
            {
                if (IsControlParent(Convert.ToInt32(dr["id"]), dataSet))
                {
                    AjaxSetting = new AjaxSetting();
                    AjaxSetting.AjaxControlID = FieldPrefix + Convert.ToInt32(dr["id"]).ToString();
                    AjaxUpdatedControl ajaxUpdatedControl;
                    foreach (DataRow row in GetChildAttributes(Convert.ToInt32(dr["id"])))
                    {
                        ajaxUpdatedControl = new AjaxUpdatedControl();
                        ajaxUpdatedControl.ControlID = FieldPrefix + Convert.ToInt32(row["id"]).ToString();
                        ajaxUpdatedControl.LoadingPanelID = "LoadingPanel1";
                        AjaxSetting.UpdatedControls.Add(ajaxUpdatedControl);
                    }
                    ajaxManager.AjaxSettings.Add(AjaxSetting);
                }
            }
        }

        /// <summary>
        /// Resolves a page name in the general/Metabase folder through the resource path helper.
        /// </summary>
        public string GetUrl(string aspxPage)
        {
            return ocr.AppPath("general/Metabase/" + aspxPage);
        }

        private RadAjaxManager GetAjaxManager()
        {
            // Returns the control named ajaxManager if it is found. Otherwise it creates one and
            // adds it to the page.
            var ajaxManager = (RadAjaxManager)FindControl("ajaxManager");
            if (ajaxManager == null)
            {
                ajaxManager = new RadAjaxManager();
                ajaxManager.ID = "ajaxManager";
                Page.Controls.Add(ajaxManager);
            }
            return ajaxManager;
        }

        public void SetDataSourceToChildComboByItem(int attributeId, string selectedvalue)
        {
            // A NotAvailable selection leaves the children alone. selectedvalue must parse as an
            // int.
            if (Convert.ToInt32(selectedvalue) != Constants.NotAvailable)
            {
                DataRow[] row = GetChildAttributes(attributeId);
                RadComboBox comboBox;

                foreach (DataRow dr in row)
                {
                    // Children whose field control cannot be found are skipped.
                    comboBox = (RadComboBox)FindControl(FieldPrefix + Convert.ToInt32(dr["id"]).ToString());
                    if (comboBox != null)
                    {
                        SetAllChilddataSources(comboBox, Convert.ToInt32(selectedvalue));
                    }
                }
            }
        }

        /// <summary>
        /// Rebinds a child combo to the options linked to the given parent item. The blank item
        /// ("", "-1") is inserted only after DataBind, so the rebinding does not drop it.
        /// </summary>
        private void SetAllChilddataSources(RadComboBox comboBox, int parentItemId)
        {
            MetaDB metaDb = new MetaDB();
            DataSet ds = metaDb.GetChildTableFromAttributeId(GetAttributeId(comboBox.ID), parentItemId);
            comboBox.DataSource = ds.Tables[0];
            comboBox.DataTextField = "value";
            comboBox.DataValueField = "id";
            comboBox.ClearSelection();
            comboBox.DataBind();
            comboBox.Items.Insert(0, new RadComboBoxItem("", "-1"));
        }

        public DataRow[] GetChildAttributes(int parentAttributeId)
        {
            // Returns the metadata rows whose parentId equals the given attribute, that is, its
            // direct children.
            return dataSet.Tables[0].Select(string.Format("parentId = '{0}'", parentAttributeId));
        }

        private static int GetAttributeId(string id)
        {
            // Strips the field prefix, for example "field42" gives 42.
            return Convert.ToInt32(id.Replace(FieldPrefix, ""));
        }

        /// <summary>
        /// Scans every metadata row and returns true as soon as one names this attribute as its
        /// parent. Rows with an empty parentId are ignored.
        /// </summary>
        private bool IsControlParent(int attributeId, DataSet ds)
        {
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (dr["parentId"].ToString() != string.Empty && attributeId == Convert.ToInt32(dr["parentId"]))
                {
                    return true;
                }
            }
            return false;
        }

        private bool IsControlChild(int attributeId, DataSet ds)
        {
            // DBNull counts as 0, so only a positive parentId makes the attribute a child. A value
            // of -1 or 0 returns false.
            int parent = Convert.IsDBNull(GetParentId(ds, attributeId)) ? 0 : Convert.ToInt32(GetParentId(ds, attributeId));
            if (parent > 0)
            {
                return true;
            }
            return false;
        }

        private object GetParentId(DataSet ds, int attributeId)
        {
            return ds.Tables[0].Select("id = " + attributeId.ToString())[0]["parentId"];
        }

        /// <summary>
        /// Adds the text in txtAccountName as a new option to the dropdown named by hdnAttributeId.
        /// Account lists create an account, child lists insert an item linked to the parent's
        /// current selection, and plain lists insert a list item. A successful insert refreshes any
        /// children, appends and selects the new item, and in view mode saves the field and reloads
        /// the page.
        /// </summary>
        protected void btnAddNewItem_Click(object sender, EventArgs e)
        {
            int attrId = Convert.ToInt32(hdnAttributeId.Value);
            int insertedValue = Constants.NotAvailable;

            bool isFixed = Convert.ToBoolean(IsFixed(attrId));
            string oldText = string.Empty;
            string newText = string.Empty;

            RadComboBox comboBox = (RadComboBox)FindControl(FieldPrefix + attrId.ToString());
            int attrType = Convert.ToInt32(GetTypeByAttributeId(attrId));
            string type = "List";
            // The old text is captured for the change record, so the combo must have a selected
            // item at this point.
            oldText = comboBox.SelectedItem.Text.ToString();

            if (attrType == (int)MetaConstants.MetaType.AccountList)
            {
                MetaDB db = new MetaDB();
                insertedValue = db.AddNewAccount(txtAccountName.Text);
                type = "AccountList";

            }
            else
            {
                MetaAdminDB db = new MetaAdminDB();

                if (IsControlChild(attrId, dataSet))
                {
                    int parentId = (int)GetParentId(dataSet, attrId);
                    RadComboBox comboParent = (RadComboBox)FindControl(FieldPrefix + parentId.ToString());
                    type = "ParentChildList";
                    // With no parent selection, nothing is inserted. insertedValue stays
                    // NotAvailable and the rest of the handler is skipped.
                    if (Convert.ToInt32(comboParent.SelectedValue) != Constants.NotAvailable)
                    {
                        comboBox.Items.Clear();
                        if (comboBox != null)
                        {
                            // The child combo is rebound to the parent's options before the new
                            // item is appended to it.
                            SetAllChilddataSources(comboBox, Convert.ToInt32(comboParent.SelectedValue));
                            insertedValue = db.InsertListItem(attrId, txtAccountName.Text, "N");
                            int parentItemId = Convert.ToInt32(comboParent.SelectedValue);
                            db.InsertChildItem(attrId, parentItemId, insertedValue);
                        }
                    }
                }
                else
                {
                    insertedValue = db.InsertListItem(attrId, txtAccountName.Text, "N");
                    type = "List";
                }
            }

            if (insertedValue != Constants.NotAvailable)
            {

                // A new item in a parent dropdown becomes the selection that filters its children.
                if (IsControlParent(attrId, dataSet))
                {
                    SetDataSourceToChildComboByItem(attrId, insertedValue.ToString());
                }

                comboBox.Items.Insert(comboBox.Items.Count, new RadComboBoxItem(txtAccountName.Text, insertedValue.ToString()));
                comboBox.Items.FindItemByValue(insertedValue.ToString()).Selected = true;
                txtAccountName.Text = "";

                newText = comboBox.SelectedItem.Text.ToString();
                if (IsReadOnly)
                {
                    // In view mode the new choice is saved straight away with its old and new
                    // text. The redirect to the same URL then ends the request, and the page
                    // reloads showing the saved value.
                    UpdateSingleField(attrId, insertedValue, isFixed, type, oldText, newText);
                    Response.Redirect(Request.RawUrl);
                }
            }
        }

        private object GetParentSavedValueForReadOnly(int parentAttributeId)
        {
            // Reads the saved value from table 1's column named by the attribute id.
            return dataSet.Tables[1].Rows[0][parentAttributeId.ToString()];
        }



        private object GetTypeByAttributeId(int attrId)
        {
            // Looks up the attribute's metadata row by id. An unknown id makes the [0] index
            // throw.
            return dataSet.Tables[0].Select("id = " + attrId.ToString())[0]["type"];
        }

        private object IsFixed(int attrId)
        {
            return dataSet.Tables[0].Select("id = " + attrId.ToString())[0]["isFixed"];
        }

        /// <summary>
        /// The type string is mapped with GetMetaTypeFromName. The update time returned through the
        /// out parameter is discarded.
        /// </summary>
        private void UpdateSingleField(int attrId, int insertedValue, bool isFixed, string type, string oldText, string newText)
        {
            DateTime updatedDateTime;
            MetaDB db = new MetaDB();
            db.UpdateSingleField(
                SessionSettings.GroupId, Mqs.Me, SessionSettings.GroupId, Mqs.PrimaryKey, Convert.ToInt32(attrId),
                                insertedValue, MetaConstants.GetMetaTypeFromName(type), isFixed, SessionSettings.UserId, oldText, newText, out updatedDateTime);
        }

        /// <summary>
        /// Returns a literal made of the given number of non-breaking spaces, for example 2 gives
        /// "&amp;nbsp;&amp;nbsp;".
        /// </summary>
        private Literal EmptySpaces(int spaces)
        {
            var literal = new Literal();
            StringBuilder spaceBuilder = new StringBuilder();
            for (int i = 0; i < spaces; i++)
            {
                spaceBuilder.Append("&nbsp;");
            }
            literal.Text = spaceBuilder.ToString();
            return literal;
        }

        /// <summary>
        /// Builds the control ID that CaptureValues and GetAttributeId later parse, for example 42
        /// gives "field42".
        /// </summary>
        private string CreateFieldId(int id)
        {
            return FieldPrefix + id.ToString();
        }

        /// <summary>
        /// A required field's label gets the "required" class and a leading asterisk. InnerText
        /// encodes the text.
        /// </summary>
        private System.Web.UI.Control LeftHandLabel(string value, bool isRequired)
        {
            var lbl = new HtmlGenericControl("label") {InnerText = value};
            if (isRequired)
            {
                lbl.Attributes.Add("class", "required");
                lbl.InnerText = "*" + value;
            }
            return lbl;
        }

        protected override void OnInit(EventArgs e)
        {
            // The handlers are wired before base.OnInit raises Init, so Page_Init runs during this
            // same Init phase.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Hooks Load, Init and the add-item button's Click to their handlers. It is called once
        /// from OnInit.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            btnAddNewItem.Click += new EventHandler(btnAddNewItem_Click);
        }
    }

}
