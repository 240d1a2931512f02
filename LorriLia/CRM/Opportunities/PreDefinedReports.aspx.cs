using System;
using LorriLia.General;

namespace LorriLia.CRM.Opportunities
{
    /// <summary>
    /// Summary description for PreDefinedReports.
    /// This class is used for displaying pre-defined reports on crm opportunities
    /// </summary>
    public class PreDefinedReports : OCPage
    {
        protected Menus menuup;
        protected ReportMenu reports;

        protected string helpurl = string.Empty;

        #region Page Init / Page Load

        /// <summary>
        /// onpage init
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Init(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Page_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(4);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("opportunities.using_opportunities.opportunities_reports.html#opportunities.using_opportunities.opportunities_reports");
            // The title is fixed, and the application id is always the Opportunities access
            // function. RDLReports instead derives it from mid.
            SetFramework(false, (int)Utils.AccessFunction.Opportunities, "Pre-Defined Reports", helpurl, "");
        }
        #endregion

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
            // InitializeComponent must come first so that Page_Init is attached before base.OnInit
            // raises Init.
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
