/*
 * Sets up the timesheet admin alias-editing page: on each load it highlights menu button 2, builds
 * the help link, and hands both to SetFramework.
 */
using System;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.Framework;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Framework;
using LorriLia.General;
using ApplicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;

namespace LorriLia.TE.Timesheet.Admin
{
    public partial class EditFields : OCPage
    {
        protected string helpurl = string.Empty;
        
        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(2);  // index of alias edit menu
            // Help Url Binding
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("timesheet.timesheet_administration.html#timesheet.timesheet_administration.creating_aliases");
            // The title comes from menu item 2's text rather than a literal, so it matches
            // whatever text Menus gave that button.
            SetFramework(false, (int)ApplicationType.Timesheet, menuup.GetMenuItem(2).Text, helpurl, "");
        }

        protected override void OnInit(EventArgs e)
        {
            // InitializeComponent must run before base.OnInit so the Load handler is attached
            // before the page moves on through its lifecycle.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
        }
    }
}
