/*
 * Shows the rules setup page for one metadata entity. Page_Init reads the entity from the "id"
 * query string, then sets the Back link to the entity's list and the Next link to the position
 * page. It also configures the RulesGroup control for the current group, with an app id derived
 * from the entity. Page_Load highlights menu item 6, picks a help topic, sets up the page frame
 * and decides whether quick help is shown.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.CustomControl;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.BusinessLayer.Framework;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.General.Rules;


namespace LorriLia.CRM.Admin
{
	public class RulesMain : LorriLia.General.OCPage
    {
        #region Global declarations

        /// <summary>
        /// App id passed to the RulesGroup control; it is -1 when the entity has no mapping.
        /// </summary>
        protected int appId;
        protected Notify errorTag;
        protected Menus menuup;
        protected LorriLia.Utils.OCResources ocr;
        protected string projName;
        protected LorriLia.General.QuickHelp quickhelp1;
        protected RulesGroup ruleGroup;
        protected string helpurl = string.Empty;

        private MetaConstants.MetaEntity entityID = MetaConstants.MetaEntity.Invalid;
        #endregion

        #region Web Control declarations
        protected HtmlHead head;
		protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected OcButton btnBack;

        protected OcButton hypNext;

        protected HtmlTable errorDesc;
        protected System.Web.UI.WebControls.HyperLink createNewRole;
        protected System.Web.UI.WebControls.HyperLink hypCancel;

        protected HtmlTable roleGroupTable;
        #endregion

        #region Init
        protected void Page_Init(object sender, System.EventArgs e)
        {                
			ocr= new OCResources();

			try
			{
				// A missing id converts to 0 rather than throwing, and non-numeric input is
				// rewrapped as an application error.
				entityID  = (MetaConstants.MetaEntity)(Convert.ToInt32(Request.QueryString["id"]));            
			}
			catch (Exception ex)
			{
				throw new OCException(ExceptionType.AppError, "Cannot retrive the query string", ex);
			}

            string returnURL = ocr.AppPath(MetaConstants.GetListUrl(entityID)) + "?mid=" + (int)entityID;
            hypNext.NavigateUrl = ocr.AppPath("crm/admin/position.aspx?id=" + ((int)entityID).ToString());
            btnBack.NavigateUrl = returnURL;	
            // The error table starts hidden and the rules table shown on every request, and no
            // other code in this class changes them.
            errorDesc.Visible = false;
            roleGroupTable.Visible = true;
            
            appId = GetAppIdFromMetaEntityId((int)entityID);

            // The rules control is scoped to the session's group, with SecondaryID and UserID both
            // set to -1.
            ruleGroup.SecondaryID = -1;
            ruleGroup.GroupID = SessionSettings.GroupId;
            ruleGroup.UserID = -1;
            ruleGroup.AppID = appId;
		}
        /// <summary>
        /// Maps the raw entity value to an app id through a fixed table: 2 gives 22, 11 gives 24
        /// and 12 gives 28. Any other value, including 0 from a missing query string, gives -1.
        /// </summary>
        private int GetAppIdFromMetaEntityId(int eID)
        {
            switch (eID)
            {
                case 2:
                    return 22;
                case 11:
                    return 24;
                case 12:
                    return 28;
                default:
                    return -1;
            }

        }
        #endregion Init

        #region Page Load

        private void Page_Load(object sender, System.EventArgs e)
        {

            menuup.Select(6);

            // Contacts, accounts and opportunities get help topics that carry an anchor, and every
            // other entity gets index.html.
            string topicName = "index.html";
            switch (entityID)
            {
                case MetaConstants.MetaEntity.CONTACT:
                    topicName = "contacts.contacts_administration.rules.html#contacts.contacts_administration.rules";
                    break;                
                case MetaConstants.MetaEntity.ACCOUNT:
                    topicName = "accounts.accounts_administration.rules.html#accounts.accounts_administration.rules";
                    break;
                case MetaConstants.MetaEntity.OPPORTUNITY:
                    topicName = "opportunities.opportunities_administration.rules.html#opportunities.opportunities_administration.rules";
                    break;
            }
            menuup.entityId = entityID;
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl(topicName);
            
            base.SetFramework(false,(int)MetaConstants.GetApplicationTypeFromMetaEntity(entityID),menuup.GetMenuItem(6).Text, helpurl, "");

            // Contacts and accounts both show quick help with id 19 and differ only in title.
            // Every other entity hides the control.
            if (entityID == LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity.CONTACT)
            {
                quickhelp1.Title = "Contact Rules";
                quickhelp1.QuickHelpID = 19;
                quickhelp1.IsTitleAlignRight = true;
            }
            else if (entityID == MetaConstants.MetaEntity.ACCOUNT)
            {
                quickhelp1.Title = "Account Rules";
                quickhelp1.QuickHelpID = 19;
                quickhelp1.IsTitleAlignRight = true;
            }
            else
            {
                quickhelp1.Visible = false;
            }

            // This is set on every request, whether or not the control is visible.
            quickhelp1.IsFancyBoxUsed = true;
        }

        #endregion Page Load

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent attaches Page_Init before base.OnInit raises Init.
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
