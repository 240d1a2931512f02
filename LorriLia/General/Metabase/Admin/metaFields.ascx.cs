using LorriLia.CustomControl;
using System.Collections.Generic;

namespace LorriLia.General.Metabase.Admin
{
    using System;
    using System.Data;
    using System.IO;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using LorriLia.Component.Web.UI;
    using System.Text;
    using Telerik.Web.UI;

    /// <summary>
    ///		Summary description for MetaFields.
    /// </summary>
    public partial class MetaFields : System.Web.UI.UserControl
    {
        #region Event Handlers
        #region Grid Events
        ///-----------------------------------------------------------------------------
        /// Name :  grdFields_ItemDataBound
        /// 	grdFields Itemdatabound event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">Event Argument</param>>
        ///-----------------------------------------------------------------------------
        protected void grdFields_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                GridDataItem item = (GridDataItem)e.Item;

                if (item.OwnerTableView.ParentItem == null)
                {
                    int id = Convert.ToInt32(item.GetDataKeyValue("id"));

                    MetaFieldInfo objMetaFieldInfo = new MetaFieldInfo();
                    var udfFieldId = new List<int>
                    {
                        (int) OCConstants.ContactNoFieldIndex.udf1,
                        (int) OCConstants.ContactNoFieldIndex.udf2,
                        (int) OCConstants.ContactNoFieldIndex.otherudf3,
                        (int) OCConstants.ContactNoFieldIndex.otherudf4,
                        (int) OCConstants.ContactNoFieldIndex.otherudf5,
                        (int) OCConstants.ContactNoFieldIndex.otherudf6,
                        (int) OCConstants.ContactNoFieldIndex.otherudf7
                    };

                    if (udfFieldId.Contains(id))
                    {
                        if (objMetaFieldInfo.IsCustomEnabledForUdf(id, CurrentUser))
                        {
                            e.Item.Visible = false;
                        }
                        else
                        {
                            LinkButton lnkUdfBtnDelete = (LinkButton)e.Item.FindControl("lnkUdfDelete");
                            HyperLink lnkUdfBtnModify = (HyperLink)e.Item.FindControl("lnkUdfModify");

                            int confunctionid = (int)OCConstants.ContactFunctionId.Add;
                            lnkUdfBtnDelete.OnClientClick = "javascript:return confirm('Are you sure to remove custom field and its associated data.');";
                            lnkUdfBtnDelete.CommandName = "Delete";
                            lnkUdfBtnModify.NavigateUrl = "javascript:addUdfFieldsPopup('metaaddfields.aspx?list=all&section=info&fieldid=" + id + "&confunctionid=" + confunctionid + "&request=custom'," + 590 + "," + 500 + ")";
                        }
                    }
                }
            }
        }

        ///-----------------------------------------------------------------------------
        /// Name :  grdFields_ItemCommand
        /// 	grdFields_ItemCommand event.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e">Event Argument</param>
        ///-----------------------------------------------------------------------------
        protected void grdFields_ItemCommand(object source, GridCommandEventArgs e)
        {
            string sCommandName = e.CommandName;
            GridDataItem item = (GridDataItem)e.Item;

            if (item.OwnerTableView.ParentItem == null && sCommandName.Equals("Delete"))
            {
                int id = Convert.ToInt32(item.GetDataKeyValue("id"));

                MetaDbInfoBaseData objDbInfoBase = new MetaDbInfoBaseData();
                MetaFieldInfo objMetaFieldInfo = new MetaFieldInfo();

                objMetaFieldInfo.Id = id;
                objDbInfoBase.DeleteUdfMetaDetails(objMetaFieldInfo);

                string baseDir = Server.MapPath("~/") + EntityIcon.ContactDataImagesNewFilePath;

                DirectoryInfo d = new DirectoryInfo(baseDir);

                foreach (FileInfo fileInfo in d.GetFiles())
                {
                    string appStr = "_" + id + ".";

                    if (fileInfo.Name.Contains(appStr))
                    {
                        File.Delete(fileInfo.FullName);
                    }
                }

                grdFields.DataSource = objMetaFieldInfo.GetFieldDetails(CurrentUser);
                grdFields.DataBind();
            }
        }
        #endregion
        #endregion

        #region Methods

        #region Protected Methods
        #endregion

        #region Private Methods
        ///-----------------------------------------------------------------------------
        /// Name : GetIcon
        /// 	To Get image
        /// </summary>
        /// <param name="milestoneobj"></param>
        /// <returns>
        /// Image Path (String)
        /// </returns>
        ///-----------------------------------------------------------------------------
        protected string GetIcon(object milestoneobj)
        {
            bool milestone = Convert.ToBoolean(milestoneobj);
            string strimage;

            if (milestone)
            {
                strimage = WebConstants.global_asax.ImagePath + @"\general\24x24\" + "green-completed-mark.png";
            }
            else
            {
                strimage = WebConstants.global_asax.ImagePath + @"\general\24x24\" + "gray-completed-mark.png";
            }

            return strimage;
        }

        ///-----------------------------------------------------------------------------
        /// Name :  getGrdVisibility
        /// 	To get grid visibilty
        /// </summary>
        /// <param name="strMetaType"></param>
        /// <returns>
        /// True or False (bool)
        /// </returns>
        ///-----------------------------------------------------------------------------
        protected bool getGrdVisibility(object strMetaType)
        {
            bool grdVisibility;

            switch (Convert.ToString(strMetaType))
            {
                case "TEXT":
                    grdVisibility = true;
                    break;
                case "DROPDOWN":
                    grdVisibility = true;
                    break;
                case "CHECKBOX":
                    grdVisibility = false;
                    break;
                case "COMBO":
                    grdVisibility = true;
                    break;
                case "CHILDCOMBO":
                    grdVisibility = false;
                    break;
                case "RADIO":
                    grdVisibility = true;
                    break;
                case "LINK":
                    grdVisibility = false;
                    break;
                case "DATE":
                    grdVisibility = false;
                    break;
                case "HIDDEN":
                    grdVisibility = false;
                    break;
                case "TEXTAREA":
                    grdVisibility = true;
                    break;
                case "COMPONENT":
                    grdVisibility = false;
                    break;
                case "REQCAPTURE":
                    grdVisibility = false;
                    break;
                case "TOGGLE":
                    grdVisibility = false;
                    break;
                case "MONETARY":
                    grdVisibility = false;
                    break;
                case "STANDARD":
                    grdVisibility = false;
                    break;
                default:
                    grdVisibility = false;
                    break;
            }

            return grdVisibility;
        }

        ///-----------------------------------------------------------------------------
        /// Name :  getGrdVisibilityForChildCombo
        /// 	To get grid visibility for child combo
        /// </summary>
        /// <param name="strMetaType"></param>
        /// <returns>
        /// True or false
        /// </returns>
        ///-----------------------------------------------------------------------------
        protected bool getGrdVisibilityForChildCombo(object strMetaType)
        {
            bool grdVisibility;

            switch (Convert.ToString(strMetaType))
            {
                case "TEXT":
                    grdVisibility = false;
                    break;
                case "DROPDOWN":
                    grdVisibility = false;
                    break;
                case "CHECKBOX":
                    grdVisibility = false;
                    break;
                case "COMBO":
                    grdVisibility = true;
                    break;
                case "CHILDCOMBO":
                    grdVisibility = true;
                    break;
                case "RADIO":
                    grdVisibility = false;
                    break;
                case "LINK":
                    grdVisibility = false;
                    break;
                case "DATE":
                    grdVisibility = false;
                    break;
                case "HIDDEN":
                    grdVisibility = false;
                    break;
                case "TEXTAREA":
                    grdVisibility = false;
                    break;
                case "COMPONENT":
                    grdVisibility = false;
                    break;
                case "REQCAPTURE":
                    grdVisibility = false;
                    break;
                case "TOGGLE":
                    grdVisibility = false;
                    break;
                case "MONETARY":
                    grdVisibility = false;
                    break;
                case "STANDARD":
                    grdVisibility = false;
                    break;
                default:
                    grdVisibility = false;
                    break;
            }

            return grdVisibility;
        }
        #endregion

        #region Overriding Methods
        #region Overriding events
        ///-----------------------------------------------------------------------------
        /// Name : Page_Load
        /// 	Overriding Page_Load event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">Event Argument</param>
        ///-----------------------------------------------------------------------------
        private void Page_Load(object sender, EventArgs e)
        {
            try
            {
                //Security check starts
                if (Request.QueryString[WebConstants.Strings.strType] != null)
                {
                    SecAdmin objSecAdmin = new SecAdmin();

                    switch (Request.QueryString[WebConstants.Strings.strType])
                    {
                        case WebConstants.BarModule.module_contact:
                            if (objSecAdmin.CheckScreenPermission((int) OCConstants.LorriLiaKeys.COMPANY_CONTACTS_ADMINISTRATION_INFO_SCR) == false)
                            {
                                Server.Transfer(WebConstants.Bar.accDeniedErr);
                            }

                            break;

                        case WebConstants.BarModule.module_candidate:
                            if (objSecAdmin.CheckScreenPermission((int)OCConstants.LorriLiaKeys.COMPANY_CANDIDATE_ADMINISTRATION_INFO_SCR) == false)
                            {
                                Server.Transfer(WebConstants.Bar.accDeniedErr);
                            }

                            break;

                        case WebConstants.BarModule.module_hotlist:
                            if (objSecAdmin.CheckScreenPermission((int)OCConstants.LorriLiaKeys.ProprietaryHotlistsAdminInfo) == false)
                            {
                                Server.Transfer(WebConstants.Bar.accDeniedErr);
                            }

                            break;

                        case WebConstants.BarModule.module_activity:
                            if (objSecAdmin.CheckScreenPermission((int)OCConstants.LorriLiaKeys.ACTIVITIES_ADMINISTRATION_INFO_SCR) == false)
                            {
                                Server.Transfer(WebConstants.Bar.accDeniedErr);
                            }

                            break;

                        case WebConstants.BarModule.module_company:
                            if (objSecAdmin.CheckScreenPermission((int)OCConstants.LorriLiaKeys.COMPANY_ADMINISTRATION_INFO_SCR) == false)
                            {
                                Server.Transfer(WebConstants.Bar.accDeniedErr);
                            }

                            break;

                        case WebConstants.BarModule.module_opportunity:
                            if (objSecAdmin.CheckScreenPermission((int)OCConstants.LorriLiaKeys.COMPANY_WORKFLOW_ADMINISTRATION_INFO_SCR) == false)
                            {
                                Server.Transfer(WebConstants.Bar.accDeniedErr);
                            }

                            break;

                    }

                    if (objSecAdmin.GetRoleScrPermissionRestricted(Convert.ToInt32(Request.QueryString[WebConstants.Strings.strscrID])) == false)
                    {
                       Server.Transfer(WebConstants.Bar.accDeniedErr);
                    }
                }
                else
                {
                    Server.Transfer(WebConstants.Bar.accessErr);
                }
                //Security check end

                if (Request.QueryString[SessionProps.Request] != null)
                {
                    if (Request.QueryString[SessionProps.Request] == "add")
                    {
                        lblTitle.Text = "New Custom Fields";
                    }
                    else if (Request.QueryString[SessionProps.Request] == "edit")
                    {
                        lblTitle.Text = "Edit Custom Fields";
                    }
                }

                lblTitle.CssClass = "oc-header";
                hypAddUdf.Visible = false;

                MetaFieldInfo objMetaFieldInfo = new MetaFieldInfo();
                BodyCopy objBodyCopy = new BodyCopy();
                objBodyCopy.loadMessage(Request.PhysicalPath);

                ViewState[WebConstants.Strings.strType] = Request.QueryString[WebConstants.Strings.strType];
                ViewState[WebConstants.Strings.strscrID] = Request.QueryString["scrID"];

                if (Request.QueryString[WebConstants.Strings.strType] != null)
                {
                    DbConnection objDbConnection = OpenConnection();
                    MetaSectionInfo objMetaSectionInfo = new MetaSectionInfo();

                    StringBuilder strBuilder = new StringBuilder();
                    strBuilder.Append(" and ");

                    switch (Request.QueryString[WebConstants.Strings.strType])
                    {
                        case WebConstants.BarModule.module_contact:
                            lblTitle.Text = lblTitle.Text + " for Contacts ";
                            objMetaSectionInfo.Module = "5";
                            break;

                        case WebConstants.BarModule.module_candidate:
                            lblTitle.Text = lblTitle.Text + " for Candidates ";
                            objMetaSectionInfo.Module = "33";
                            break;

                        case WebConstants.BarModule.module_hotlist:
                            objMetaSectionInfo.Module = "36";
                            break;

                        case WebConstants.BarModule.module_company:
                            lblTitle.Text = lblTitle.Text + " for Companies ";
                            objMetaSectionInfo.Module = "1";
                            break;

                        case WebConstants.BarModule.module_opportunity:
                            lblTitle.Text = lblTitle.Text + " for Opportunities ";
                            objMetaSectionInfo.Module = "3";
                            strBuilder.Append(" s.sectionName <> 'Invoice' ");
                            break;

                        case WebConstants.BarModule.module_activity:
                            lblTitle.Text = lblTitle.Text + " for Activities ";
                            objMetaSectionInfo.Module = "6";
                            break;
                    }

                    if (strBuilder.Length > 5)
                    {
                        objMetaSectionInfo.WhereClause = strBuilder.ToString();
                    }
                    else
                    {
                        objMetaSectionInfo.WhereClause = string.Empty;
                        hypAddUdf.Visible = true;
                    }

                    DataSet dsSectionName = objMetaSectionInfo.GetSectionNames(CurrentUser);

                    SecAdmin objSecAdmin = new SecAdmin();
                    StringBuilder sbIds = new StringBuilder();
                    DataSet dsAddAccess = new DataSet();
                    DataSet dsEditAccess = new DataSet();

                    objSecAdmin.GetRoleScrPermissionAssociatedRolesRestricted(Convert.ToInt32(Request.QueryString[WebConstants.Strings.strscrID]),
                                                             ref dsAddAccess, ref dsEditAccess);

                    for (int i = 0; i < dsAddAccess.Tables[0].Rows.Count; i++)
                    {
                        sbIds.Append(dsAddAccess.Tables[0].Rows[i][0] + ";");
                    }

                    string strIds = sbIds.ToString();
                    strIds = strIds.Substring(0, strIds.LastIndexOf(";"));
                    string[] strAddRoleId = strIds.Split(';');

                    sbIds = new StringBuilder();

                    for (int i = 0; i < dsEditAccess.Tables[0].Rows.Count; i++)
                    {
                        sbIds.Append(dsEditAccess.Tables[0].Rows[i][0] + ";");
                    }

                    string strIds1 = sbIds.ToString();
                    strIds1 = strIds1.Substring(0, strIds1.LastIndexOf(";"));
                    string[] stredtRoleId = strIds1.Split(';');

                    dsSectionName.Tables[0].Columns.Add("strtype");
                    if (!dsSectionName.Tables[0].Columns.Contains("isRequired"))
                    {
                        dsSectionName.Tables[0].Columns.Add(new DataColumn("isRequired") { DefaultValue = "False" });
                    }
                    if (!dsSectionName.Tables[0].Columns.Contains("isPreferred"))
                    {
                        dsSectionName.Tables[0].Columns.Add(new DataColumn("isPreferred") { DefaultValue = "False" });
                    }
                    dsSectionName.Tables[0].Columns.Add("addRoleId");
                    dsSectionName.Tables[0].Columns.Add("editRoleId");
                    dsSectionName.Tables[0].Columns.Add("viewRoleId");
                    dsSectionName.Tables[0].Columns.Add("addRoles");
                    dsSectionName.Tables[0].Columns.Add("editRoles");

                    for (int i = 0; i < dsSectionName.Tables[0].Rows.Count; i++)
                    {
                        switch (Convert.ToString(dsSectionName.Tables[0].Rows[i]["typeId"]))
                        {
                            case "1":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "Text Box";
                                break;
                            case "2":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "Drop Down List";
                                break;
                            case "3":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "List";
                                break;
                            case "4":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "Combo Box";
                                break;
                            case "5":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "Child Combo Box";
                                break;
                            case "6":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "Radio Button";
                                break;
                            case "7":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "Link";
                                break;
                            case "8":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "Date";
                                break;
                            case "9":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "Hidden";
                                break;
                            case "10":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "Multiline TextBox";
                                break;
                            case "11":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "Component";
                                break;
                            case "12":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "Required Capture";
                                break;
                            case "13":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "Middle Name";
                                break;
                            case "14":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "Monetary";
                                break;
                            case "15":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "Category";
                                break;

                            default:
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "None";
                                break;

                        }

                        if (Convert.ToString(dsSectionName.Tables[0].Rows[i]["isRequired"]) == "False")
                        {
                            dsSectionName.Tables[0].Rows[i]["isRequired"] = "false";
                        }
                        else
                        {
                            dsSectionName.Tables[0].Rows[i]["isRequired"] = "true";
                        }

                        if (Convert.ToString(dsSectionName.Tables[0].Rows[i]["isPreferred"]) == "False")
                        {
                            dsSectionName.Tables[0].Rows[i]["isPreferred"] = "false";
                        }
                        else
                        {
                            dsSectionName.Tables[0].Rows[i]["isPreferred"] = "true";
                        }



                        for (int j = 0; j < strAddRoleId.Length; j++)
                        {
                            string value = String.Empty;
                            for (int k = 0; k < dsAddAccess.Tables[0].Rows.Count; k++)
                            {
                                if (dsAddAccess.Tables[0].Rows[k][0].ToString() == strAddRoleId[j])
                                {
                                    value = dsAddAccess.Tables[0].Rows[k][1].ToString();
                                }
                            }

                            dsSectionName.Tables[0].Rows[i]["addRoleId"] = strAddRoleId[j];
                            objMetaFieldInfo.Id = Convert.ToInt32(dsSectionName.Tables[0].Rows[i]["id"]);
                            objMetaFieldInfo.RoleId = Convert.ToInt32(strAddRoleId[j]);
                            MetaRolePermission objMetaRolePermission = objMetaFieldInfo.GetRolePermission(CurrentUser);

                            if (objMetaRolePermission.Add.Equals("False"))
                            {
                                dsSectionName.Tables[0].Rows[i]["addRoles"] = value + " : [ ] Add";
                            }
                            else
                            {
                                dsSectionName.Tables[0].Rows[i]["addRoles"] = value + " : [X] Add";
                            }

                        }

                        for (int j = 0; j < stredtRoleId.Length; j++)
                        {
                            string value = String.Empty;

                            for (int k = 0; k < dsEditAccess.Tables[0].Rows.Count; k++)
                            {
                                if (dsEditAccess.Tables[0].Rows[k][0].ToString() == stredtRoleId[j])
                                {
                                    value = dsEditAccess.Tables[0].Rows[k][1].ToString();
                                }
                            }

                            dsSectionName.Tables[0].Rows[i]["editRoleId"] = stredtRoleId[j];
                            objMetaFieldInfo.Id = Convert.ToInt32(dsSectionName.Tables[0].Rows[i]["id"]);
                            objMetaFieldInfo.RoleId = Convert.ToInt32(stredtRoleId[j]);
                            MetaRolePermission objMetaRolePermission = objMetaFieldInfo.GetRolePermission(CurrentUser);

                            int viewRoleId = Convert.ToInt32(objMetaRolePermission.View);
                            dsSectionName.Tables[0].Rows[i]["viewRoleId"] = viewRoleId;

                            if (objMetaRolePermission.Edit.Equals("False"))
                            {
                                dsSectionName.Tables[0].Rows[i]["editRoles"] = value + " : [ ] Edit";
                            }
                            else
                            {
                                dsSectionName.Tables[0].Rows[i]["editRoles"] = value + " : [X] Edit";
                            }
                        }

                        if (Convert.ToString(dsSectionName.Tables[0].Rows[i]["typeId"]) == ((int)OCConstants.MetaFieldType.MetaTypeComponent).ToString())
                        {
                            DbInfo objDbInfo = new DbInfo();
                            DataSet dsComponetTable = objDbInfo.GetComponetTables(Convert.ToInt32(dsSectionName.Tables[0].Rows[i]["sectionId"]), objDbConnection);
                            SecUser sectionSecUser = new SecUser(dsComponetTable.Tables[0].Rows[0]["tableName"].ToString(), CurrentUser);
                            string moduleId = Convert.ToString(sectionSecUser.ModuleId);
                            string moduleName = Convert.ToString(sectionSecUser.EntityName);
                            string entityType;

                            switch (moduleId) 
                            {
                                case "1":
                                    entityType = "Companies";
                                    break;
                                case "2":
                                    entityType = "Entitlements";
                                    break;
                                case "3":
                                    entityType = "Opportunities";
                                    break;
                                case "5":
                                    entityType = "Contacts";
                                    break;
                                case "6":
                                    entityType = "Activities";
                                    break;
                                case "7":
                                    entityType = "Issues";
                                    break;
                                case "9":
                                    entityType = "Services";
                                    break;
                                case "10":
                                    entityType = "Products";
                                    break;
                                case "11":
                                    entityType = "Schedules";
                                    break;
#if COMPILE_ENT
                                case "18":
                                    entityType = "Accounts";
                                    break;
#endif

                                case "26":
                                    entityType = "WorkPlan";
                                    break;
                                case "33":
                                    entityType = "Candidates";
                                    break;
                                case "36":
                                    entityType = "Hotlists";
                                    break;
                                default:
                                    entityType = moduleName;
                                    break;
                            }

                            dsSectionName.Tables[0].Rows[i]["strtype"] = "Component: " + entityType;
                        }
                    }

                    if (!IsPostBack)
                    {
                        grdFields.DataSource = dsSectionName;

                        grdFields.DataBind();
                    }

                    free.Info = OCResourceUtil.GetOCResourceValue("InformationGuardFieldAssignmentVistDefaultEdit", "AdminUI");
                    free.ApplyVisibility();
                    free.GuardName = FeatureGuardConstants.FeatureComponent.guard_vist_address_save;

                    OCCommonUtil.CheckForCustomFont(lblTitle);

                    if (grdFields.Items.Count == 0)
                    {
                        tdWarning.Visible = false;
                        tdNoFields.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.LogExceptionEvent(ex);
                Notification.PostError(CurrentUser, ex, Request.Path);
            }
        }

        ///-----------------------------------------------------------------------------
        /// Name : OnInit
        /// Initializing page
        /// </summary>
        /// <param name="e">Event Argument</param>		
        ///-----------------------------------------------------------------------------
        protected override void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            Load += new EventHandler(this.Page_Load);
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>		
        private void InitializeComponent()
        {
            btnCont.Click += new EventHandler(btnCont_Click);
            btnBack.Click += new EventHandler(btnBack_Click);
            hypAddUdf.Click += new EventHandler(hypAddUdf_Click);
            radFixedFieldsWindow.OnClientClose = "OnClientClose";
            radCustomFieldsWindow.OnClientClose = "OnClientClose";
            this.grdFields.ItemCommand += new GridCommandEventHandler(this.grdFields_ItemCommand);
            this.grdFields.ItemDataBound += new GridItemEventHandler(this.grdFields_ItemDataBound);
        }
        #endregion

        /// <summary>
        ///		Handler for Continue button click
        /// </summary>		
        private void btnCont_Click(object sender, EventArgs e)
        {
            try
            {
                MetaFieldInfo objMetaFieldInfo = new MetaFieldInfo();
                objMetaFieldInfo.Module = GetModuleId(Convert.ToString(ViewState[WebConstants.Strings.strType]));

                if (ViewState[WebConstants.Strings.strscrID] != null)
                {
                    objMetaFieldInfo.GenericValue = Convert.ToInt32(ViewState[WebConstants.Strings.strscrID]);
                }

                StringBuilder strMetaFieldsXml = new StringBuilder();
                string strItemValue = string.Empty;
                DbConnection objDbConnection = OpenConnection();

                foreach (GridItem item in grdFields.Items)
                {
                    if (item.OwnerTableView.ParentItem == null)
                    {
                        MetaFixedFieldInfo objMetaFixedFieldInfo = new MetaFixedFieldInfo();
                        MetaBaseData objMetaBaseData = new MetaBaseData();
                        StringBuilder strRolePermissionXml = new StringBuilder();

                        GridDataItem dataItem = (GridDataItem)item;
                        int id = Convert.ToInt32(dataItem.GetDataKeyValue("id"));
                        int typeId = Convert.ToInt32(dataItem.GetDataKeyValue("typeId"));

                        string strIsRequired = Convert.ToString(dataItem.GetDataKeyValue("isRequired"));
                        string strIsPreffered = Convert.ToString(dataItem.GetDataKeyValue("isPreferred"));

                        if (typeId == ((int)OCConstants.MetaFieldType.MetaTypeComponent))
                        {
                            DbInfo objDbInfo = new DbInfo();
                            DataSet dsComponetTable = objDbInfo.GetComponetTables(Convert.ToInt32(dataItem.GetDataKeyValue("sectionId")), objDbConnection);
                            SecUser sectionSecUser = new SecUser(dsComponetTable.Tables[0].Rows[0]["tableName"].ToString(), CurrentUser);
                            objMetaFixedFieldInfo.TabId = sectionSecUser.TabId;
                        }

                        strRolePermissionXml.Append(WebConstants.NewXmlConfigurationString.XmlVersion);

                        switch (Convert.ToString(ViewState[WebConstants.Strings.strType]))
                        {
                            case WebConstants.BarModule.module_contact:
                                objMetaFixedFieldInfo.ModuleId = (int)OCConstants.LorriLiaKeys.contactFieldConfigFuncId;
                                objMetaBaseData.GetAdminMetaDetails(objDbConnection, id, ref strRolePermissionXml, OCConstants.sysUDF.UDFID_CONTACTADMIN);
                                break;

                            case WebConstants.BarModule.module_candidate:
                                objMetaFixedFieldInfo.ModuleId = (int)OCConstants.LorriLiaKeys.candidateFieldConfigFuncId;
                                objMetaBaseData.GetAdminMetaDetails(objDbConnection, id, ref strRolePermissionXml, OCConstants.sysUDF.UDFID_CONTACTADMIN, false);
                                break;

                            case WebConstants.BarModule.module_hotlist:
                                objMetaFixedFieldInfo.ModuleId = (int)OCConstants.LorriLiaKeys.HotlistFieldConfigFuncId;
                                objMetaBaseData.GetAdminMetaDetails(objDbConnection, id, ref strRolePermissionXml, OCConstants.sysUDF.UDFID_CONTACTADMIN, true, WebConstants.BarModule.module_hotlist);
                                break;

                            case WebConstants.BarModule.module_company:
                                objMetaFixedFieldInfo.ModuleId = (int)OCConstants.LorriLiaKeys.CompanyFieldConfigFuncId;
                                objMetaBaseData.GetAdminMetaDetails(objDbConnection, id, ref strRolePermissionXml, OCConstants.sysUDF.UDFID_COMPANYADMIN);
                                break;

                            case WebConstants.BarModule.module_opportunity:
                                objMetaFixedFieldInfo.ModuleId = (int)OCConstants.LorriLiaKeys.OpportunityFieldConfigFuncId;
                                objMetaBaseData.GetAdminMetaDetails(objDbConnection, id, ref strRolePermissionXml, OCConstants.sysUDF.UDFID_OPPORTUNITYADMIN);
                                break;

                            case WebConstants.BarModule.module_activity:
                                objMetaFixedFieldInfo.ModuleId = (int)OCConstants.LorriLiaKeys.ActivityFieldConfigFuncId;
                                objMetaBaseData.GetAdminMetaDetails(objDbConnection, id, ref strRolePermissionXml, OCConstants.sysUDF.UDFID_ACTIVITYADMIN);
                                break;
                        }

                        objMetaFixedFieldInfo.SectionDisplayFlag = true;
                        objMetaFixedFieldInfo.Required = string.Equals(strIsRequired, "true", StringComparison.OrdinalIgnoreCase);
                        objMetaFixedFieldInfo.Preferred = string.Equals(strIsPreffered, "true", StringComparison.OrdinalIgnoreCase);
                        objMetaFixedFieldInfo.RolePermissionXml = strRolePermissionXml.ToString();

                        strMetaFieldsXml.Append(objMetaFixedFieldInfo.Xml);
                    }
                }

                MetaFieldInfoBaseData objMetaFieldInfoBaseData = new MetaFieldInfoBaseData();
                objMetaFieldInfoBaseData.Update(objMetaFieldInfo, strMetaFieldsXml.ToString());

                free.Info = OCResourceUtil.GetOCResourceValue("InformationGuardFieldAssignmentVistDefaultSave", "AdminUI");
                free.ApplyVisibility();
                free.GuardName = FeatureGuardConstants.FeatureComponent.guard_vist_address_save;

                // refresh grid after update
                if (ViewState[WebConstants.Strings.strType] != null)
                {
                    SecAdmin objSecAdmin = new SecAdmin();
                    StringBuilder strBuilder = new StringBuilder();
                    strBuilder.Append(" and ");

                    switch (Request.QueryString[WebConstants.Strings.strType])
                    {
                        case WebConstants.BarModule.module_contact:
                            objMetaFieldInfo.Module = "5";
                            break;

                        case WebConstants.BarModule.module_candidate:
                            objMetaFieldInfo.Module = "33";
                            break;

                        case WebConstants.BarModule.module_hotlist:
                            objMetaFieldInfo.Module = "36";
                            break;

                        case WebConstants.BarModule.module_company:
                            objMetaFieldInfo.Module = "1";
                            break;

                        case WebConstants.BarModule.module_opportunity:
                            objMetaFieldInfo.Module = "3";
                            strBuilder.Append(" s.sectionName <> 'Invoice' ");
                            break;

                        case WebConstants.BarModule.module_activity:
                            objMetaFieldInfo.Module = "6";
                            break;
                    }

                    if (strBuilder.Length > 5)
                    {
                        objMetaFieldInfo.WhereClause = strBuilder.ToString();
                    }
                    else
                    {
                        objMetaFieldInfo.WhereClause = string.Empty;
                        hypAddUdf.Visible = true;
                    }

                    DataSet dsSectionName = objMetaFieldInfo.GetFieldDetails(CurrentUser);
                    SecUser objSecUser = new SecUser(CurrentUser);

                    DataSet dsAddAccess = new DataSet();
                    DataSet dsEditAccess = new DataSet();

                    StringBuilder sbIds = new StringBuilder();

                    objSecAdmin.GetRoleScrPermissionAssociatedRolesRestricted(Convert.ToInt32(Request.QueryString[WebConstants.Strings.strscrID]),
                                                             ref dsAddAccess, ref dsEditAccess);

                    for (int i = 0; i < dsAddAccess.Tables[0].Rows.Count; i++)
                    {
                        sbIds.Append(dsAddAccess.Tables[0].Rows[i][0] + ";");
                    }

                    string strIds = sbIds.ToString();
                    strIds = strIds.Substring(0, strIds.LastIndexOf(";"));
                    string[] strAddRoleId = strIds.Split(';');

                    sbIds = new StringBuilder();

                    for (int i = 0; i < dsEditAccess.Tables[0].Rows.Count; i++)
                    {
                        sbIds.Append(dsEditAccess.Tables[0].Rows[i][0] + ";");
                    }

                    string strIds1 = sbIds.ToString();
                    strIds1 = strIds1.Substring(0, strIds1.LastIndexOf(";"));
                    string[] stredtRoleId = strIds1.Split(';');

                    dsSectionName.Tables[0].Columns.Add("strtype");
                    if (!dsSectionName.Tables[0].Columns.Contains("isRequired"))
                    {
                        dsSectionName.Tables[0].Columns.Add(new DataColumn("isRequired") { DefaultValue = "False" });
                    }
                    if (!dsSectionName.Tables[0].Columns.Contains("isPreferred"))
                    {
                        dsSectionName.Tables[0].Columns.Add(new DataColumn("isPreferred") { DefaultValue = "False" });
                    }
                    dsSectionName.Tables[0].Columns.Add("addRoleId");
                    dsSectionName.Tables[0].Columns.Add("editRoleId");
                    dsSectionName.Tables[0].Columns.Add("viewRoleId");
                    dsSectionName.Tables[0].Columns.Add("addRoles");
                    dsSectionName.Tables[0].Columns.Add("editRoles");
                    dsSectionName.Tables[0].Columns.Add("lstStatus");

                    for (int i = 0; i < dsSectionName.Tables[0].Rows.Count; i++)
                    {
                        switch (dsSectionName.Tables[0].Rows[i]["typeId"].ToString())
                        {
                            case "1":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "Text Box";
                                break;
                            case "2":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "Drop Down List";
                                break;
                            case "3":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "List";
                                break;
                            case "4":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "Combo Box";
                                break;
                            case "5":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "Child Combo Box";
                                break;
                            case "6":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "Radio Button";
                                break;
                            case "7":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "Link";
                                break;
                            case "8":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "Date";
                                break;
                            case "9":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "Hidden";
                                break;
                            case "10":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "Multiline TextBox";
                                break;
                            case "11":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "Component";
                                break;
                            case "12":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "Required Capture";
                                break;
                            case "13":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "Middle Name";
                                break;
                            case "14":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "Monetary";
                                break;
                            case "15":
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "Category";
                                break;

                            default:
                                dsSectionName.Tables[0].Rows[i]["strtype"] = "None";
                                break;

                        }

                        if (Convert.ToString(dsSectionName.Tables[0].Rows[i]["isRequired"]) == "False")
                        {
                            dsSectionName.Tables[0].Rows[i]["isRequired"] = "false";
                        }
                        else
                        {
                            dsSectionName.Tables[0].Rows[i]["isRequired"] = "true";
                        }

                        if (Convert.ToString(dsSectionName.Tables[0].Rows[i]["isPreferred"]) == "False")
                        {
                            dsSectionName.Tables[0].Rows[i]["isPreferred"] = "false";
                        }
                        else
                        {
                            dsSectionName.Tables[0].Rows[i]["isPreferred"] = "true";
                        }



                        for (int j = 0; j < strAddRoleId.Length; j++)
                        {
                            string value = String.Empty;

                            for (int k = 0; k < dsAddAccess.Tables[0].Rows.Count; k++)
                            {
                                if (dsAddAccess.Tables[0].Rows[k][0].ToString() == strAddRoleId[j])
                                {
                                    value = dsAddAccess.Tables[0].Rows[k][1].ToString();
                                }
                            }

                            dsSectionName.Tables[0].Rows[i]["addRoleId"] = strAddRoleId[j];

                            objMetaFieldInfo.Id = Convert.ToInt32(dsSectionName.Tables[0].Rows[i]["id"]);
                            objMetaFieldInfo.RoleId = Convert.ToInt32(strAddRoleId[j]);
                            MetaRolePermission objMetaRolePermission = objMetaFieldInfo.GetRolePermission(CurrentUser);

                            if (objMetaRolePermission.Add.Equals("False"))
                            {
                                dsSectionName.Tables[0].Rows[i]["addRoles"] = value + " : [ ] Add";
                            }
                            else
                            {
                                dsSectionName.Tables[0].Rows[i]["addRoles"] = value + " : [X] Add";
                            }

                        }

                        for (int j = 0; j < stredtRoleId.Length; j++)
                        {
                            string value = String.Empty;

                            for (int k = 0; k < dsEditAccess.Tables[0].Rows.Count; k++)
                            {
                                if (dsEditAccess.Tables[0].Rows[k][0].ToString() == stredtRoleId[j])
                                {
                                    value = dsEditAccess.Tables[0].Rows[k][1].ToString();
                                }
                            }

                            dsSectionName.Tables[0].Rows[i]["editRoleId"] = stredtRoleId[j];

                            objMetaFieldInfo.Id = Convert.ToInt32(dsSectionName.Tables[0].Rows[i]["id"]);
                            objMetaFieldInfo.RoleId = Convert.ToInt32(stredtRoleId[j]);
                            MetaRolePermission objMetaRolePermission = objMetaFieldInfo.GetRolePermission(CurrentUser);

                            int viewRoleId = Convert.ToInt32(objMetaRolePermission.View);
                            dsSectionName.Tables[0].Rows[i]["viewRoleId"] = viewRoleId;

                            if (objMetaRolePermission.Edit.Equals("False"))
                            {
                                dsSectionName.Tables[0].Rows[i]["editRoles"] = value + " : [ ] Edit";
                            }
                            else
                            {
                                dsSectionName.Tables[0].Rows[i]["editRoles"] = value + " : [X] Edit";
                            }
                        }

                        dsSectionName.Tables[0].Rows[i]["lstStatus"] = objSecUser.GetListStatus(Convert.ToInt32(dsSectionName.Tables[0].Rows[i]["typeId"]));

                        if (Convert.ToString(dsSectionName.Tables[0].Rows[i]["typeId"]) == ((int)OCConstants.MetaFieldType.MetaTypeComponent).ToString())
                        {
                            DbInfo objDbInfo = new DbInfo();
                            DataSet dsComponetTable = objDbInfo.GetComponetTables(Convert.ToInt32(dsSectionName.Tables[0].Rows[i]["sectionId"]), objDbConnection);
                            SecUser sectionSecUser = new SecUser(dsComponetTable.Tables[0].Rows[0]["tableName"].ToString(), CurrentUser);
                            string moduleId = Convert.ToString(sectionSecUser.ModuleId);
                            string moduleName = Convert.ToString(sectionSecUser.EntityName);
                            string entityType;

                            switch (moduleId)
                            {
                                case "1":
                                    entityType = "Companies";
                                    break;
                                case "2":
                                    entityType = "Entitlements";
                                    break;
                                case "3":
                                    entityType = "Opportunities";
                                    break;
                                case "5":
                                    entityType = "Contacts";
                                    break;
                                case "6":
                                    entityType = "Activities";
                                    break;
                                case "7":
                                    entityType = "Issues";
                                    break;
                                case "9":
                                    entityType = "Services";
                                    break;
                                case "10":
                                    entityType = "Products";
                                    break;
                                case "11":
                                    entityType = "Schedules";
                                    break;
#if COMPILE_ENT
                                case "18":
                                    entityType = "Accounts";
                                    break;
#endif

                                case "26":
                                    entityType = "WorkPlan";
                                    break;
                                case "33":
                                    entityType = "Candidates";
                                    break;
                                case "36":
                                    entityType = "Hotlists";
                                    break;
                                default:
                                    entityType = moduleName;
                                    break;
                            }

                            dsSectionName.Tables[0].Rows[i]["strtype"] = "Component: " + entityType;
                        }
                    }

                    grdFields.DataSource = dsSectionName;
                    grdFields.DataBind();
                }
            }
            catch (Exception ex)
            {
                LogManager.LogExceptionEvent(ex);
                Notification.PostError(CurrentUser, ex, Request.Path);
            }
        }
        #endregion

        private int GetModuleId(string type)
        {
            int mdlId;

            switch (type)
            {
                case "Contact":
                    mdlId = (int)OCConstants.LorriLiaKeys.contactFieldConfigFuncId;
                    break;
                case "Candidate":
                    mdlId = (int)OCConstants.LorriLiaKeys.candidateFieldConfigFuncId;
                    break;
                case "Hotlist":
                    mdlId = (int)OCConstants.LorriLiaKeys.HotlistFieldConfigFuncId;
                    break;
                case "Company":
                    mdlId = (int)OCConstants.LorriLiaKeys.CompanyFieldConfigFuncId;
                    break;
                case "Opportunity":
                    mdlId = (int)OCConstants.LorriLiaKeys.OpportunityFieldConfigFuncId;
                    break;
                case "Activity":
                    mdlId = (int)OCConstants.LorriLiaKeys.ActivityFieldConfigFuncId;
                    break;
                default:
                    throw (new BarAppException("Module Not Found", 20111));
            }

            return mdlId;
        }
        #endregion
    }
}
