/*
 * Builds the skin selection settings page. During page initialization it casts the master page to
 * the settings layout, sets its heading, creates the resource helper and registers a help link
 * under that heading.
 */
#region Using Directives
using System;
using LorriLia.BusinessLayer.Framework;
using LorriLia.General;
#endregion

namespace LorriLia.Setup.Personal
{
    public class SkinChooser : OCPage
    {
        protected Setup.master.Setting master;
        protected Utils.OCResources ocr;
        protected System.Web.UI.UserControl skinChooser1;

        private void Page_Init(object sender, EventArgs e)
        {
            master = (Setup.master.Setting)this.Master;
            master.Heading = "Select Skin";
            ocr = new Utils.OCResources();

            base.SetHelpPage(master.Heading, Constants.GetHelpUrl("lorrilia_settings.my_profile.skin.html#lorrilia_settings.my_profile.skin"));
        }

        /// <summary>
        /// Page_Init is attached before base.OnInit raises the Init event, so it runs during this
        /// same call.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            this.InitializeComponent();
            base.OnInit(e);
        }
        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
        }
    }
}
