using System;
using LorriLia.Component.Web.UI;
using LorriLia.General;
using LorriLia.Utils;

namespace LorriLia.CRM.Opportunities
{
    ///	<summary>
    /// This class is used for managing tags crm opportunities
    /// </summary>
    public class Tags : OCPage
    {
        protected OCResources ocr;
        protected Menus menuup;

        protected string helpurl = string.Empty;

        /* Declaration of HTML Controls and field variables */
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected General.Tag.ManageTags tags;
        #region Page Init / Page Load

        protected void Page_Init(object sender, EventArgs e)
        {
            // Created in Init because Page_Load uses it for the localized title.
            ocr = new OCResources();
            // The tag control gets its query-string context during Init, before Load runs.
            tags.Mqs = new BusinessLayer.Metabase.MetaQueryString(this, SessionSettings.GroupId);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(7);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("opportunities.using_opportunities.viewing_opportunity_details.html#opportunities.using_opportunities.viewing_opportunity_details.opportunity_tags");
            SetFramework(false, (int)Utils.AccessFunction.Opportunities, ocr["Opportunities - Tags"], helpurl, "");
        }
        #endregion

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent must come before base.OnInit so that Page_Init is attached when
            // Init is raised.
            base.OnInit(e);
        }
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Init += Page_Init;
            Load += Page_Load;
        }
    }
}
