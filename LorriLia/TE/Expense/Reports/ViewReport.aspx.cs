/*
 * Code-behind for a page that shows one report in an RdlReportViewer control. Page_Init reads
 * report_id from the query string and gives it to the viewer. Page_Load selects menu slot 4 and
 * sets the title and help link.
 */
namespace LorriLia.TE.Expense.Reports
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using Utils;

    /// <summary>
    ///		Summary description for ViewReport.
    /// </summary>
    public class ViewReport : LorriLia.General.OCPage
    { 
        #region Class variables
        protected string helpurl = String.Empty;		// help url
        protected Menus menuup;
        protected LorriLia.General.Reports.Controls.RdlReportViewer repViewer1;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        #endregion

        #region Page Init and Load

        protected void Page_Init(object sender, System.EventArgs e)
        {
            // Set during Init so the viewer has its id before any Load event runs. Convert.ToInt32
            // returns 0 for a missing parameter and throws FormatException for a non-numeric one,
            // which fails the request.
            repViewer1.reportId = Convert.ToInt32(this.Request.QueryString["report_id"]);

        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(4);

            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl( "expenses.generating_expense_reports.html#expenses.generating_expense_reports.viewing_reports");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.EXPENSE, "RDL Reports", helpurl, "");
        }

        #endregion
        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent has to come before base.OnInit so that Page_Init is attached before
        /// Init is raised.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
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
