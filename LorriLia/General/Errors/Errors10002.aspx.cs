using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.Utils;


namespace LorriLia.General.Errors
{
	/// <summary>
	/// Summary description for Errors10002.
	/// </summary>
	public class Errors10002 : OCBase
	{
        protected Error Error10002;
        protected System.Web.UI.HtmlControls.HtmlForm Form1;

	    /// <summary>
	    /// Runs during Init, so the message is in place before the Error control reaches its later
	    /// page stages.
	    /// </summary>
	    protected void Page_Init(object sender, EventArgs e)
	    {
            Error10002.ocDebugInformation = "Please contact your site administrator to contact LorriLia and renew the license.";
            
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Page_Init is attached before base.OnInit raises Init. Swapping these two calls would
        /// leave the license message unset.
        /// </summary>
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
