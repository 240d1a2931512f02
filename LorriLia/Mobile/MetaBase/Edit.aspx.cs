/*
 * Serves the mobile form that creates or edits one metabase record. Page_Init reads the entity
 * type, record key, optional parent link and list filter/search state from the query string, and
 * picks where to go once the form is done. Page_Load loads either the stored row or an empty
 * template into the MobileWidgets control, and hides saving for new records when a capability
 * limit is exceeded. The save handler inserts or updates from the captured widget values, links
 * the record to its parent when one was given, and redirects. All later steps read the fields that
 * Page_Init sets.
 */
using System;
using System.Collections;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Metabase;
using LorriLia.Mobile.Utils;
using LorriLia.UserControl;
using LorriLia.Utils;

namespace LorriLia.Mobile.MetaBase
{

    public class Edit : System.Web.UI.Page
    {
        public OCResources _ocr;
        ContactItems _items = null;

        /// <summary>
        /// Defaults to Contact and is replaced in Page_Init when a "mid" value is present.
        /// </summary>
        private int MetaId = (Int32)BusinessLayer.Metabase.MetaConstants.MetaEntity.Contact;
        private DataSet dsMetaData;
        private string filterId;
        /// <summary>
        /// Set by LoadData so the widgets and dataset are filled only once per page instance.
        /// </summary>
        private bool isControlsAdded;
        private int parentMid;
        private int parentpkId;
        /// <summary>
        /// Empty string means create mode: Page_Load, LoadData and btnSave_ServerClick all branch
        /// on pkId == "".
        /// </summary>
        private string pkId;
        private string redirectUrl;
        private string searchId;
        private string searchStr;
        private Capability capability;

        protected MobileWidgets widgets;
        protected GuardWarning free;
        protected HtmlForm form1;
        protected System.Web.UI.UserControl headPart;
        protected HtmlGenericControl content;
        protected HtmlButton btnSave;
        protected HtmlButton btnCancel;
        protected Label lblError;
        protected HtmlButton btnBottomSave;
        protected HtmlButton btnBottomCancel;

        protected void Page_Init(object sender, EventArgs e)
        {
            _ocr = new OCResources();
            if (!SessionSettings.IsSessionExists())
            {
                Response.Redirect(_ocr.AppPath("Mobile/sessionover.aspx"));
            }
            // A missing "mid" falls back to Contact, while a non-numeric one makes Convert.ToInt32
            // throw a FormatException.
            MetaId = (Request.QueryString["mid"] != null) ? Convert.ToInt32(Request.QueryString["mid"]) : (Int32)BusinessLayer.Metabase.MetaConstants.MetaEntity.Contact;
            // Absent values become "" rather than null, so the later equality tests against "" and
            // the URL formatting both behave predictably.
            pkId = Request.QueryString["pkId"] ?? "";
            filterId = Request.QueryString["fId"] ?? "";
            searchId = Request.QueryString["srchid"] ?? "";
            searchStr = Request.QueryString["searchStr"] ?? "";

            // A missing or empty parent id becomes the NotAvailable sentinel, which the redirect
            // choice and the save handler compare against.
            parentMid = string.IsNullOrEmpty(Request.QueryString["parentMid"]) ? LorriLia.Utils.Constants.NotAvailable : Convert.ToInt32(Request.QueryString["parentMid"]);
            parentpkId = string.IsNullOrEmpty(Request.QueryString["parentpkId"]) ? LorriLia.Utils.Constants.NotAvailable : Convert.ToInt32(Request.QueryString["parentpkId"]);

            // The return target is chosen in order: a parent link wins over everything, then
            // create mode goes to the list, otherwise the edited record's details. For example,
            // parentMid=2 with pkId=5 returns to RelatedFields for parent entity 2, not to details
            // for record 5. Only searchStr is URL-encoded.
            if (parentMid != LorriLia.Utils.Constants.NotAvailable)
            {
                redirectUrl = string.Format(_ocr.AppPath("Mobile/MetaBase/RelatedFields.aspx?mid={0}&fid={1}&srchid={2}&searchStr={3}&pkId={4}"), parentMid, filterId, searchId, System.Web.HttpUtility.UrlEncode(searchStr),parentpkId);
            }
            else if (pkId == "")
            {
                redirectUrl = string.Format(_ocr.AppPath("Mobile/MetaBase/list.aspx?mid={0}&fid={1}&srchid={2}&searchStr={3}"), MetaId, filterId, searchId, System.Web.HttpUtility.UrlEncode(searchStr));
            }
            else
            {
                redirectUrl = string.Format(_ocr.AppPath("Mobile/MetaBase/details.aspx?mid={0}&pkId={1}&fid={2}&srchid={3}&searchStr={4}"), MetaId, pkId, filterId, searchId, System.Web.HttpUtility.UrlEncode(searchStr));
            }
            
            // Both casts assume the header user control contains controls with these ids; if one
            // is missing, the later property access fails.
            Label headerText = (Label)this.headPart.FindControl("lblheader");
            HyperLink list= (HyperLink)this.headPart.FindControl("hypList");
            list.Visible = true;
            list.NavigateUrl=_ocr.AppPath(string.Format("Mobile/Metabase/list.aspx?mid={0}&fid={1}&srchid={2}&searchStr={3}", MetaId, filterId, searchId, System.Web.HttpUtility.UrlEncode(searchStr)));
            list.Text = "<i class='zmdi zmdi-long-arrow-left zmd - 3x'></i>";

            // Contact, Account, Opportunities and Campaign get an "Edit" or "New" title depending
            // on pkId, while Asset and unlisted ids leave the header text as it is.
            switch (MetaId)
            {
                case (Int32)BusinessLayer.Metabase.MetaConstants.MetaEntity.Contact:
                    headerText.Text = pkId != "" ? "Edit Contact" : "New Contact";
                    break;

                case (Int32)BusinessLayer.Metabase.MetaConstants.MetaEntity.Account:
                    headerText.Text = pkId != "" ? "Edit Account" : "New Account";
                    break;

                case (Int32)BusinessLayer.Metabase.MetaConstants.MetaEntity.Opportunities:
                    headerText.Text = pkId != "" ? "Edit Opportunities" : "New Opportunities";
                    break;

                case (Int32)BusinessLayer.Metabase.MetaConstants.MetaEntity.Campaign:
                    headerText.Text = pkId != "" ? "Edit Campaign" : "New Campaign";
                    break;

                case (Int32)BusinessLayer.Metabase.MetaConstants.MetaEntity.Asset:
                    break;

                default:
                    break;
            }
             // Built here and read in Page_Load to decide whether the record limit blocks
             // creation.
             capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.TotalContacts);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            LoadData();
            // The number of existing records of this entity type for the account is what
            // IsLimitExceeded compares against.
            int accountCrmDataCount = new AccountDB().GetAccountCRMDataCount(MetaId, SessionSettings.AccountId);
            HideMenuButton();
            free.Visible = false;
            // Blocks only when the capability is not granted and the count is over the limit, and
            // even then only for new records, so an existing record can still be edited.
            if (!capability.IsAllowed && capability.IsLimitExceeded(accountCrmDataCount))
            {
                if (pkId == "")
                {
                    free.Visible = true;
                    free.Capability = capability;
                     // Hides the form and both pairs of save/cancel buttons, leaving only the
                     // guard warning's alert visible.
                     btnSave.Visible = btnBottomSave.Visible = btnCancel.Visible = btnBottomCancel.Visible = widgets.Visible = false;
                    free.ShowOneLineAlert = true;
                }
            }
        }
        /// <summary>
        /// Hides the menu button of the header.
        /// </summary>
        public void HideMenuButton()
        {
            Control Menu_button = (Control)this.headPart.FindControl("Menubutton");
            Menu_button.Visible = false;
        }

