/*
 * Sets up a settings page whose work is done by the embedded AddMembers control. During Init the
 * page gives that control the session's group id, the URL to return to after saving and the URL to
 * go to on cancel, then sets the master page heading and help link. OnInit attaches the Init and
 * Load handlers before calling the base OnInit, and the base call is what raises Init and runs
 * Page_Init.
 */
using System;
using Telerik.Web.UI;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.DBLayer.Account;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;

namespace LorriLia.Setup.Organization
{
    public class AddRemoveMembers : LorriLia.General.OCPage
    {
        protected LorriLia.General.AddMembers addMem;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected LorriLia.Setup.master.Setting master;
        protected OCScriptManager ScriptManager1;
        private int SelectedMenuItem;

        protected OCResources ocr = null;

        protected void Page_Init(object sender, EventArgs e)
        {
            master = (LorriLia.Setup.master.Setting)Master;
            ocr = new OCResources();

            // These are set during the page's Init, so they are in place before the control's Load
            // and postback events, which ASP.NET raises later in the page lifecycle.
            addMem.GroupId = SessionSettings.GroupId;
            addMem.ReturnUrl = ocr.AppPath("setup/organization/addRemoveMembers.aspx");
            addMem.CancelUrl = ocr.AppPath("Setup/Settings/AllSettings.aspx");

            master.Heading = "Add/Remove Users";
            SetHelpPage(master.Heading, BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.organization_settings.users.html#lorrilia_settings.organization_settings.users.add_or_remove_user_from_organization"));
        }

        private void Page_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The handlers must be attached before base.OnInit raises the Init event; otherwise
        /// Page_Init would not run for this request.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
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
