/*
 * Shows the user's news feeds. Page_Init points the category link at the RSS page, and Page_Load
 * binds the user's portlet feed list from RssDB to the Repeater rptNewsLinks, showing "[No News
 * Feeds]" when the list is empty. getURL turns each stored feed address into a link to the RSS
 * page.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI.WebControls;

using LorriLia.Utils;
using LorriLia.DBLayer.OfficePortal;

namespace LorriLia.OfficePortal.HomePage
{
	/// <summary>
	///		Summary description for News.
	/// </summary>
    public class News : ZenreNoPartBase
    {
        protected           Label lblNothing;
        protected           Repeater rptNewsLinks;
        protected           HyperLink hypCategory;
        private             string nothing = "";

        #region Web page load

        protected void Page_Init( object sender, EventArgs e )
        {
            b = new OCResources();
            // The URL parameter is left empty here; getURL fills it for each feed.
            hypCategory.NavigateUrl = b.AppPath( "officeportal/rss/rss.aspx?URL=" ); 
        }

        protected void Page_Load( object sender, System.EventArgs e )
        {
            RssDB db            = new RssDB();
            DataView dataView   = db.GetPortletDV( SessionSettings.UserId );

            rptNewsLinks.DataSource = dataView;
            rptNewsLinks.DataBind();

            if( rptNewsLinks.Items.Count == 0 )
            {
                nothing             = b["[No News Feeds]"];
                lblNothing.Text     = nothing;
            }
        }
        #endregion

        protected string getURL(object oURL)
        {
            string Url = oURL.ToString();
            // The feed address is appended to the query string exactly as stored, with no encoding
            // step in this method.
            return b.AppPath( "officeportal/rss/rss.aspx?URL=" + Url );
        }

        protected override void OnInit(EventArgs e)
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
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }
    }
}
