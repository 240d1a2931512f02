using System;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Framework;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.Utils;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.CRM.Contacts
{
    /// <summary>
    /// Page GoogleLogin.aspx
    /// </summary>
    public class GoogleLogin : OCPage
    {
        protected Menus menuup;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected Telerik.Web.UI.RadScriptManager scriptManager1;
        protected System.Web.UI.UserControl googleLoginCtrl;

        /// <summary>
        /// Handles the Load event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An <see cref="System.EventArgs" /> that contains the event data.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(6);
            string helpUrl = Constants.GetHelpUrl("contacts.using_contacts.syncing_contacts.html#contacts.using_contacts.synchronization.Google_sync");
            // The framework title is the text of menu item 2, and the help link points to the
            // Google sync section.
            SetFramework(true, (int)Constants.ApplicationType.CRMContacts,
                menuup.GetMenuItem(2).Text, helpUrl);
        }
        /// <summary>
        /// Raises Init event.
        /// </summary>
        /// <param name="e">An <see cref="System.EventArgs" /> that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            // This wires Page_Load before base.OnInit, so the Load handler is in place before the
            // page lifecycle raises Load.
            InitializeComponent();
            base.OnInit(e);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
        }
    }
}
