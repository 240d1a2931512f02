/*
 * Shows the related information page for one meta entity, taken from the id query string, under
 * the project admin menu with item 4 selected. Page_Init parses the id and hands it to the menu,
 * and GetHelpUrlFromMetaEntity maps the entity to a help page URL.
 */
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.General;
using LorriLia.Utils;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Projects.Admin
{
    public class RelatedInfo : OCPage
    {
        protected Menus menuup;
        protected OCResources ocr;
        protected HtmlHead head;
        protected HtmlGenericControl Body;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected System.Web.UI.UserControl EntityChildren;
        public string SaveUrl = string.Empty;

        /// <summary>
        /// Stays Undefined until Page_Init parses the query string.
        /// </summary>
        private MetaConstants.MetaEntity entityID = MetaConstants.MetaEntity.Undefined;
        private string retURL = string.Empty;
        #region Event Handlers
        protected void Page_Init(object sender, System.EventArgs e)
        {
            // Child controls initialise before the page, so the menu's own Init has already added
            // its buttons and item 4 exists here.
            menuup.Select(4);
            ocr = new OCResources();
            try
            {
                // A missing id gives null, which Convert.ToInt32 turns into 0; text that isn't an
                // integer throws and is wrapped below. The enum cast accepts any integer without
                // checking that it is a defined entity.
                entityID = (MetaConstants.MetaEntity)System.Convert.ToInt32(Request.QueryString["id"]);
            }
            catch (System.Exception ex)
            {
                throw new OCException(ExceptionType.CommanFatal, "Cannot retrive the query string", ex);
            }
            // Copies the parsed entity into the menu's public field.
            menuup.entityId = this.entityID;
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            Constants.ApplicationType appType = MetaConstants.GetApplicationTypeFromMetaEntity(entityID);
        }

        /// <summary>
        /// Returns a help URL for Contacts, Account, SalesOpportunity, Campaign and Competitor;
        /// Project, Expense_Report and any other entity leave url as string.Empty.
        /// </summary>
        private string GetHelpUrlFromMetaEntity()
        {
            string url = string.Empty;
            switch (entityID)
            {
                case MetaConstants.MetaEntity.Contacts:
                    url = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("contacts.contacts_administration.related_info.html#contacts.contacts_administration.related_info");
                    break;
                case MetaConstants.MetaEntity.Account:
                    url = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("accounts.accounts_administration.related_info.html#accounts.accounts_administration.related_info");
                    break;
                case MetaConstants.MetaEntity.SalesOpportunity:
                    url = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("opportunities.opportunities_administration.related_info.html#opportunities.opportunities_administration.related_info");
                    break;
                case MetaConstants.MetaEntity.Campaign:
                    url = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("campaigns.campaign_administration.related_info.html#campaigns.campaign_administration.related_info");
                    break;
                case MetaConstants.MetaEntity.Competitor:
                    url = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("competitors.competitors_administration.related_info.html#competitors.competitors_administration.related_info");
                    break;
                case MetaConstants.MetaEntity.Project:
                    break;
                case MetaConstants.MetaEntity.Expense_Report:
                    break;
            }
            return url;
        }


        #endregion

        #region Web Form Designer generated code
        protected override void OnInit(System.EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
