using System;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.General;
using LorriLia.General.Reports.Controls;
using Constants = LorriLia.BusinessLayer.Framework.Constants;
using MetaConstant = LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity;

namespace LorriLia.CRM.Opportunities
{
    /// <summary>
    /// Summary description for ViewReport.
    /// This class defines view report
    /// </summary>
    public class ViewReport : OCPage
    {
        /// <summary>
        /// OCResources object for localization
        /// </summary>
        protected LorriLia.Utils.OCResources ocr;

        // meta entity
        private MetaConstant me;

        // group id
        private int externalId;

        // reportviewer object
        protected RdlReportViewer repViewer1;

        protected Menus menuup;

        /* Declaration of HTML Controls and field variables */
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;

        protected string helpurl = string.Empty;

        #region Page Load Functions
        /// <summary>
        /// onpage init
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Init(object sender, EventArgs e)
        {
            // The report id and mid reach the viewer in Init, before Load. Missing values convert
            // to 0.
            repViewer1.reportId = Convert.ToInt32(Request.QueryString["report_id"]);
            repViewer1.secId = Convert.ToInt32(Request.QueryString["mid"]);
        }

        /// <summary>
        /// on page load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
            // mid is read again here as a meta entity. It drives the menu and the application type
            // passed to SetFramework.
            me = (MetaConstant)Convert.ToInt32(Request.QueryString["mid"]);
            externalId = Convert.ToInt32(Request.QueryString["eid"]);
            menuup.Select(4);
            menuup.Me = me;
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("opportunities.using_opportunities.opportunities_reports.html#opportunities.using_opportunities.opportunities_reports.viewing_reports");
            // The title is the fixed text "RDL Reports", not a localized resource.
            SetFramework(false, (int)MetaConstants.GetApplicationTypeFromMetaEntity(me), "RDL Reports", helpurl, "");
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
            // Handlers are attached before base.OnInit raises Init. With the order reversed,
            // Page_Init would not run and the viewer would get no report id.
            base.OnInit(e);
        }
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Load += Page_Load;
            Init += Page_Init;
        }
    }
}
