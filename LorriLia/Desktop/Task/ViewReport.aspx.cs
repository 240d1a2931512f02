/*
 * Shows an RDL report in a report viewer. Page_Init passes the report_id query value to the viewer
 * before Load. Page_Load highlights menu button 4, builds the help URL for viewing reports, and
 * calls SetFramework with the Tasks application type, the title "RDL Reports" and that help URL.
 */
using System;
using System.Data;
using System.Linq;

using LorriLia.General;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using static LorriLia.BusinessLayer.BusinessConstants;

namespace LorriLia.Desktop.Task
{
    public class ViewReport : OCPage
    {
        protected Menus menuup = null;
        protected LorriLia.General.Reports.Controls.RdlReportViewer repViewer1;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected string helpurl = string.Empty;
        protected void Page_Init(object sender, EventArgs e)
        {
            // A missing report_id becomes 0, and a non-numeric one throws FormatException. It is
            // set during Init so the viewer has the id before Load.
            repViewer1.reportId = Convert.ToInt32(Request.QueryString["report_id"]);
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(4);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("tasks.using_tasks.reports.html#tasks.using_tasks.reports.viewing_reports");
            SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Tasks, "RDL Reports", helpurl, "");
        }

        protected override void OnInit(EventArgs e)
        {
            // Wiring the handlers first lets Page_Init run for this request.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
        }
    }
}
