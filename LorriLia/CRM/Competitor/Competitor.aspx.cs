/*
 * Shows one competitor record read-only, with related child items, tags, an activity stream, a
 * star marker and record navigation. Page_Init runs on every request and rebuilds the query-string
 * wrapper mqs, the owner rows in dv and the next/previous ids, so the later handlers can rely on
 * them. Page_Load reads row 0 of dv to get the user's read, write, delete and append rights, then
 * hides buttons and switches off editing to match. Page_PreRender fills in the toolbar popup
 * addresses. The click handlers redirect to the edit page, the list page or a neighbouring record;
 * delete removes the record and its attachments first.
 */
using System;
using System.Data;
using System.Web.UI.HtmlControls;
using BusinessConstants = LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Security;
using LorriLia.General;
using LorriLia.General.Metabase;
using LorriLia.Utils;
using Component = LorriLia.Component.Web.UI;
using UserControl = LorriLia.UserControl;
using System.Web.Services;
using Telerik.Web.UI;

namespace LorriLia.CRM.Competitor
{
    public class Competitor : OCPage
    {
        /// <summary>
        /// Help page address, set in Page_Load and passed to SetFramework for the page header.
        /// </summary>
        protected string helpurl = string.Empty;

        LorriLia.BusinessLayer.Security.SecurityObject sob = null;

        protected StarInfo StarInfo;
        protected StarFavourite starForDetails;
        protected LorriLia.Utils.OCResources ocr;

        /// <summary>
        /// Wraps the record being shown, built from this page's request in Page_Init; every later
        /// handler takes the entity (Me), ExternalId and PrimaryKey from it.
        /// </summary>
        MetaQueryString mqs = null;
        MetaQueryString mqsAccount=null;

        /// <summary>
        /// View mode taken from the show query value, "summary" when absent; Page_Init uses it to
        /// hide the children table or the widget table.
        /// </summary>
        private String show = String.Empty;

        protected ActivitiesStream activityStream;

        protected UserControl.ToolTip toolTipTag;
        
        protected LorriLia.General.Metabase.Widgets main;
        protected LorriLia.General.Metabase.Children children;
        protected UserControl.ChoiceBar tagLinks;
        protected Menus menuup;
        protected UserControl.Notify notifyMsg;
        
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected Component.Web.UI.OCScriptManager ScriptManager1;
        protected Component.Web.UI.OCScriptBlock RadScriptBlock1;
        protected Telerik.Web.UI.RadButton btnBack;
        protected System.Web.UI.WebControls.Literal lblName;
        protected Component.Web.UI.OCToolBar toolsToolBar;
        protected Component.Web.UI.OcButton btnRefresh;
        protected Component.Web.UI.OcButton btnPrevious;
        protected Component.Web.UI.OcButton btnNext;
        protected HtmlGenericControl tblWidget;
        protected Component.Web.UI.OcButton btnEdit;
        protected Component.Web.UI.OcButton btnDelete;
        /// <summary>
        /// Owner rows for the record; Page_Load reads ownerId and id from row 0 to compute
        /// permissions, so at least one row must come back.
        /// </summary>
        private System.Data.DataView dv = null;
        protected LorriLia.Component.Web.UI.OCAjaxLoadingPanel LoadingPanel1;
        protected Component.Web.UI.OCAjaxLoadingPanel LoadingPanel2;
        protected Component.Web.UI.OcButton btnEdit1;
        protected Component.Web.UI.OcButton btnDelete1;
        protected HtmlGenericControl tblChildren;
        protected System.Web.UI.WebControls.HyperLink hypTags;
        protected System.Web.UI.WebControls.Panel cellTagValues;

        /// <summary>
        /// -1 means there is no neighbouring record; both values are filled by GetNextPreviousId in
        /// Page_Init.
        /// </summary>
        int next = -1;
        int previous = -1;

