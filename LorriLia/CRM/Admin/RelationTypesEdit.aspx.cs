/*
 * Lists the relation types of the current session group in a grid and lets the user add, rename
 * and delete them, inside the entity admin frame with the Menus bar. Page_Init reads the entity
 * and sets up quick help and the CustomRelationships capability. Page_Load selects the Relations
 * button, sets the help, back and next links, and shows the guard display when the capability is
 * not allowed. Grid commands write straight to MetaDB. Page_PreRender rebinds from the database
 * after those postback handlers have run, so the grid shows their changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Component.Web.UI;
using LorriLia.General;
using LorriLia.Utils;
using Telerik.Web.UI;
using Constants = LorriLia.BusinessLayer.Framework.Constants;
using QuickHelpID = LorriLia.BusinessLayer.Framework.QuickHelpConstants.QuickHelpType;


namespace LorriLia.CRM.Admin
{
    public partial class RelationTypesEdit : OCPage
    {
        #region local variables
        protected OCResources ocr;
        /// <summary>
        /// Built in Page_Init and checked in Page_Load, so Page_Load depends on Init having run
        /// first.
        /// </summary>
        private Capability capability;
        /// <summary>
        /// entityID
        /// </summary>
        MetaConstants.MetaEntity entityID = default(MetaConstants.MetaEntity);
        protected string helpurl = String.Empty;
        #endregion local variables

        #region overriden method
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }
        #endregion overriden method

        #region component designer generated code
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.grdRelations.CancelCommand += new GridCommandEventHandler(grdRelations_CancelCommand);
            this.grdRelations.EditCommand += new GridCommandEventHandler(grdRelations_EditCommand);
            this.grdRelations.UpdateCommand += new GridCommandEventHandler(grdRelations_UpdateCommand);
            this.grdRelations.DeleteCommand += new GridCommandEventHandler(grdRelations_ItemDeleted);
            this.grdRelations.InsertCommand += new GridCommandEventHandler(grdRelations_InsertCommand);
        }
        #endregion component designer generated code

        #region control events
        protected void Page_Init(System.Object sender, System.EventArgs e)
        {
            ocr = new OCResources();

            #region get requested entityID
            try
            {
                // A missing "id" becomes 0 without an exception; only unparsable text is rethrown
                // as a request-data error.
                entityID = (MetaConstants.MetaEntity)Convert.ToInt32(this.Request.QueryString["id"]);
            }
            catch (Exception ex)
            {
                throw new OCException(ExceptionType.FALDRequestDataInvalid, "Cannot retrive the query string", ex);
            }
            #endregion get requested entityID

            quickhelp.QuickHelpID = (int)QuickHelpID.RelationManagement;
            quickhelp.IsFancyBoxUsed = true;
            quickhelp.IsTitleAlignRight = true;
            quickhelp.Title = @"Relationships";

            #region set capabilities            
            capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.CustomRelationships);
            #endregion set capabilities
        }

        private void Page_Load(System.Object sender, System.EventArgs e)
        {
            // The host page's Load runs before the Menus control's Load, so Menus builds its URLs
            // with this value.
            menuup.entityId = entityID;
            menuup.Select(8);

            var secondMenuContacts = "index.html";
            // Next button: Contact goes on to Manage Duplicates and Opportunity to Contact Roles;
            // Account, Campaign and Competitor hide the button; Department and Employee leave it
            // unchanged.
            switch (entityID)
            {
                case MetaConstants.MetaEntity.Contact:
                    secondMenuContacts = "contacts.contacts_administration.relations.html#contacts.contacts_administration.relations";
                    hypNext.NavigateUrl = ocr.AppPath("crm/admin/manageDuplicates.aspx?id=" + ((int)entityID));
                    break;
                    
                case MetaConstants.MetaEntity.Account:
                    hypNext.Visible = false;
                    secondMenuContacts = "accounts.accounts_administration.relations.html#accounts.accounts_administration.relations";
                    break;
                    
                case MetaConstants.MetaEntity.Opportunity:
                    hypNext.NavigateUrl = ocr.AppPath("crm/admin/contactRoleEdit.aspx?id=" + ((int)entityID));
                    secondMenuContacts = "opportunities.opportunities_administration.relations.html#opportunities.opportunities_administration.relations";
                    break;
                    
                case MetaConstants.MetaEntity.Campaign:
                    hypNext.Visible = false;
                    secondMenuContacts = "campaigns.campaign_administration.relations.html#campaigns.campaign_administration.relations";
                    break;
                    
                case MetaConstants.MetaEntity.Competitor:
                    hypNext.Visible = false;
                    secondMenuContacts = "competitors.competitors_administration.relations.html#competitors.competitors_administration.relations";
                    break;
                    
                case MetaConstants.MetaEntity.Department:
                    break;
                    
                case MetaConstants.MetaEntity.Employee:
                    break;
                    
            }
            helpurl = Constants.GetHelpUrl(secondMenuContacts);
            
            // Back returns to the entity's list page with "?mid=" and the entity number, the same
            // form EditMetaFields builds.
            btnBack.NavigateUrl = ocr.AppPath(MetaConstants.GetListUrl(entityID)) + "?mid=" + ((int)entityID);
            SetFramework(false, (int)MetaConstants.GetApplicationTypeFromMetaEntity(entityID), menuup.GetMenuItem(9).Text, helpurl, "");

            // Without the capability, the GuardWarning control is shown and the add button gets a
            // client-side alert through its onclick attribute.
            if (capability.IsAllowed == false)
            {
                // ReadOnly mode
                free.Capability = capability;
                free.Visible = true;
                btnAdd.Attributes.Add("onclick", OCConvert.FreeGuardAlertString);
            }
        }

        protected void Page_PreRender(System.Object sender, System.EventArgs e)
        {
            // Binding in PreRender rather than Load means inserts, updates and deletes handled
            // earlier in the same request are already in the database when the list is read.
            BindData();
        }

        protected void grdRelations_CancelCommand(object source, GridCommandEventArgs e)
        {
            this.grdRelations.EditIndexes.Clear();
            this.BindData();
        }

        protected void grdRelations_EditCommand(object source, GridCommandEventArgs e)
        {
            // Clearing the edit indexes first keeps at most one row in edit mode at a time.
            this.grdRelations.EditIndexes.Clear();
            this.grdRelations.EditIndexes.Add(e.Item.ItemIndex);
            this.BindData();
        }

        protected void grdRelations_UpdateCommand(object source, GridCommandEventArgs e)
        {
            // Writes only when the page validators pass; the id comes from the row's hidden field
            // and the name is trimmed.
            if (this.Page.IsValid)
            {
                HiddenField hdnRelID = (HiddenField)e.Item.FindControl("txtRelId");
                TextBox txtName = (TextBox)e.Item.FindControl("txtName");

                RelationType type = new RelationType(Convert.ToInt32(hdnRelID.Value), SessionSettings.GroupId, txtName.Text.Trim());
                MetaDB dbLayer = new MetaDB();

                dbLayer.UpdateRelationType(type);
            }
        }

        protected void grdRelations_ItemDeleted(object source, GridCommandEventArgs e)
        {
            HiddenField hdnRelId = (HiddenField)e.Item.FindControl("hdnRelId");

            MetaDB dbLayer = new MetaDB();

            dbLayer.DeleteRelationType(Convert.ToInt32(hdnRelId.Value));
        }

        protected void grdRelations_InsertCommand(object source, GridCommandEventArgs e)
        {
            if (this.Page.IsValid)
            {
                TextBox txtName = (TextBox)e.Item.FindControl("txtName");

                // A new record is passed -1 as its id, along with the session group and the
                // trimmed name.
                RelationType type = new RelationType(-1, SessionSettings.GroupId, txtName.Text.Trim());
                MetaDB dbLayer = new MetaDB();

                dbLayer.InsertRelationType(type);
            }
        }

        protected void btnAdd_Click(object sender, EventArgs e)
        {
            // Opens the grid's insert row; the write itself happens in grdRelations_InsertCommand
            // when that row is submitted.
            this.grdRelations.MasterTableView.InsertItem();
        }
        #endregion control events

        #region helper methods
        /// <summary>
        /// Reads every relation type of the session's group; the list does not depend on entityID.
        /// </summary>
        private void BindData()
        {
            MetaDB dbMeta = new MetaDB();
            List<RelationType> lstRelationTypes = dbMeta.GetRelationTypes(SessionSettings.GroupId);

            this.grdRelations.DataSource = lstRelationTypes;
            this.grdRelations.DataBind();
        }
        #endregion helper methods       
    }
}
