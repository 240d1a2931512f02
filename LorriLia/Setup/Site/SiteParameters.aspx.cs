using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Account;
using LorriLia.Utils;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Framework;

namespace LorriLia.Setup.Site
{
    public partial class SiteParameters : LorriLia.General.OCBase
    {
        #region Variables.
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
            // The master is cast to SetupMaster here, so this page must stay on a master page of
            // that type or the cast throws on every request.
            this.master = (LorriLia.Setup.master.SetupMaster)this.Master;

            // Instantiate resource class.
            this.ocr = new OCResources();
            this.master.Select(3);

            this.master.flo.Level0 = "Site information";
            this.master.flo.Level1 = "Entire site";
            this.master.flo.Level1Url = ocr.AppPath("Setup/Settings/Site.aspx");

            // Set Image
            this.imgGear.ImageUrl = this.ocr.ImagePath("icons/large/gear.gif");
            this.imgMember.ImageUrl = this.ocr.ImagePath("icons/large/member.gif");

            // Set the hyperlinks
            hypSiteLabels.NavigateUrl = ocr.AppPath("setup/site/labels.aspx");
            hypLetterhead.NavigateUrl = ocr.AppPath("General/Letterhead/letterhead.aspx");
            // The current path and query are URL-encoded into the template list link, so a query
            // string of its own cannot break the outer url parameter.
            hypTemplate.NavigateUrl = ocr.AppPath("General/template/list.aspx?url=" + HttpUtility.UrlEncode(this.Request.Url.PathAndQuery));
            this.hypDocumentSpace.NavigateUrl = ocr.AppPath("setup/site/Documents.aspx");
            this.hypLogin.NavigateUrl = ocr.AppPath("setup/site/loginDetails.aspx");
            this.hypRegional.NavigateUrl = ocr.AppPath("setup/site/regionalSettings.aspx");
            this.hypSiteId.NavigateUrl = ocr.AppPath("setup/site/UpdateLDAPAccounts.aspx");
            this.hypSiteHeader.NavigateUrl = ocr.AppPath("setup/site/SiteHeader.aspx");
            this.hypSiteHolidays.NavigateUrl = ocr.AppPath("setup/site/ManageHolidays.aspx");

            this.master.Title = ocr["Setup - Manage Site Information"];
            // The document space row is shown only when the BoxVersion setting is true; the link
            // above it is set either way.
            this.trDocumentSpace.Visible = LorriLia.Utils.AppSettings.BoxVersion;
        }

        /// <summary>
        /// This function is called when the page is loaded.
        /// </summary>
        /// <param name="sender">Control on which event is generated.</param>
        /// <param name="e">Event Arguments.</param>
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs before base.OnInit so Page_Init is already attached when
            // the Init event is raised.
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