        System.Data.DataSet dsMetaAll = new DataSet();
        protected LorriLia.Component.Web.UI.OCWindow RadNew;
        protected LorriLia.Component.Web.UI.OCWindow RadNoteNew;
        /// <summary>
        /// Init runs on postbacks too, so mqs, dv and the neighbour ids exist before Load and the
        /// click handlers read them; only the URL security check is limited to the first request.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            base.BusyBoxActivate = false;
            if (!IsPostBack)
            {
                SecurityObjectDB sdb = new SecurityObjectDB();
                // The eid query value is converted with Convert.ToInt32, so a missing value
                // becomes 0 and a non-numeric one throws.
                sdb.CheckUrlSecurity(BusinessConstants.ObjectType.COMPETITOR, SessionSettings.GetConfigureInfo(), Convert.ToInt32(Request.QueryString["eid"]), LorriLia.Utils.Constants.NotAvailable, false);
            }       
            ocr = new LorriLia.Utils.OCResources();

            show = string.IsNullOrEmpty(Request.QueryString["show"]) ? "summary" : Request.QueryString["show"];

            mqs = new MetaQueryString(this, SessionSettings.GroupId);
            mqsAccount = new MetaQueryString(MetaConstants.MetaEntity.CrmAccount, SessionSettings.GroupId);
			// The widget block is fixed to read-only here; inline editing is switched off
			// separately in Page_Load when write permission is missing.
			main.Mqs = mqs;
        	main.IsReadOnly = true;
            MetaDB metaDB = new MetaDB();
            // Owner info is looked up by entity, external id and primary key; Page_Load needs it
            // for the permission check.
            dv = metaDB.GetMetaOwnerInfo(mqs.Me, mqs.ExternalId, mqs.PrimaryKey);

            btnDelete.SetConfirmAlert("Delete this Competitor?");
            btnDelete1.SetConfirmAlert("Delete this Competitor?");
            children.Mqs = mqs;
            tagLinks.Mqs = mqs;
			children.FormName = "crmForm";
			children.ApplicationId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.CRM_COMPETITOR;
            // The children control is told which object type owns it, which is derived from the
            // entity in the query string.
            children.ParentObject = MetaConstants.GetObjectTypeFromEntity(mqs.Me);

			// Page_Load reads back the text of menu item 2 as the framework title, so both places
			// must use the same index.
			menuup.Show(2);
			menuup.Select(2);

            // Both ids are passed by ref and stay -1 when no neighbour exists in that direction.
            MetaDataSet.GetNextPreviousId(mqs, ref next, ref previous);

            // A button is enabled only when its neighbour id was found, for example next=42 and
            // previous=-1 enables Next only.
            btnNext.Enabled = (next != -1);
            btnPrevious.Enabled = (previous != -1);

            // Trace: show=summary hides the children; show=all shows both blocks; any other value,
            // such as "children", keeps the children and hides the widget table.
            if (show == "summary")
            {
                children.Visible = false;
                tblChildren.Visible = false;
            }
            if (show != "summary" && show != "all")
            {
                tblWidget.Visible = false;
            }

            dsMetaAll = new MetaDB().GetMetaInfo(mqs.Me, SessionSettings.GroupId, mqs.PrimaryKey);

            SetToolTips();
        }

        private void SetToolTips()
        {
            this.toolTipTag.SetInformation("What are Tags?", "<ul>\r\n"
                                                                + "<li>Categorize information in an organization using tags.</li>\r\n"
                                                                + "<li>LorriLia supports the tag hierarchy of two levels.</li>\r\n"
                                                                + "<li>Eg:</br>\r\nTop level tags - Modules.</br>\r\nBottom level tags - CRM, Timesheet, Issue Tracker.\r\n</li>\r\n"
                                                                + "</ul>");
        }

