/*
 * Code-behind for a page that hosts an ExtranetItemWiz control. During Init it creates the
 * resource helper and passes the wizard the base32Url query value as its cancel target. During
 * Load it sets the page framework with a calendar-sharing help link, but only when the aid query
 * value is exactly "1". OnInit attaches both handlers through InitializeComponent before calling
 * the base, so Page_Init runs as part of the base Init event.
 */
using System;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.Utils;
using BLF = LorriLia.BusinessLayer.Framework;
namespace LorriLia.CustomerPortal.Admin
{
    public class AddEditItem : LorriLia.General.OCPage
    {
        protected LorriLia.Extranet.Admin.ExtranetItemWiz wiz;
        protected OCResources ocr;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        public LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // The query value is passed through unchanged, so a request without base32Url hands
            // the wizard null.
            wiz.CancelUrlBase32 = Request.QueryString["base32Url"];
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // SetFramework is not called here for any other aid value, including a missing one.
            if (Request.QueryString["aid"] == "1")
            {
                string helpURL = BLF.Constants.GetHelpUrl("calendar.accessing_and_using_calendar.share.html#calendar.accessing_and_using_calendar.share");
                base.SetFramework(false, 1, "", helpURL, "");
            }
            if (ScriptManager1.IsInAsyncPostBack)
            {
            }			
        }
				
        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent must run first: base.OnInit raises Init, so Page_Init is reached
            // only if its handler is already attached.
            base.OnInit(e);
        }
		
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {    
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new EventHandler(Page_Init);
        }
        #endregion
    }
}
