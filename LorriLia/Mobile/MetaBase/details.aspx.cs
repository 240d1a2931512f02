/*
 * Shows one metabase record read-only on the mobile site, together with notes, tasks, events and
 * campaigns panels for its related objects. Page_Init reads the entity type, key and list state
 * from the query string, turns on the panels that the entity's child object types call for, and
 * sets the delete popup's application id. Page_Load hands the same state to those panels and to
 * the header links, applies the caller's permissions, and loads the record into both the full
 * widget list and the short summary. Non-contact entities always switch to the full list and hide
 * the show-all checkbox, while for contacts that checkbox swaps between the two views.
 * Page_PreRender finally points the photo attachment control at the record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Mobile;
using LorriLia.Mobile.control;
using LorriLia.Utils;
using LorriLia.Mobile.Utils;
using LorriLia.BusinessLayer.Metabase;
namespace LorriLia.Mobile.MetaBase
{
    public class details : System.Web.UI.Page
    {
        protected OCResources _ocr;
        ContactItems _items = null;

        public Campaigns campaigns;
        private DataSet dsMetaData;
        public Events events;
        public Notes notes;
        public Tasks tasks;
        protected ShortDetails shortDetails;
        protected MobileWidgets widgets;
        protected headpart headPart;
        protected PhotoAttach photoAttachment;
        protected DeletePopup deletePopup;
        protected HtmlForm form1;
        protected HtmlGenericControl content;
        protected HtmlButton btnEdit;
        protected HtmlAnchor btnDelete;
        protected HtmlButton btnCancel;
        protected HtmlGenericControl divShowAllFields;
        protected HtmlInputCheckBox chkShowAll;

        private string filterId = "";
        private bool isControlsAdded;
        /// <summary>
        /// Defaults to Contact and is replaced in Page_Init when "mid" is present.
        /// </summary>
        private int MetaEntityId = (Int32)MetaConstants.MetaEntity.Contact;
        private MobileDB mdb;
        private string pkId = "";

        /// <summary>
        /// Filled in Page_Init from the entity's child object types and used there to decide which
        /// related panels become visible.
        /// </summary>
        protected List<LorriLia.BusinessLayer.BusinessConstants.ObjectType> relatedObjectTypes;
        private string searchId = "";
        private string searchStr = "";
        private SecurityObject securityObject;
        /// <summary>
        /// Only assigned in BtnCancelpopup_Click, just before redirecting to it.
        /// </summary>
        private string CancelURL=string.Empty;
        private OCResources ocr = null;
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            mdb = new MobileDB();
            if (!SessionSettings.IsSessionExists())
            {
                Response.Redirect(ocr.AppPath("mobile/sessionover.aspx"));
            }
            MetaEntityId = (Request.QueryString["mid"] != null) ? Convert.ToInt32(Request.QueryString["mid"]) : (Int32)MetaConstants.MetaEntity.Contact;
            // These values stay null when absent. String.Format renders null as empty text,
            // Convert.ToInt32(null) yields 0, and LoadData's comparison with string.Empty does not
            // treat a null key as a new record.
            pkId = Request.QueryString["pkId"];
            filterId = Request.QueryString["fId"];
            searchId = Request.QueryString["srchid"];
            searchStr = Request.QueryString["searchStr"];
            relatedObjectTypes = new MetaDB().GetMetaChildObjects((MetaConstants.MetaEntity)MetaEntityId, SessionSettings.GroupId, SessionSettings.GetConfigureInfo());
            // Each child object type reveals its panel, and Task reveals both the tasks and events
            // panels; a panel whose type is not listed keeps the visibility set in markup.
            foreach (LorriLia.BusinessLayer.BusinessConstants.ObjectType ot in relatedObjectTypes)
            {
                switch(ot)
                {
                    case LorriLia.BusinessLayer.BusinessConstants.ObjectType.Notes: notes.Visible = true;
                        break;
                    case LorriLia.BusinessLayer.BusinessConstants.ObjectType.Task:
                        tasks.Visible = true;
                        events.Visible = true;
                        break;
                    case LorriLia.BusinessLayer.BusinessConstants.ObjectType.Campaigns: campaigns.Visible = true;
                        break;          
                }
            }

            // Built after pkId and MetaEntityId are read, because the update URL embeds both.
            photoAttachment.MobileUrl = GetUpdateUrlString();
            // Contact maps to the GoalManagement application id and the other entities to their
            // own, while Asset and unlisted ids leave the popup's application id unset.
            switch (MetaEntityId)
            {
                case (Int32)MetaConstants.MetaEntity.Contact:
                    deletePopup.ApplicationId = (Int32)LorriLia.BusinessLayer.BusinessConstants.ApplicationConstants.Application.GoalManagement;
                    break;
                case (Int32)MetaConstants.MetaEntity.Account:
                    deletePopup.ApplicationId = (Int32)LorriLia.BusinessLayer.BusinessConstants.ApplicationConstants.Application.Accounts;
                    break;
                case (Int32)MetaConstants.MetaEntity.Campaign:
                    deletePopup.ApplicationId = (Int32)LorriLia.BusinessLayer.BusinessConstants.ApplicationConstants.Application.Campaign;
                    break;
                case (Int32)MetaConstants.MetaEntity.Opportunities:
                    deletePopup.ApplicationId = (Int32)LorriLia.BusinessLayer.BusinessConstants.ApplicationConstants.Application.Opportunity;
                    break;
                case (Int32)MetaConstants.MetaEntity.Asset:
                    break;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The panels receive their key and list state during the page's Load, before their own
            // Load runs, so they can query with these values.
            SetNoteProperties();
            SetTaskProperties();
            SetEventProperties();
            SetCampaignProperties();

            headPart.MenuButtonVisible = false;
            headPart.ListButtonVisible = true;
            
            HyperLink list = (HyperLink)this.headPart.FindControl("hypList");
            list.Visible = true;
            list.NavigateUrl=ocr.AppPath(string.Format("Mobile/Metabase/list.aspx?mid={0}&fid={1}&srchid={2}&searchStr={3}", MetaEntityId, filterId, searchId, System.Web.HttpUtility.UrlEncode(searchStr)));
            
            HyperLink New = (HyperLink)this.headPart.FindControl("hypNew");
            Label headerText = (Label)this.headPart.FindControl("lblheader");
            New.Visible = true;
            // The "new" link carries no pkId, so Edit.aspx opens in create mode.
            New.NavigateUrl=ocr.AppPath(string.Format("Mobile/Metabase/Edit.aspx?mid={0}&fid={1}&srchid={2}&searchStr={3}", MetaEntityId, filterId, searchId, System.Web.HttpUtility.UrlEncode(searchStr)));

            // Only contacts keep the short summary and the show-all checkbox; every other entity
            // goes straight to the full widget list.
            if (MetaEntityId != (Int32)MetaConstants.MetaEntity.Contact)
            {
                ShowMobileWidgets(true);
                divShowAllFields.Visible = false;
            }

            // Account, Opportunities and Campaign also hide the photo attachment; Asset keeps
            // whatever title and photo state the controls already have.
            switch (MetaEntityId)
            {
                case (Int32)MetaConstants.MetaEntity.Contact:
                    headPart.Title = "Contact Details";
                    break;
                case (Int32)MetaConstants.MetaEntity.Account:
                    headPart.Title = "Account Details";
                    photoAttachment.Visible = false;

                    break;
                case (Int32)MetaConstants.MetaEntity.Opportunities:
                    headPart.Title = "Opportunity Details";
                    photoAttachment.Visible = false;
                    break;
                case (Int32)MetaConstants.MetaEntity.Campaign:
                    headPart.Title = "Campaign Details";
                    photoAttachment.Visible = false;
                    
                    break;
                case (Int32)MetaConstants.MetaEntity.Asset:
                    break;
                default:
                    break;
            }
            MetaConstants.MetaEntity metaEntity = (MetaConstants.MetaEntity)MetaEntityId;
            // Runs before LoadData, so a caller without read permission gets the exception before
            // the record is fetched.
            ManageSecurity(metaEntity);
            LoadData();
        }
        private string GetUpdateUrlString()
        {
            // The application id is always GoalManagement, with the entity id passed as the
            // secondary id and the private flag fixed to "N"; pkId is appended without encoding.
            string url =ocr.AppPath("Mobile/control/updatePhoto.aspx?") +
            "pkId=" + pkId+
            string.Format("&appid={0}", (Int32)LorriLia.BusinessLayer.BusinessConstants.ApplicationConstants.Application.GoalManagement) +
            string.Format("&appsid={0}", MetaEntityId) +
            string.Format("&prvuid={0}",SessionSettings.UserId) +
            "&isprv=N";
            return url;
        }
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // PreRender runs after Load and after any click handler, so the attachment control is
            // configured last with the final key and entity values.
            photoAttachment.DA_Id = Convert.ToInt32(pkId);
            photoAttachment.DA_applicationId = (Int32)LorriLia.BusinessLayer.BusinessConstants.ApplicationConstants.Application.GoalManagement;
            photoAttachment.DA_applicationSecondaryId = MetaEntityId;
            photoAttachment.DA_UserId = SessionSettings.UserId;
            photoAttachment.DA_isPrivate = "N";
            photoAttachment.DA_isdepend = false;
       
        }
        #region Private methods
        private void SetNoteProperties()
        {
            notes.PrimaryKey = pkId;
            notes.MetaId = MetaEntityId;
            notes.FilterId = filterId;
            notes.SearchId = searchId;
            notes.SearchString = searchStr;
        }
        private void SetTaskProperties()
        {
            tasks.PrimaryKey = pkId;
            tasks.MetaId = MetaEntityId;
            tasks.FilterId = filterId;
            tasks.SearchId = searchId;
            tasks.SearchString = searchStr;
        }
        private void SetEventProperties()
        {
            events.PrimaryKey = pkId;
            events.MetaId = MetaEntityId;
            events.FilterId = filterId;
            events.SearchId = searchId;
            events.SearchString = searchStr;
        }
        private void SetCampaignProperties()
        {
            campaigns.PrimaryKey = pkId;
            campaigns.MetaId = MetaEntityId;
            campaigns.FilterId = filterId;
            campaigns.SearchId = searchId;
            campaigns.SearchString = searchStr;
        }
        /// <summary>
        /// Role access says whether this entity type is editable at all. Admins and the record's
        /// owner skip the per-record checks entirely. For anyone else, missing read permission
        /// throws. Delete and write each also need the role access, and denied write or append
        /// makes only notes and tasks read-only. For example, read and write granted, append denied
        /// and an editable role leave the edit button visible but notes and tasks read-only.
        /// </summary>
        private void ManageSecurity(MetaConstants.MetaEntity metaEntity)
        {
            bool access = MetaConstants.IsMetaEditable(metaEntity, SessionSettings.RoleAccess);
            DataView dv = new MetaDB().GetMetaOwnerInfo(metaEntity, SessionSettings.GroupId, Convert.ToInt32(pkId));
            // Reads the owner from the first row of the owner lookup, so the lookup must return at
            // least one row for this key.
            if (!SessionSettings.IsAdminOrCreator((Int32)(dv[0]["ownerId"])))
            {
                securityObject = new MetaDB().GetAccessPermission(metaEntity, Convert.ToInt32(pkId), SessionSettings.UserId, SessionSettings.GroupId);
                if (!securityObject.AccessRead)
                {
                    throw new OCException("You are not authenticated to view this page");
                }
                else if (!(securityObject.AccessDelete && access))
                {
                    btnDelete.Visible = false;
                }
                if (!(securityObject.AccessWrite && access))
                {
                    btnEdit.Visible = false;
                    notes.ReadOnly = true;
                    tasks.ReadOnly = true;
                }
                if (!(securityObject.AccessAppend && access))
                {
                    notes.ReadOnly = true;
                    tasks.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Same widget control as the edit page, but marked read-only so it only displays the
        /// loaded row.
        /// </summary>
        private void SetMobileWidgets()
        {
            widgets.PrimaryKeyId = pkId;
            widgets.MetaId = MetaEntityId;
            widgets.SearchId = searchId;
            widgets.SearchString = searchStr;
            widgets.MetaDataSet = dsMetaData;
            widgets.FilterId = filterId;
            widgets.IsReadOnly = true;

        }

        /// <summary>
        /// Gives the short summary the same dataset that the widgets receive.
        /// </summary>
        private void SetShortDetails()
        {
            shortDetails.MetaId = (MetaConstants.MetaEntity)MetaEntityId;
            shortDetails.DsMetaBase = dsMetaData;
        }

        /// <summary>
        /// Guarded so the record is loaded and handed to the widgets and the summary at most once
        /// per page instance.
        /// </summary>
        private void LoadData()
        {
            if (!isControlsAdded)
            {
                isControlsAdded = true;
                if (pkId!=string.Empty)
                {
                    dsMetaData = new MetaDB().GetDataByPk((MetaConstants.MetaEntity)MetaEntityId, SessionSettings.GroupId, Convert.ToInt32(pkId), false, SessionSettings.GetConfigureInfo());
                }
                else
                {
                    dsMetaData = new MetaDB().GetEmptyData((MetaConstants.MetaEntity)MetaEntityId, SessionSettings.GroupId, false, SessionSettings.GetConfigureInfo());
                }
                SetMobileWidgets();
                SetShortDetails();
            }
        }
        #endregion
        /// <summary>
        /// Returns to the list with the same filter and search state, encoding searchStr so that
        /// spaces and ampersands survive the query string.
        /// </summary>
        protected void btnCancel_ServerClick(object sender, EventArgs e)
        {
            string url = string.Format(ocr.AppPath("mobile/Metabase/list.aspx?mid={0}&fid={1}&srchid={2}&searchStr={3}"), MetaEntityId, filterId , searchId , System.Web.HttpUtility.UrlEncode(searchStr) );
            Response.Redirect(url);
        }

        protected void btnEdit_ServerClick(object sender, EventArgs e)
        {
            // Passing pkId puts Edit.aspx in update mode, and with no parent id the edit page
            // returns here after saving or cancelling.
            string url = string.Format(ocr.AppPath("mobile/Metabase/Edit.aspx?mid={0}&pkId={1}&fid={2}&srchid={3}&searchStr={4}"), MetaEntityId, pkId, filterId, searchId, System.Web.HttpUtility.UrlEncode(searchStr));
            Response.Redirect(url);
        }

        /// <summary>
        /// Exactly one of the full widget list and the short summary is visible after each call.
        /// </summary>
        private void ShowMobileWidgets(bool isShow)
        {
            if (isShow)
            {
                widgets.Visible = true;
                shortDetails.Visible = false;
            }
            else
            {
                widgets.Visible = false;
                shortDetails.Visible = true;
            }
        }

        /// <summary>
        /// The checkbox state picks the view: checked shows every field, unchecked shows the short
        /// summary.
        /// </summary>
        protected void input_click(object sender, EventArgs e)
        {
            ShowMobileWidgets(chkShowAll.Checked);
        }
        private void BtnCancelpopup_Click(object sender, EventArgs e)
        {
            ocr = new OCResources();
            
            // Reloads this record's details page from the current query string values, passed
            // through as they were read.
            CancelURL = string.Format(ocr.AppPath("mobile/MetaBase/details.aspx?mid={0}&pkId={1}&fid={2}&srchid={3}&searchStr={4}"), Request.QueryString["mid"], Request.QueryString["pkId"], Request.QueryString["fid"], Request.QueryString["srchid"], Request.QueryString["searchStr"]);
            Response.Redirect(CancelURL);
        }
        private void BtnDeletepopup_Click(object sender, EventArgs e)
        {
            int Mid = Convert.ToInt32(Request.QueryString["mid"]);
            string pKID = Request.QueryString["pkId"];
            // Delete returns a count, and attachments are removed only when at least one row was
            // actually deleted; both calls target the single key from the query string.
            int i = new MetaDB().Delete((MetaConstants.MetaEntity)Mid, SessionSettings.GroupId, new List<int>(){Convert.ToInt32(pKID)}, SessionSettings.UserId, SessionSettings.GroupId);
         if (i > 0)
         {
             DocumentDB docDB = new DocumentDB();
             docDB.RemoveAllMetaAttachments((MetaConstants.MetaEntity)Mid, new List<int> { Convert.ToInt32(pKID) }, SessionSettings.UserId);
         }
         // After deleting, the user goes back to the entity's list, because the record's details
         // page no longer has anything to show.
         string url = string.Format(ocr.AppPath("mobile/Metabase/list.aspx?mid={0}&fid={1}&srchid={2}&searchStr={3}"), MetaEntityId, filterId, searchId, searchStr);
         Response.Redirect(url);

        }

        /// <summary>
        /// Handlers are attached before base.OnInit raises Init, which is what lets Page_Init run
        /// on this request.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            this.PreRender += new EventHandler(Page_PreRender);
            btnEdit.ServerClick += new EventHandler(btnEdit_ServerClick);
            btnCancel.ServerClick += new EventHandler(btnCancel_ServerClick);
        }
    }
}