        [WebMethod]
        public static string UpdateMetaField(string value)
        {
            return MetaControl.UpdateMetaField(MetaConstants.MetaEntity.Compititor, value);
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            // The print item must exist with the value "btnPrinter"; its link runs a client-side
            // popup that opens the print page with the current query string attached.
            RadToolBarButton btnPrint = (RadToolBarButton)this.toolsToolBar.FindItemByValue("btnPrinter");
            btnPrint.NavigateUrl = string.Format("javascript:displayPrintPopup('{0}')", mqs.ToString(ocr.AppPath("crm/CRMPrint.aspx")));

            Util.RenderTags(hypTags, cellTagValues, mqs);
            // The child object types are loaded once here and reused to show the toolbar buttons,
            // for the tag links, and to disable tags when the list is empty.
            children.ObjectTypes = new LorriLia.DBLayer.Metabase.MetaDB().GetMetaChildObjects(mqs.Me, mqs.ExternalId, LorriLia.Utils.SessionSettings.GetConfigureInfo());
            RadToolBarItem activity = this.toolsToolBar.FindItemByValue("activity");
            // The activity stream control sits inside the template of the "activity" toolbar item,
            // so it is found through that item and not as a page field.
            this.activityStream = (ActivitiesStream)activity.FindControl("activityStream");

            this.activityStream.ApplicationType = (int)BusinessConstants.ObjectType.COMPETITOR;
            this.activityStream.ObjectId = this.mqs.PrimaryKey;
            #region ObjectTypes
            NewToolBarButtonsIsVisible(children.ObjectTypes);
            #endregion

            this.tagLinks.ObjectTypes = children.ObjectTypes;

			children.Show = show;

            // This is only the role-level check; it is combined with the record's write right a
            // few lines below.
            bool widgetIsModifyable = MetaConstants.IsMetaEditable(mqs.Me, SessionSettings.RoleAccess);
            main.IsMetaModifyable = widgetIsModifyable;

            // The rights are worked out from the record's owner and id in row 0 of dv, together
            // with the current configuration.
            Rwda permission = new SecurityObjectDB().GetRwda(mqs.Me, (int)this.dv[0]["ownerId"], (int)this.dv[0]["id"]
            , SessionSettings.GetConfigureInfo());

			// Editing needs both the role and the record right; for example, an editable role
			// without write permission gives false.
			main.IsMetaModifyable = widgetIsModifyable && permission.IsWrite;
            // Without read permission, the page stops with a localized exception before it renders
            // anything.
            if (!permission.IsRead)
            {
                throw new LorriLia.Utils.OCException(ocr["You are not authenticated to view this page"]);
            }
            if (!permission.IsDelete)
            {
                btnDelete.Visible = btnDelete1.Visible = false;
            }

            if (!permission.IsWrite)
            {
                btnEdit.Visible = btnEdit1.Visible = false;
                // The toolbar item is found by its text "New", so renaming that item in the markup
                // breaks this lookup.
                toolsToolBar.Items.FindItemByText("New").Visible = false;
                main.isInLineEditRequired = false;
            }

            // Child rows can be added only when the user holds append permission on the record.
            children.ReadOnly = !permission.IsAppend; // open table rows for writing.


            // With no child object types there is nothing to tag against, so tag links are forced
            // off.
            if (children.ObjectTypes.Count <= 0)
            {
                this.tagLinks.IsForceDisable=true;
            }
            this.menuup.ExternalId = this.mqs.ExternalId;

            // The record name is HTML-encoded because it is written into a Literal, which does not
            // encode its text.
            this.lblName.Text = Server.HtmlEncode(new MetaDB().GetMetaName(mqs.Me, mqs.PrimaryKey));

            LorriLia.DBLayer.ActivityStreamDB activityStreamDb;

            activityStreamDb = new LorriLia.DBLayer.ActivityStreamDB();
            // The user's starred items for this entity are fetched, then checked for this record's
            // primary key to set the star state.
            StarInfo = activityStreamDb.GetStarredDetails(true, SessionSettings.UserId, SessionSettings.GroupId, LorriLia.Utils.Constants.NotAvailable, (int)mqs.Me, -1);
            starForDetails.IsObjectStarred = StarInfo.IsObjectStarred(mqs.PrimaryKey);

            starForDetails.ObjectId = mqs.PrimaryKey;
            starForDetails.ObjectTypeId = (int)MetaConstants.GetObjectTypeFromEntity(mqs.Me);
            BusyBoxActivate = false;
            #region Framework
            
            // The anchor in the help address points to the related-information section of the
            // competitor help.
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("competitors.using_competitors.using_related_information.html#competitors.using_competitors.using_related_information");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.CRM_COMPETITOR, this.menuup.GetMenuItem(2).Text,helpurl,"");
            #endregion
        }

        /// <summary>
        /// Shows the toolbar buttons that match the child types: TASK and TASK_CALENDAR both reveal
        /// btnTask, and COMPETITOR, ORGANIZATION, OPPORTUNITY and any unlisted type change nothing.
        /// Buttons not reached here keep the visibility set in the markup.
        /// </summary>
        private void NewToolBarButtonsIsVisible(System.Collections.Generic.List<LorriLia.BusinessLayer.BusinessConstants.ObjectType> ObjectTypes)
        {
             foreach (BusinessConstants.ObjectType objectType in ObjectTypes)
            {
                switch (objectType)
                {
                    case BusinessConstants.ObjectType.TASK:
                        RadToolBarButton btnTask = (RadToolBarButton)this.toolsToolBar.FindItemByValue("btnTask");
                        btnTask.Visible = true;
                 
                        break;
                    case BusinessConstants.ObjectType.DOCUMENT:
                        RadToolBarButton btnDoc = (RadToolBarButton)this.toolsToolBar.FindItemByValue("btnDocument");
                        btnDoc.Visible = true;
                        
                        break;

                    case BusinessConstants.ObjectType.COMPETITOR:
                        break;

                    case BusinessConstants.ObjectType.ORGANIZATION:
                        break;

                    case BusinessConstants.ObjectType.OPPORTUNITY:
                        break;

                    case BusinessConstants.ObjectType.TASK_CALENDAR:
                        RadToolBarButton btnCalendarTask = (RadToolBarButton)this.toolsToolBar.FindItemByValue("btnTask");
                        btnCalendarTask.Visible = true;
                        break;

                    case BusinessConstants.ObjectType.NOTE:
                        RadToolBarButton btnNote = (RadToolBarButton)this.toolsToolBar.FindItemByValue("btnNote");
                        btnNote.Visible = true;
                        break;


                    case BusinessConstants.ObjectType.RELATIONSHIP:
                        RadToolBarButton btnRelationship = (RadToolBarButton)this.toolsToolBar.FindItemByValue("btnRelationship");
                        btnRelationship.Visible = true;
                        break;
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The edit page address comes from the entity and carries the current query string, so
            // the same record opens for editing.
            Response.Redirect(ocr.AppPath(mqs.ToString(MetaConstants.GetEditUrl(mqs.Me))));
        }

        private void btnDelete_ServerClick(object sender, EventArgs e)
        {
            MetaDB db = new MetaDB();
            // The record is deleted by its primary key as a one-item list, under the current user
            // and group.
            int result = db.Delete(mqs.Me, mqs.ExternalId, new System.Collections.Generic.List<int>() { mqs.PrimaryKey }
            , SessionSettings.UserId, SessionSettings.GroupId);
            // Attachments are removed only when the delete reports at least one affected row.
            if (result > 0)
            {
                DocumentDB documentDB = new DocumentDB();
                documentDB.RemoveAllMetaAttachments(mqs.Me, new System.Collections.Generic.List<int>() { mqs.PrimaryKey }, SessionSettings.UserId);
            }
            // The user goes back to the list whether or not the delete succeeded.
            btnBack_Click(sender, e);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // The list page for the entity is opened with the current query string.
            Response.Redirect(ocr.AppPath(mqs.ToString(MetaConstants.GetListUrl(mqs.Me))));
        }

        /// <summary>
        /// A DBNull value becomes an empty string; a column that is not found returns null, and the
        /// cast passes that null through.
        /// </summary>
        private string GetColumnValueString(ref MetaInfoCollection mic, string columnName)
        {
            object val = GetColumnValue(ref mic, columnName);
            return Convert.IsDBNull(val) ? string.Empty : (string)val;
        }

        /// <summary>
        /// A DBNull value maps to DateTime.MinValue.
        /// </summary>
        private DateTime GetColumnValueDateTime(ref MetaInfoCollection mic, string columnName)
        {
            object val = GetColumnValue(ref mic, columnName);
            return Convert.IsDBNull(val) ? DateTime.MinValue : (DateTime)val;
        }

        /// <summary>
        /// Linear search of the collection that returns the first match by exact column name, or
        /// null when none matches.
        /// </summary>
        private object GetColumnValue(ref MetaInfoCollection mic, string columnName)
        {
            foreach (MetaInfo mi in mic.MetaInfos)
            {
                if (mi.ColumnName == columnName)
                {
                    return mi.Value;
                }
            }
            return null;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // next is -1 when there is no later record, and MovePointer ignores it.
            MovePointer(this.next);
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            MovePointer(this.previous);
        }

        /// <summary>
        /// Moves the pointer to Another Record
        /// </summary>
        /// <param name="value">PrimaryKey</param>
        /// <returns>void</returns>
        private void MovePointer(int value)
        {
            // Only positive ids redirect, so -1 leaves the user on the current record.
            if (value > 0)
            {
                // This local copy hides the mqs field; it takes its values from the request and
                // swaps in the neighbour's key, so the read page opens with the same entity and
                // external id.
                MetaQueryString mqs = new MetaQueryString(Page, SessionSettings.GroupId);
                mqs.PrimaryKey = value;
                Response.Redirect(ocr.AppPath(mqs.ToString(MetaConstants.GetReadUrl(mqs.Me))));
            }
        }


        /// <summary>
        /// Runs after Load, so the addresses are set whatever visibility Load chose; all four items
        /// must exist in the toolbar, or the lookup result is null.
        /// </summary>
        private void Page_PreRender(object sender, System.EventArgs e)
        {
            RadToolBarButton btnDoc = (RadToolBarButton)this.toolsToolBar.FindItemByValue("btnDocument");
            RadToolBarButton btnNote = (RadToolBarButton)this.toolsToolBar.FindItemByValue("btnNote");
            RadToolBarButton btnRelationship = (RadToolBarButton)this.toolsToolBar.FindItemByValue("btnRelationship");
            RadToolBarButton btnTask = (RadToolBarButton)this.toolsToolBar.FindItemByValue("btnTask");

            // The note editor opens in new mode as a window; bool.ToString gives "True", so the
            // address ends with "&isWindow=True", and the whole address is passed through
            // AddSignature.
            btnNote.NavigateUrl = LorriLia.Utils.OCResources.AddSignature(string.Format("{0}{1}{2}", mqs.ToString(ocr.AppPath("CRM/EditNote.aspx")), "&cmode=new", "&isWindow=" + true.ToString()), false);
            // The relationship editor gets the parent key in pid and the parent object type in
            // pTId; unlike the note and task addresses, this one is not passed through
            // AddSignature.
            btnRelationship.NavigateUrl = string.Format("{0}&pid={1}&pTId={2}{3}", mqs.ToString(ocr.AppPath("Crm/EditRelationship.aspx"))
                , mqs.PrimaryKey, (int)MetaConstants.GetObjectTypeFromEntity(mqs.Me),"&isWindow=" + true.ToString());
            // Quick task creation takes the competitor object type, the record key and the entity
            // number as query values.
            btnTask.NavigateUrl = LorriLia.Utils.OCResources.AddSignature(ocr.AppPath(string.Format("general/quickcreate/task.aspx?otypeid={0}&pkey={1}&mid={2}",
                   ((int)BusinessConstants.ObjectType.COMPETITOR).ToString(),
                    this.mqs.PrimaryKey.ToString(),
                   (int)this.mqs.Me)), false);

            btnDoc.NavigateUrl = GetEditUrl();

            // The CSV export address carries the entity, external id and primary key of this
            // record.
            RadToolBarButton btnCsv = (RadToolBarButton)this.toolsToolBar.FindItemByValue("btnCsv");
            btnCsv.NavigateUrl = ocr.AppPath(string.Format("crm/crmexporter.aspx?mid={0}&eid={1}&pKey={2}",
              (int)this.mqs.Me,this.mqs.ExternalId,this.mqs.PrimaryKey)); 
        }
        /// <summary>
        /// Builds the document-upload address for this record under the competitor application
        /// type; PreRender uses it for the document button.
        /// </summary>
        protected string GetEditUrl()
        {
            return ocr.AppPath(string.Format("general/Document/Upload.aspx?pKey={0}&appId={1}&appSecId={2}",
                this.mqs.PrimaryKey, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.CRM_COMPETITOR, (int)this.mqs.Me));

        }

        #region Web Form Designer generated code

        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent must run before base.OnInit raises Init, otherwise Page_Init
            // would not be attached in time and would never run.
            base.OnInit(e);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit1.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_ServerClick);
            this.btnDelete1.Click += new System.EventHandler(this.btnDelete_ServerClick);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);

        }
        #endregion

    }
}
