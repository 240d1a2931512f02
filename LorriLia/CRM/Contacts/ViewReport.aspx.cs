/*
 * Shows one RDL report inside the contacts section. Page_Init gives the report viewer its
 * report_id and mid from the query string. Page_Load turns mid into a meta entity, selects the
 * menu tab and sets the "RDL Reports" page header for that entity's application type.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.General;
using Component = LorriLia.Component.Web.UI;
using UserControl = LorriLia.UserControl;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Metabase;

namespace LorriLia.CRM.Contacts
{
	public class ViewReport : OCPage
	{
		protected string helpurl = String.Empty;
		protected LorriLia.Utils.OCResources ocr;
		MetaConstants.MetaEntity me;
		int externalId = 0;
		protected LorriLia.General.Reports.Controls.RdlReportViewer repViewer1;
		protected Menus menuup;
		protected System.Web.UI.HtmlControls.HtmlHead head;
		protected System.Web.UI.HtmlControls.HtmlForm ocform;
		protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
		protected Component.Web.UI.OCScriptManager ScriptManager1;



		protected void Page_Init(object sender, EventArgs e)
		{
            // These are set during Init so the viewer has them before its own load; a missing
            // query value converts to 0.
            repViewer1.reportId = Convert.ToInt32(Request.QueryString["report_id"]);
            repViewer1.secId = Convert.ToInt32(Request.QueryString["mid"]);
            base.BusyBoxActivate = false;
		}
		protected void Page_Load(object sender, System.EventArgs e)
		{
			ocr = new LorriLia.Utils.OCResources();
			// The same mid value that the viewer received as secId is cast here to a meta entity
			// for the menu and the application type.
			me = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);
			externalId = Convert.ToInt32(Request.QueryString["eid"]);

			menuup.Select(5);
			menuup.Me = me;
			helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("contacts.using_contacts.contact_reports.html#contacts.using_contacts.contact_reports.viewing_reports");
			SetFramework(false, (int)MetaConstants.GetApplicationTypeFromMetaEntity(me), "RDL Reports", helpurl, "");
			
		}

		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// Handlers are attached before base.OnInit raises Init, so Page_Init runs.
			base.OnInit(e);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);

		}
    }
}
