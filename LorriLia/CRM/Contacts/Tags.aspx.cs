/*
 * Hosts the tag manager for contacts. Page_Init gives it a MetaQueryString built from the current
 * request and group, and Page_Load highlights the Tags button, sets up quick help and the page
 * frame. Two query values control the menu: any non-empty isIntegration hides it, and showMenu,
 * applied last, overrides that with its own true or false value.
 */
using System;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Framework;
using LorriLia.General;
using LorriLia.Utils;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.CRM.Contacts
{
    /// <summary>
    /// Page Tags.aspx
    /// </summary>
    public class Tags : OCPage
    {
        protected LorriLia.General.QuickHelp quickhelp1;
        protected OCResources ocr;
        protected Menus menuup;
        protected LorriLia.General.Tag.ManageTags tags;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected string helpurl = string.Empty;
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // Set during Init, so the tag control already has its query context when the Load
            // phase begins.
            tags.Mqs = new MetaQueryString(this, SessionSettings.GroupId);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // 8 is the Tags button added by Menus.
            menuup.Select(8);
            
            if(!string.IsNullOrEmpty(Request.QueryString["isIntegration"]))
            {
                menuup.Visible = false;
            }

            quickhelp1.Title = "Tags";
            quickhelp1.IsFancyBoxUsed = true;
            quickhelp1.QuickHelpID = (int)QuickHelpConstants.QuickHelpType.ConfigCRMTags;
            helpurl = Constants.GetHelpUrl("contacts.using_contacts.viewing_contact_details.html#contacts.using_contacts.viewing_contact_details.tags");
            SetFramework(false, (int)Constants.ApplicationType.CRMContacts, ocr["Contacts - Tags"], helpurl);

            if(!string.IsNullOrEmpty(Request.QueryString["showMenu"]))
            {
                // Convert.ToBoolean accepts only true or false text, in any case, and throws
                // FormatException otherwise. Because this check comes after the isIntegration one,
                // showMenu=true shows the menu even in integration mode.
                bool value = Convert.ToBoolean(Request.QueryString["showMenu"]);
                menuup.Visible = value;
            }
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Raises Init event.
        /// </summary>
        /// <param name="e">An <see cref="System.EventArgs" /> that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            //
            // "CODEGEN: This call is required by the ASP.NET Web Form Designer."
            //
            InitializeComponent();
            // base.OnInit raises Init, so the handlers wired in InitializeComponent must be
            // attached first.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
        }
        #endregion
    }
}
