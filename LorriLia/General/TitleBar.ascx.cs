/*
 * Shows a bracketed, localized type word next to a title bar, chosen from the one-letter code in
 * type. The resource lookup is created in Page_Init, and the label text is set in PreRender so
 * that a code assigned during load still takes effect.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;


namespace LorriLia.General
{
    public abstract partial class titleBar : System.Web.UI.UserControl
    {
        /// <summary>
        /// Created in Page_Init, which runs before PreRender uses it.
        /// </summary>
        protected OCResources ocr;
        public string barName = "name";
        /// <summary>
        /// Expected codes are "G", "O" or "D"; any other value leaves the label empty.
        /// </summary>
        public string type="";
        // Inner Controls
        protected Label lblType;

        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
        }
        protected void Page_PreRender(object o, System.EventArgs e)
        {
            // Trimmed so a padded code such as "G " still matches.
            switch (type.Trim())
            {
                case "G":
                    // For example, "G" shows the Group resource text wrapped in parentheses.
                    lblType.Text = "(" + ocr["Group"] + ")";
                    break;
                case "O":
                    lblType.Text = "(" + ocr["Orgn"] + ")";
                    break;
                case "D":
                    lblType.Text = "(" + ocr["Dept."] + ")";
                    break;
                default:
                    lblType.Text = "";
                    break;
            }
        }

        #region Web Form Designer generated code

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Handlers are wired first so that the Init event raised by base.OnInit reaches
            // Page_Init.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);

        }
        #endregion
    }
}
