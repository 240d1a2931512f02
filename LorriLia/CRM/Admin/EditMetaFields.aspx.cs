/*
 * Hosts the field editor for one CRM entity, chosen by the numeric "id" query value, in
 * fixed-field or custom-field mode, chosen by "udf". Page_Init reads both values, pushes them into
 * the embedded MetaFields control and the shared Menus bar, and builds the cancel, finish and save
 * targets. Page_Load then picks the title and help topic and hands them to SetFramework. The save
 * target chains the admin screens: saving fixed fields leads on to custom fields, and saving
 * custom fields leads on to the Related Info page. In the standard edition, saving fixed fields
 * goes straight to Related Info.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.Component.Web.UI;

using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Security;

using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer.Framework;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Metabase;
using Constants = LorriLia.BusinessLayer.Framework.Constants;
using QuickHelpID = LorriLia.BusinessLayer.Framework.QuickHelpConstants.QuickHelpType;


namespace LorriLia.CRM.Admin
{
    public partial class EditMetaFields : OCPage
    {
        #region Member Variables

            /// <summary>
            /// Entity being edited, cast from the "id" query value; it is set in Page_Init and read
            /// by Page_Load, so Init must run first.
            /// </summary>
            private MetaConstants.MetaEntity entityType;
            private String entityName = String.Empty;
            protected String helpurl = String.Empty;
            /// <summary>
            /// True when editing custom fields ("udf=true") and false for fixed fields; it also
            /// decides whether menu button 2 or button 1 is selected.
            /// </summary>
            private bool isUdf;
            /// <summary>
            /// The entity's list page with "?mid=" appended; it is used as both the cancel and the
            /// finish destination.
            /// </summary>
            private String retURL = String.Empty;
            protected OCResources ocr;
            #endregion Member Variables

            #region Web Form Designer generated code
            
            /// <summary>
            /// InitializeComponent has to run before base.OnInit, because base.OnInit raises the
            /// Init event and Page_Init is only attached inside InitializeComponent.
            /// </summary>
            override protected void OnInit(EventArgs e)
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
            private void InitializeComponent()
            {
                this.Load += new System.EventHandler(Page_Load);
                this.Init += new System.EventHandler(Page_Init);
                this.PreRender += new System.EventHandler(this.Page_PreRender);
            }
            #endregion Web Form Designer generated code

            #region Event Handlers
            /// <summary>
            /// This method loads the stuff that does not depend on the Request URL.
            /// the arguments check etc and throw no exceptions. this is to ensure that
            /// the page is not blank even when there is a exception.
            /// </summary>
            protected void Page_Init(System.Object sender, System.EventArgs e)
            {                
                ocr = new OCResources();

                try
                {
                    // Convert.ToInt32 returns 0 for a missing "id", so that case does not throw;
                    // only non-numeric or out-of-range text throws and is rethrown as a
                    // request-data error.
                    this.entityType = (MetaConstants.MetaEntity)Convert.ToInt32(this.Request.QueryString["id"]);
                }
                catch (Exception ex)
                {
                    throw new OCException(ExceptionType.FALDRequestDataInvalid, "Data Could not be read from querystring", ex);
                }
                
                try
                {
                    SecurityObjectDB securityObjectDb = new SecurityObjectDB();
                    ObjectType objectType = (ObjectType)(-1);
                    switch (entityType)
                    {
                        case MetaConstants.MetaEntity.Contact:
                            objectType = ObjectType.Contact;
                            break;
                        case MetaConstants.MetaEntity.Opportunity:                            
                            objectType = ObjectType.Opportunity;
                            break;
                        case MetaConstants.MetaEntity.Account:
                            objectType = ObjectType.Account;
                            break;
                        case MetaConstants.MetaEntity.Campaign:
                            break;
                        case MetaConstants.MetaEntity.Competitor:
                            break;
                        case MetaConstants.MetaEntity.Department:
                            break;
                        case MetaConstants.MetaEntity.Employee:
                            break;

                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                // Example: for id=7 this gives the application path of the entity's list page
                // followed by "?mid=7".
                this.retURL = ocr.AppPath(MetaConstants.GetListUrl(entityType)) + "?mid=" + ((int)entityType);

                this.entityName = MetaConstants.GetMetaEntityName(entityType);                
                // Convert.ToBoolean turns a missing "udf" into false and accepts "true" or "false"
                // in any letter case; any other text throws here, outside the try blocks.
                this.isUdf = Convert.ToBoolean(this.Request.QueryString["udf"]);
                // The quick help about field types is shown only in custom-field mode.
                this.quickhelp1.Visible = this.isUdf;             
                this.fieldsControl.EntityId = entityType;
                this.fieldsControl.IntEntityId = (int)entityType;
                this.fieldsControl.IsUdf = this.isUdf;
                this.fieldsControl.CancelUrl = retURL;
                this.fieldsControl.FinishUrl = retURL;
                this.menuup.entityId = entityType;
                // Menus has already added its buttons in its own Init, which ASP.NET raises on
                // child controls before the page's Init, so this selection finds them; button 1 is
                // Fixed Fields and button 2 is Custom Fields.
                this.menuup.Select(this.isUdf ? 2 : 1);
                // In custom-field mode, or in the standard edition, saving goes on to the Related
                // Info page for the same entity.
                if (isUdf || Constants.IsStandardEdition)
                {
                    this.fieldsControl.SaveUrl = ocr.AppPath("crm/Admin/entityChildren.aspx") + "?id=" + ((int)entityType);
                }
                else
                {
                    // Otherwise saving fixed fields reopens this page in custom-field mode; for
                    // id=7 the query becomes "udf=true&id=7&retURL=" followed by the list URL
                    // built above.
                    this.fieldsControl.SaveUrl = String.Format("{0}?udf=true&id={1}&retURL={2}", ocr.AppPath("crm/Admin/editMetaFields.aspx"), (int)entityType, retURL);

                }
            }
            
            /// <summary>
            /// Handles page load
            /// </summary>
            protected void Page_Load(System.Object sender, System.EventArgs e)
            {
                // The title text is looked up through OCResources by its English key.
                String title = this.isUdf ? ocr["Edit Udf"] : ocr["Edit Fixed Fields"];
                // Default help topic, kept for Department, Employee and any entity not listed
                // below.
                var menuContacts = "index.html";
                switch (entityType)
                {
                    case MetaConstants.MetaEntity.Contact:
                         menuContacts = this.isUdf ? "contacts.contacts_administration.custom_fields.html#contacts.contacts_administration.custom_fields" : "contacts.contacts_administration.fixed_fields.html#contacts.contacts_administration.fixed_fields";
                        break;
                    case MetaConstants.MetaEntity.Account:
                        menuContacts = this.isUdf ? "accounts.accounts_administration.custom_fields.html#accounts.accounts_administration.custom_fields" : "accounts.accounts_administration.fixed_fields.html#accounts.accounts_administration.fixed_fields";
                        break;
                    case MetaConstants.MetaEntity.Opportunity:
                        menuContacts = this.isUdf ? "opportunities.opportunities_administration.custom_fields.html#opportunities.opportunities_administration.custom_fields" : "opportunities.opportunities_administration.fixed_fields.html#opportunities.opportunities_administration.fixed_fields";
                        break;
                    case MetaConstants.MetaEntity.Campaign:
                        menuContacts = this.isUdf ? "campaigns.campaign_administration.custom_fields.html#campaigns.campaign_administration.custom_fields" : "campaigns.campaign_administration.fixed_fields.html#campaigns.campaign_administration.fixed_fields";
                        break;
                    case MetaConstants.MetaEntity.Competitor:
                        menuContacts = this.isUdf ? "competitors.competitors_administration.custom_fields.html#competitors.competitors_administration.custom_fields" : "competitors.competitors_administration.fixed_fields.html#competitors.competitors_administration.fixed_fields";
                        break;
                    case MetaConstants.MetaEntity.Department:
                        break;
                    case MetaConstants.MetaEntity.Employee:
                        break;

                }
                this.quickhelp1.Title = "CRM Field Types";
                this.quickhelp1.QuickHelpID = (int) QuickHelpID.EditMetaFields;
                this.quickhelp1.IsTitleAlignRight = true;
                this.quickhelp1.IsFancyBoxUsed = true;
                helpurl = Constants.GetHelpUrl(menuContacts);
                // SetFramework receives the application type mapped from the entity, together with
                // the title and help URL chosen above.
                SetFramework(false, (int)MetaConstants.GetApplicationTypeFromMetaEntity(entityType), title, helpurl, "");

            }

            protected void Page_PreRender(System.Object sender, System.EventArgs e)
            {
                
            }
        #endregion Event Handlers
    }
}
