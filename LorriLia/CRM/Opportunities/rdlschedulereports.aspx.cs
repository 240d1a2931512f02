using System;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.General;
using LorriLia.General.Reports;
using LorriLia.Utils;

namespace LorriLia.CRM.Opportunities
{
    /// <summary>
    /// Summary description for rdlschedulereports.
    /// </summary>
    public class rdlschedulereports : OCPage
    {
        protected System.Web.UI.WebControls.HyperLink hypCancel;
        protected Menus menuup;
        protected OCResources ocr;
        protected RDLSchedulerGrid repGrid1;

        /* Declaration of HTML Controls and field variables */
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;

        protected string helpurl = string.Empty;

        /// <summary>
        /// Raises the <see cref="E:System.Web.UI.Control.Load"/> event.
        /// </summary>
        /// <param name="e">The <see cref="T:System.EventArgs"/> object that contains the event data.</param>
        /// <param name="sender">source of the event</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(4);
            // Must exist before AppPath builds the cancel link below.
            ocr = new OCResources();
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("opportunities.using_opportunities.opportunities_reports.html#opportunities.using_opportunities.opportunities_reports.scheduled_reports");
            SetFramework(false, (int)Utils.AccessFunction.Opportunities, "Scheduled Reports", helpurl, "");
            // The return link always uses mid=12, whatever mid this page was opened with, and
            // passes the group id as eid.
            hypCancel.NavigateUrl = ocr.AppPath("crm/opportunities/rdlreports.aspx?mid=12&eid=" + SessionSettings.GroupId);
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Raises the <see cref="E:System.Web.UI.Control.Init"/> event to initialize the page.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Page_Load is attached here, before any later page event is raised.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Load += Page_Load;
        }
        #endregion
    }
}
