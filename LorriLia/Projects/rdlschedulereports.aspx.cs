/*
 * Shows the grid of scheduled reports under menu item 5, with a cancel link back to the RDL report
 * list. Everything is set in Page_Load, the only handler wired in InitializeComponent; ocr is
 * created there before the cancel URL is built.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.BusinessLayer.Framework;
using LorriLia.General;
using LorriLia.General.Reports;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Projects
{
    public class rdlschedulereports : OCPage
    {
        protected string helpurl = string.Empty;
        protected HyperLink hypCancel;
        protected Menus menuup;
        protected OCResources ocr;
        protected RDLSchedulerGrid repGrid1;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;

        protected void Page_Load(object sender, EventArgs e)
        {
            this.menuup.Select(5);
            ocr = new OCResources();
            helpurl = Constants.GetHelpUrl("projects.project_reports.html#projects.project_reports");
            // The title is the fixed text Scheduled Reports rather than a lookup through ocr.
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Projects, "Scheduled Reports", helpurl, string.Empty);
            this.hypCancel.NavigateUrl = ocr.AppPath("projects/RDLReports.aspx");
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }
        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
        }
        #endregion
    }
}
