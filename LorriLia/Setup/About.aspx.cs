using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer.Account;

namespace LorriLia.Setup
{
	/// <summary>
	/// About page, shown inside the shared page framework; it only sets up the framework title and
	/// help topic and has no controls of its own to fill.
	/// </summary>
	public class About : OCPage
	{
        protected OCResources ocr ;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.UserControl lic;

		private void Page_Load(object sender, System.EventArgs e)
		{
            ocr = new OCResources ();
            // The first argument is false and ApplicationType.Setup (998) is passed through
            // unchanged. The title comes from the resource lookup, so it follows the user's
            // language, and the help topic is the setup overview.
            SetFramework(false,(int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Setup, ocr["About LorriLia"],"LorriLia_Setup.Overview.html",string.Empty);        
		}
        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);

        }
        #endregion

	}
}
