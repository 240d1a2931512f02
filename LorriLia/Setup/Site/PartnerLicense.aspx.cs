/*
 * Sets up the partner license settings page. On Init it casts the master to SetupMaster, points
 * the breadcrumb's first level at the all-settings page, and registers the help link under the
 * breadcrumb's top-level text.
 */
using System;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Setup;
using LorriLia.BusinessLayer.Setup.Json;
using LorriLia.DBLayer.Framework;
using LorriLia.General;
using LorriLia.Setup.master;
using LorriLia.Utils;

namespace LorriLia.Setup.Site
{
    public class PartnerLicense : OCBase
    {
        protected SetupMaster master;
        private OCResources ocr;
        protected System.Web.UI.UserControl flo;
        protected Localize loc1;
        protected Localize loc2;
        protected Localize locSupportEmail;


        private int SelectedMenuItem;

        protected void Page_Init(object sender, EventArgs e)
        {
            master = (SetupMaster)Page.Master;
            ocr = new OCResources();
            master.flo.Level1Url = ocr.AppPath("Setup/Settings/AllSettings.aspx");

            SetHelpPage(master.flo.Level0, LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.entire_site.license.html#lorrilia_settings.entire_site.license"));
        }

        #region Methods
        #endregion

        /// <summary>
        /// Handlers are attached before base.OnInit so that Page_Init is raised during this same
        /// Init phase.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Init += new EventHandler(Page_Init);
        }
    }
}
