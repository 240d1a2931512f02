/*
 * Competitor page that shows an RDL report. In Init it hands the viewer the report id and section
 * id from the query string. In Load it reads "mid" as the metabase entity and "eid" as the
 * external id, then selects menu item 4 and sets the framework application type from that entity.
 * Missing query values convert to 0.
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
using LorriLia.General.Reports.Controls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.General;
using LorriLia.CustomControl;
using LorriLia.Component.Web.UI;

namespace LorriLia.CRM.Competitor
{
	public class ViewReport : OCPage
	{
        protected OCResources ocr;
		private MetaConstants.MetaEntity me;
		private int externalId;
        protected RdlReportViewer repViewer1;
		protected LorriLia.CRM.Competitor.Menus menuup;
        protected HtmlHead head;

        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected string helpurl = string.Empty;

       
        protected void Page_Init(object sender, EventArgs e)
        {

            // Set in Init so the viewer has its report and section before it loads.
            repViewer1.reportId = Convert.ToInt32(Request.QueryString["report_id"]);
            repViewer1.secId = Convert.ToInt32(Request.QueryString["mid"]);
        }
   
        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // The same "mid" value serves as the viewer's secId and as the entity that sets the
            // menu and application type.
            me = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);
            externalId = Convert.ToInt32(Request.QueryString["eid"]);
            menuup.Select(4);
            menuup.Me = me;
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("competitors.using_competitors.competitors_reports.html#competitors.using_competitors.competitors_reports.viewing_reports");
  
            this.SetFramework(false, (int)LorriLia.BusinessLayer.Metabase.MetaConstants.GetApplicationTypeFromMetaEntity(me),
                "RDL Reports", helpurl, "");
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
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);

		}
	}
}
