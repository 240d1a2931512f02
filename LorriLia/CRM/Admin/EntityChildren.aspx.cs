/*
 * Serves the Related Info admin screen for the CRM entity named by the "id" query value, under the
 * shared Menus bar. Page_Init reads the entity, marks the Related Info button as selected and
 * builds a capability object from session settings. Page_Load maps the entity to its application
 * type and help topic. It passes these to SetFramework, using the menu button's caption as the
 * title.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Service;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Metabase;

using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer.Framework;
using Constants = LorriLia.BusinessLayer.Framework.Constants;


namespace LorriLia.CRM.Admin
{
    public partial class EntityChildren : OCPage
    {
        /// <summary>
        /// save url
        /// </summary>
        public string SaveUrl = String.Empty;
        
        /// <summary>
        /// entityID
        /// </summary>
        MetaConstants.MetaEntity entityID = default(MetaConstants.MetaEntity);
        /// <summary>
        /// retURL
        /// </summary>
        string retURL = String.Empty;

        protected OCResources ocr;
        private Capability capability;


        #region overriden method
        /// <summary>
        /// Handlers are attached in InitializeComponent, which must run before base.OnInit raises
        /// Init.
        /// </summary>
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
        }
        #endregion component designer generated code

        #region control events
        protected void Page_Init(System.Object sender, System.EventArgs e)
        {                      
            // Menus adds its buttons during its own Init, which runs before the page's Init, so
            // button 3 (Related Info) already exists when it is selected here.
            menuup.Select(3);
            ocr = new OCResources();                        
            
            #region get requested entityID
            try
            {
                // A missing "id" converts to 0 without throwing; only unparsable text reaches the
                // catch.
                this.entityID = (MetaConstants.MetaEntity)Convert.ToInt32(this.Request.QueryString["id"]);
            }
            catch (Exception ex)
            {
                throw new OCException(ExceptionType.FALDRequestDataInvalid, "Cannot retrive the query string", ex);
            }
            #endregion get requested entityID

            // Replaces the value that Menus parsed from the same query string during its Init.
            menuup.entityId = this.entityID;
            
            #region set capability
            capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.CustomDetailFile);
            #endregion set capability
        }

        private void Page_Load(System.Object sender, System.EventArgs e)
        {            
            Constants.ApplicationType applnType = MetaConstants.GetApplicationTypeFromMetaEntity(entityID);
            String helpurl = GetHelpUrlFromMetaEntity();
            // The page title is the localized caption of menu button 3, so it follows whatever
            // text Menus gave that button.
            SetFramework(false, (int)applnType, menuup.GetMenuItem(3).Text, helpurl, "");
        }
        #endregion control events       
        #region Helper Methods
        /// <summary>
        /// Maps the current entity to its Related Info help topic; Department, Employee and
        /// unlisted entities return an empty string.
        /// </summary>
        private string GetHelpUrlFromMetaEntity()
        {
            String helpurl = String.Empty;
            switch (entityID)
            { 
                case MetaConstants.MetaEntity.Contact:
                    helpurl = Constants.GetHelpUrl("contacts.contacts_administration.related_info.html#contacts.contacts_administration.related_info");
                    break;
                case MetaConstants.MetaEntity.Account:
                    helpurl = Constants.GetHelpUrl("accounts.accounts_administration.related_info.html#accounts.accounts_administration.related_info");
                    break;
                case MetaConstants.MetaEntity.Opportunity:
                    helpurl = Constants.GetHelpUrl("opportunities.opportunities_administration.related_info.html#opportunities.opportunities_administration.related_info");
                    break;
                case MetaConstants.MetaEntity.Campaign:
                    helpurl = Constants.GetHelpUrl("campaigns.campaign_administration.related_info.html#campaigns.campaign_administration.related_info");
                    break;
                case MetaConstants.MetaEntity.Competitor:
                    helpurl = Constants.GetHelpUrl("competitors.competitors_administration.related_info.html#competitors.competitors_administration.related_info");
                    break;
                case MetaConstants.MetaEntity.Department:
                    break;
                case MetaConstants.MetaEntity.Employee:
                    break;
               
            }
            return helpurl;
        }
        #endregion
    }
}