        private void LoadData()
        {
            if (!isControlsAdded)
            {
                isControlsAdded = true;
                widgets.PrimaryKeyId = pkId;
                widgets.ParentMid = parentMid;
                widgets.ParentPkId = parentpkId;
                widgets.MetaId = MetaId;
                widgets.SearchId = searchId;
                widgets.SearchString = searchStr;
                // Edit mode fetches the row by its numeric key, and Convert.ToInt32 throws if pkId
                // is not a number.
                if (pkId != "")
                {
                    dsMetaData = new MetaDB().GetDataByPk((BusinessLayer.Metabase.MetaConstants.MetaEntity)MetaId, SessionSettings.GroupId, Convert.ToInt32(pkId), false, SessionSettings.GetConfigureInfo());
                }
                else
                {
                    dsMetaData = new MetaDB().GetEmptyData((BusinessLayer.Metabase.MetaConstants.MetaEntity)MetaId, SessionSettings.GroupId, false, SessionSettings.GetConfigureInfo());
                }

                widgets.MetaDataSet = dsMetaData;
                widgets.FilterId = filterId;
                widgets.IsReadOnly = false;
            }
        }
        protected void btnSave_ServerClick(object sender, EventArgs e)
        {
            try
            {
                MetaDB mdb = new MetaDB();
                // The widgets return the entered field values as a Hashtable, which both Insert
                // and Update consume.
                Hashtable capturedValue = widgets.CaptureValues();

                DateTime lastUpDate;
                if (pkId == "")
                {
                    // Insert returns the new record's id, and that id is what gets linked to the
                    // parent below.
                    int contactId=new MetaDB().Insert((BusinessLayer.Metabase.MetaConstants.MetaEntity)MetaId, SessionSettings.GroupId, capturedValue, SessionSettings.UserId, out lastUpDate);
                    if (parentMid != LorriLia.Mobile.Utils.Constants.NotAvailable)
                    {
                        new MetaDB().UpdateMetaParentObject((LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity)MetaId, (LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity)parentMid,contactId, parentpkId);  
                    }    
                }
                else
                {
                    mdb.Update((BusinessLayer.Metabase.MetaConstants.MetaEntity)MetaId, SessionSettings.GroupId, Convert.ToInt32(pkId), capturedValue, SessionSettings.GetConfigureInfo(), out lastUpDate);
                    if (parentMid != LorriLia.Mobile.Utils.Constants.NotAvailable)
                    {
                        new MetaDB().UpdateMetaParentObject((LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity)MetaId, (LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity)parentMid, Convert.ToInt32(pkId), parentpkId);  
                    }
                }
            }
            catch (Exception ex)
            {
                lblError.Text = ex.Message;
                lblError.Visible = true;
                return;
            }
            // The redirect sits outside the try block: Response.Redirect ends the response by
            // throwing a ThreadAbortException, which the catch above would otherwise turn into an
            // error message.
            Response.Redirect(redirectUrl);
        }
        protected void btnCancel_ServerClick(object sender, EventArgs e)
        {
            Response.Redirect(redirectUrl);
        }

        /// <summary>
        /// Handlers are attached before base.OnInit raises Init; reversing the order would mean
        /// Page_Init never runs on this request.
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
            btnSave.ServerClick += new EventHandler(btnSave_ServerClick);
            btnBottomSave.ServerClick += new EventHandler(btnSave_ServerClick);
            btnCancel.ServerClick += new EventHandler(btnCancel_ServerClick);
            btnBottomCancel.ServerClick += new EventHandler(btnCancel_ServerClick);
        }
    }
}
