/*
 * Code-behind for a small help icon control: on Init it creates the resource helper and puts an
 * icon element into imgHelp. The public fields helpStr, HostUrl and idStr are only set here and
 * are left for the host or markup to fill or read.
 */
using LorriLia.Utils;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.CustomControl;

namespace LorriLia.Control
{
    public class helpIcon : System.Web.UI.UserControl
    {
        protected OCResources ocr;
        protected ZenreNoResource ZenreNoResource1;
        protected HtmlGenericControl imgHelp;

        public string helpStr = string.Empty;
        /// <summary>
        /// Filled from AppSettings.ExternalSiteRoot when the control instance is built, before any
        /// page event runs.
        /// </summary>
        public string HostUrl = AppSettings.ExternalSiteRoot;
        public string idStr = string.Empty;
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // InnerHtml replaces any content the markup gave imgHelp with this single icon
            // element.
            imgHelp.InnerHtml = "<i class=\"icon-oc-help ImgIcon\"></i>";
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
        }
    }
}
