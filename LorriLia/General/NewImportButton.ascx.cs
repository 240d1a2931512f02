/*
 * Renders an add button and an import button whose URLs, tooltips and visibility the hosting page
 * sets through properties. Load copies the two navigate URLs onto the buttons, so they must be
 * assigned before Load. A click on the import button also redirects to ImportNavigateUrl.
 */
using System;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Component.Web.UI;
using LorriLia.Utils;
using System.Web.UI;

namespace LorriLia.General
{
    public class NewImportButton : System.Web.UI.UserControl
    {
        #region Data Members
        public MetaQueryString mqs;
        public bool IsShowIconOnly = false;
        protected OCResources OcResources;

        protected OcButton addImage;
        protected OcButton importImage;
        #endregion

        #region Properties
        public bool AddButtonVisible
        {
            // These setters are write-only and pass each value straight to the child button,
            // keeping no copy of their own.
            set { addImage.Visible = value; }
        }

        public bool ImportButtonVisible
        {
            set { importImage.Visible = value; }
        }

        public string AddButtonTooltip
        {
            set { addImage.ToolTip = value; }
        }

        public string ImportButtonTooltip
        {
            set { importImage.ToolTip = value; }
        }

        public string NewText { get; set; } = "New";

        public string ImportText { get; set; } = "Import";

        public string ImportNavigateUrl { get; set; }

        public string AddNavigateUrl { get; set; }
        #endregion

        #region Event Handlers
        protected void Page_Load(object sender, System.EventArgs e)
        {
            OcResources = new OCResources();
            // Copied on every Load, so a URL changed after Load does not reach the button on that
            // request.
            addImage.NavigateUrl = AddNavigateUrl;
            importImage.NavigateUrl = ImportNavigateUrl;
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            new OCResources();
        }

        void ImportImage_Click(object sender, System.EventArgs e)
        {
           // Response.Redirect with a single argument ends the response, so nothing after it runs.
           Response.Redirect(ImportNavigateUrl);
        }
        #endregion

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            importImage.Click += new EventHandler(ImportImage_Click);
        }
        #endregion
    }
}
