using LorriLia.Utils;
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace LorriLia.General.OAuth2 {
    /// <summary>
    ///		Summary description for Header.
    /// </summary>
    public class Header : System.Web.UI.UserControl {
        protected LorriLia.Utils.OCResources ocr;
		public string ImageBcgd = string.Empty;
        protected string ImageLogo = string.Empty;
        protected string indexHtml = string.Empty;
        protected System.Web.UI.HtmlControls.HtmlAnchor anchorForHeader;
        protected System.Web.UI.HtmlControls.HtmlImage imgForHeader;

		/// <summary>
		/// Paths are resolved through AppPath, so the links work whatever the application's virtual
		/// root is.
		/// </summary>
		protected void Page_Init(object sender, System.EventArgs e) {
            ocr = new OCResources();
            this.ImageBcgd = ocr.AppPath("images/bcgd.jpg");
            this.ImageLogo = ocr.AppPath("images/logo.jpg");
            this.indexHtml = ocr.AppPath("index.html");

            // The attributes are set at Init, so the rendered anchor points to index.html and the
            // image shows the logo.
            this.anchorForHeader.Attributes.Add("href", this.indexHtml);
            this.imgForHeader.Attributes.Add("src", this.ImageLogo);
		}

        #region Web Form Designer generated code
        /// <summary>
        // Raises the Init event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(System.EventArgs e) {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {    
            this.Page.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion
    }
}
