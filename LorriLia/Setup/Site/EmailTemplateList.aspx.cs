/*
 * Hosts an email template list control inside the settings master page. The page itself only sets
 * the master's heading and help link during Init.
 */
namespace LorriLia.Setup.Site {
    using System;

    public class EmailTemplateList : LorriLia.General.OCPage  {

        #region Declarations

        protected master.Setting master = null;
        protected LorriLia.Utils.OCResources ocr;
        protected LorriLia.General.Template.List list;

        #endregion Declarations

        #region Page Events

        private void Page_Init(object sender, EventArgs e) {
            this.master = (master.Setting)this.Master;
            this.ocr = new LorriLia.Utils.OCResources();
            this.master.Heading = "Email Templates";
            // SetHelpPage reuses the heading set on the line above, so the heading must be
            // assigned first.
            base.SetHelpPage(this.master.Heading, BusinessLayer.Framework.Constants.GetHelpUrl(
                "lorrilia_settings.entire_site.presentation.html#lorrilia_settings.entire_site.presentation.email_templates"));
        }

        #endregion Page Events

        #region Overrides

        /// <summary>
        /// Attaches event handlers
        /// </summary>
        /// <param Name="e">EventArgs object</param>
        protected override void OnInit(System.EventArgs e) {
            // InitializeComponent runs before base.OnInit, so the Init handler is attached before
            // the base raises Init.
            this.InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///Wires Events to Event Handlers
        /// </summary>
        private void InitializeComponent() {
            this.Init += new System.EventHandler(this.Page_Init);
        }

        #endregion Overrides

    }
}
