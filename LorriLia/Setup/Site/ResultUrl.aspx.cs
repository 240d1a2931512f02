using System;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Net.Mail;
using System.Security.Cryptography;

using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer;
using LorriLia.DBLayer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;

namespace LorriLia.Setup.Site
{
    /// <summary>
    /// This form provide the response url for the NBI
    /// </summary>
    public class ResultUrl : OCBase
    {
        #region  CLASS MEMBERS        
        /// <summary>
        /// This stays empty until Page_Init copies the query string value.
        /// </summary>
        protected string statusStr = string.Empty;
        protected string authResponseStr = string.Empty;
        /// <summary>
        /// Class OCResources member
        /// </summary>
        protected OCResources ocr;
        protected Localize loc1;
        protected Localize loc2;
        #endregion CLASS MEMBERS

        #region FUNCTIONS

        #region FUNCTION - PAGE_LOAD
        /// <summary>
        /// Handles the PageLoad event of the web form
        /// </summary>        
	    /// <param name="source">An object represent the web form.</param>
        /// <param name="e">
	    /// An <see cref="EventArgs"/> class which inherits from the EventArgs class.
	    /// This class does not provide any value to the event
	    /// </param>
        protected void Page_Load(object sender, EventArgs e)
        {
        }
        #endregion FUNCTION - PAGE_LOAD

        #region FUNCTION - PAGE_INIT
        /// <summary>
        /// Raises the Init event.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            // These are read in Init, so the values are ready before Load. QueryString returns
            // null for a missing key, so a parameter that is absent leaves its string null rather
            // than empty.
            ocr = new OCResources();
            statusStr = Request.QueryString["status"];
            authResponseStr = Request.QueryString["authResponse"];
        }
        #endregion FUNCTION - PAGE_INIT

        #region Web form initialization
        /// <summary>
        /// Raises OnInit event
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // Handlers must be attached before base.OnInit raises Init, otherwise Page_Init never
            // runs.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
        }
        #endregion Web form init
        #endregion FUNCTIONS
    }
}
