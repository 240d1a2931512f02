/*
 * Competitor tags page that hosts a ManageTags control. In Init it hands the control a
 * MetaQueryString built from the request and the session group, so the control has it before
 * loading. In Load it selects menu item 5 and sets the framework title and the help link to the
 * competitor tags section.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;

using LorriLia.Utils;
using LorriLia.UserControl;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Framework;
using LorriLia.General;
using LorriLia.General.Tag;
using LorriLia.Component.Web.UI;

namespace LorriLia.CRM.Competitor
{
	public class Tags : OCPage
	{
		protected OCResources ocr;
		protected LorriLia.CRM.Competitor.Menus menuup;
        protected LorriLia.General.Tag.ManageTags tags;
        protected HtmlHead head;

        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected string helpurl = string.Empty;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // Set during Init so the tags control has its query data before its own Load runs.
            tags.Mqs = new MetaQueryString(this, SessionSettings.GroupId);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(5);            

            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("competitors.using_competitors.viewing_competitor_details.html#competitors.using_competitors.viewing_competitor_details.competitor_tags");
            this.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.MArketingCompetitive, ocr["Competitor - Tags"], helpurl, "");
        }
        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached before base.OnInit raises Init, so Page_Init runs.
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
            this.Load += new System.EventHandler(this.Page_Load);
		}
	}
}
