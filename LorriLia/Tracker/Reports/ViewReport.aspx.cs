namespace LorriLia.Tracker.Reports
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using LorriLia.General;
    using LorriLia.Utils;
    using LorriLia.General.Reports;
    using LorriLia.BusinessLayer.Framework;

    public class ViewReport : CaseListState
    {
        protected LorriLia.Tracker.Menus menuup;
        protected LorriLia.General.Reports.Controls.RdlReportViewer repViewer1;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected string helpurl = string.Empty;

        #region private methods

        /// <summary>
        /// Page_Init will pass the report id and the project number to the report viewer.
        /// </summary>
        /// <param name="sender">
        /// A <see cref="System.Object"/> that contains the event data.
        /// </param>
        /// <param name="e">
        /// A <see cref="System.EventArgs"/> that contains the event data.
        /// </param>
        protected void Page_Init(object sender, EventArgs e)
        {
            // Dynamic assign because you want to initialize the report object
            // before the Page_Load stage.

            this.repViewer1.reportId = Convert.ToInt32(this.Request.QueryString["report_id"]);
            // Init runs before Load, so the viewer has its report id and project number before it
            // loads its data. A missing query value converts to 0; a non-numeric one throws a
            // FormatException.
            this.repViewer1.primaryId = Convert.ToInt32(this.Request.QueryString["pNum"]);
        }

        #endregion

        #region public methods

        /// <summary>
        /// Page_Load will set up the menu, the help url and the page frame.
        /// </summary>
        /// <param name="sender">
        /// A <see cref="System.Object"/> that contains the event data.
        /// </param>
        /// <param name="e">
        /// A <see cref="System.EventArgs"/> that contains the event data.
        /// </param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Highlights the fourth-indexed menu entry. The append flag and query string come from
            // the case-list state, so menu links keep the current list context.
            this.menuup.Select(4);
            this.menuup.IsAppend = this.isAppend;
            this.menuup.CreateQueryString = this.createQueryString();

            // The anchor after '#' opens the help page at the section on viewing reports.
            this.helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("issue_tracker.issue_tracker_reports.html#issue_tracker.issue_tracker_reports.viewing_reports");
            // The help url must be built first because it is passed into the page frame here.
            this.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tracker, "RDL Reports", this.helpurl, string.Empty);
        }

        #endregion

        #region Web Form Designer generated code

        /// <summary>
        /// OnInit method;
        /// </summary>
        /// <param name="e">
        /// The e;
        /// </param>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            this.InitializeComponent();
            // The designer wiring runs before the base OnInit, so the Init handler is attached
            // before Init fires.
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
        #endregion
    }
}
