/*
 * Gives the page's markup a target address taken from the url query value. Page_Init decodes that
 * value in two layers into pageUrl. Page_Load does nothing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.Utils;

namespace LorriLia.Setup.Site
{
    public class ResponseResult : LorriLia.General.OCBase
    {
        protected OCResources ocr;
        protected String pageUrl;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            pageUrl = Request.QueryString["url"];
            // The query value is URL-safe Base64 wrapping ordinary Base64 text; undoing the outer
            // layer first and then the inner one gives the plain address.
            pageUrl = BaseConversion.FromBase64String(BaseConversion.FromBase64UrlSafeString(pageUrl));
        }

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent attaches Page_Init before base.OnInit raises Init, so the decoding
        /// runs during initialisation.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new EventHandler(Page_Load);
        }
        #endregion
    }
}
