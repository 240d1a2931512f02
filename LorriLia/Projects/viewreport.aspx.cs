/*
 * Displays an RDL report chosen by the report_id query parameter inside the projects framework,
 * with menu item 5 selected and item 3 hidden.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer.Metabase;
using LorriLia.General;
using LorriLia.General.Reports.Controls;
using LorriLia.Utils;

namespace LorriLia.Projects
{
    public class ViewReport : OCPage
    {
        protected string helpurl = string.Empty;
        protected Menus menuup;
        protected RdlReportViewer repViewer1;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;

        protected void Page_Init(object sender, EventArgs e)
        {
            // Set during Init so the viewer has its report id before it loads; a missing parameter
            // becomes 0, and a non-numeric one throws FormatException.
            repViewer1.reportId = Convert.ToInt32(Request.QueryString["report_id"]);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(5);
            menuup.Hide(3);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("projects.project_reports.html#projects.project_reports");
            // The page title is fixed as 'RDL Reports', under ApplicationType.Project.
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Project, "RDL Reports", helpurl, string.Empty);

        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Load += new EventHandler(Page_Load);
            Init += new EventHandler(Page_Init);
        }
    }
}
