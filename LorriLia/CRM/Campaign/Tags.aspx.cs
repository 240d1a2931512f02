/*
 * Tag management page for campaigns. Page_Init gives the ManageTags control a MetaQueryString
 * built from the request and the current group. Page_Load selects menu item 5 (Tags) and takes the
 * page title from that item's text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer.Metabase;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.CRM.Campaign
{
	public class Tags : OCPage
	{
		protected string helpurl = string.Empty;
		protected OCResources ocr;
		protected Menus menuup;
		#region WEB FORM DESIGNER CONTROLS
		protected LorriLia.General.Tag.ManageTags tags;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		#endregion
        #region WEB FORM DESIGNER GENERATED CODE
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // Set during Init so the tags control already has its query when its own Load runs,
            // since child controls load after the page.
            tags.Mqs = new MetaQueryString(this, SessionSettings.GroupId);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Selecting item 5 here, before the menu's own Load, marks Tags as the current page in
            // the button bar.
            menuup.Select(5);
            helpurl = Constants.GetHelpUrl("campaigns.using_campaigns.campaign_tags.html#campaigns.using_campaigns.campaign_tags");
            SetFramework(false, (int)Constants.ApplicationType.Crm, menuup.GetMenuItem(5).Text, helpurl, "");

        }
        #endregion
		#region MISCELLANEOUS FUNCTIONS
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }
		#endregion

	}
}
