/*
 * Serves the Related Info tab of entity administration. Page_Init highlights menu button 2, reads
 * the entity id from the query string and hands it to the Menus control, so the control's links
 * carry the same id. Page_Load works out the application type for that entity.
 * GetHelpUrlFromMetaEntity maps five entities to their help topics and returns an empty string for
 * every other entity.
 */
using System;
using System.Data;

using LorriLia.General;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;

using LorriLia.BusinessLayer.Metabase;

namespace LorriLia.Desktop.Task.Admin
{
    public class RelatedInfo : OCPage
    {
        protected Menus menuup = null;
        protected OCResources ocr;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        public string SaveUrl = string.Empty;

        MetaConstants.MetaEntity entityID = MetaConstants.MetaEntity.Unknown;

        string retURL = string.Empty;

        protected void Page_Init(object sender, EventArgs e)
        {
            // Item 2 is the Related Info button that Menus adds in its own Page_Init, which has
            // already run because child controls raise Init first.
            menuup.Select(2);
            ocr = new OCResources();
            try
            {
                // Only a non-numeric id reaches the catch. A missing id converts to 0 without an
                // exception.
                entityID = (MetaConstants.MetaEntity)(Convert.ToInt32(Request.QueryString["id"]));
            }
            catch (Exception ex)
            {
                // The original exception is kept as the inner exception so its detail is not lost.
                throw new OCException(ExceptionType.Undefined, "Cannot retrive the query string", ex);
            }
            // Menus builds its links in Page_Load, which runs after this Init, so the links use
            // the value set here.
            menuup.entityId = entityID;
        }

        private void Page_Load(object sender, EventArgs e)
        {
            LorriLia.BusinessLayer.Framework.Constants.ApplicationType applicationType = MetaConstants.GetApplicationTypeFromMetaEntity(entityID);
        }

        /// <summary>
        /// Returns the help URL for the current entityID. Contact, Account, Opportunity, Campaign
        /// and Competitor each pass their own topic to GetHelpUrl. Product, ProjectEstimate and all
        /// other values return string.Empty. For example, Account passes
        /// "accounts.accounts_administration.related_info.html#…" and returns whatever GetHelpUrl
        /// builds from it.
        /// </summary>
        private string GetHelpUrlFromMetaEntity()
        {
            string helpUrl = string.Empty;

            switch (entityID)
            {
                case MetaConstants.MetaEntity.Contact:
                    helpUrl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("contacts.contacts_administration.related_info.html#contacts.contacts_administration.related_info");
                    break;
                case MetaConstants.MetaEntity.Account:
                    helpUrl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("accounts.accounts_administration.related_info.html#accounts.accounts_administration.related_info");
                    break;
                case MetaConstants.MetaEntity.Opportunity:
                    helpUrl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("opportunities.opportunities_administration.related_info.html#opportunities.opportunities_administration.related_info");
                    break;
                case MetaConstants.MetaEntity.Campaign:
                    helpUrl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("campaigns.campaign_administration.related_info.html#campaigns.campaign_administration.related_info");
                    break;
                case MetaConstants.MetaEntity.Competitor:
                    helpUrl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("competitors.competitors_administration.related_info.html#competitors.competitors_administration.related_info");
                    break;
                case MetaConstants.MetaEntity.Product:
                    break;
                case MetaConstants.MetaEntity.ProjectEstimate:
                    break;
                default:
                    break;
            }
            return helpUrl;
        }

        protected override void OnInit(EventArgs e)
        {
            // Wiring the handlers before base.OnInit lets Page_Init run in this same request.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
        }
    }
}
