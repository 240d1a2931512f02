using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;

namespace LorriLia.Setup.Site
{
    public partial class Privilege : LorriLia.General.OCBase
    {
        #region Variables.
        /// <summary>
        /// Resource object.
        /// </summary>
        private LorriLia.Utils.OCResources ocr;

        /// <summary>
        /// Master page
        /// </summary>
        protected LorriLia.Setup.master.SetupMaster master;
        #endregion

        #region Page_Events

        /// <summary>
        /// This function is called before initializing 
        /// the page.
        /// </summary>
        /// <param name="sender">Control on which event is generated.</param>
        /// <param name="e">Event Arguments.</param>
        protected void Page_Init(object sender, EventArgs e)
        {
            this.master = (LorriLia.Setup.master.SetupMaster)this.Master;

            // Instantiate resource class.
            this.ocr = new OCResources();
            // Select(3) marks the same master menu entry as the site information page.
            this.master.Select(3);

            // Set the image
            this.imgGear.ImageUrl = this.ocr.ImagePath("icons/large/gear.gif");
            this.imgKey.ImageUrl = this.ocr.ImagePath("icons/large/key.gif");

            // Set the hyperlinks
            this.hypSiteAdministrator.NavigateUrl = ocr.AppPath("setup/site/adminprivilege.aspx");
            this.hypRemoveSiteUsers.NavigateUrl = ocr.AppPath("setup/site/deleteusers.aspx");
            this.hypSiteApplications.NavigateUrl = ocr.AppPath("setup/site/applications.aspx");
            // The SQL login link goes to ent.aspx under setup/site.
            this.hypSqlLogin.NavigateUrl = ocr.AppPath("setup/site/ent.aspx");
        }

        /// <summary>
        /// This function is called when the page is loaded.
        /// </summary>
        /// <param name="sender">Control on which event is generated.</param>
        /// <param name="e">Event Arguments.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // A non-empty id in the query string registers a startup call to refreshMain, which
            // must be defined in the page or its frame.
            if (!(string.IsNullOrEmpty(Request.QueryString["id"])))
            {
                // The key check keeps the refresh script from being registered twice in one
                // request.
                if (!Page.ClientScript.IsStartupScriptRegistered("refreshScript"))
                    Page.ClientScript.RegisterStartupScript(Page.GetType(), "refreshScript", "javascript:refreshMain();", true);
            }
        }

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            this.InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
