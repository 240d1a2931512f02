using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.BusinessLayer.Template;
using LorriLia.DBLayer.Template;
using LorriLia.Utils;

using Telerik.Web.UI;
using LorriLia.Component.Web.UI;

namespace LorriLia.General.Letterhead
{
	/// <summary>
	/// Summary description for Preview.
	/// </summary>
	public class Preview : OCBase
    {
        protected LorriLia.Utils.OCResources ocr;
        private int id;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OcButton hypClose;
        protected System.Web.UI.WebControls.Literal litHtml;

        private void Page_Init(object o, EventArgs e)
        {
            ocr = new OCResources();

            // Convert.ToInt32 turns a missing id into 0, and throws FormatException for
            // non-numeric text.
            id = Convert.ToInt32(Request.QueryString["id"]);
            hypClose.NavigateUrl = "javascript:window.close();";

            // The preview loads during Init, so it does not depend on view state or postback data.
            LoadPreview();
        }

        private void LoadPreview()
        {
            LetterheadDB helper = new LetterheadDB();
            LetterheadInfo info = helper.GetLetterhead(id);

            // The stored letterhead HTML goes into the Literal as-is and renders as markup.
            litHtml.Text = info.Html;
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
        }

        #endregion
    }
}
