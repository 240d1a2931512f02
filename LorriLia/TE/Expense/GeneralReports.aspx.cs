using System;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.General;
using LorriLia.Utils;

namespace LorriLia.TE.Expense
{
    /// <summary>
    /// Summary description for GeneralReports.
    /// </summary>
    public class GeneralReports : OCPage
    {
        #region Initializaion
        protected OCResources ocr;
        protected Menus menuup;
        protected General.ReportMenu reports;
        protected HtmlTable tblTop;

        protected String helpurl = String.Empty;        
        #endregion

        /// <summary>
        /// Page_Load needs ocr for the localized title, so it is created here in Init.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
        }

        private void Page_Load(object sender, EventArgs e)
        {
            // Selects menu entry 4 by its raw number rather than a MenuItem constant; it must
            // match the menu's numbering.
            menuup.Select(4);
            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("expenses.generating_expense_reports.html#expenses.generating_expense_reports.other_reports");
            // The title is the localized "General Reports" string, not a menu item's text.
            SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Expense, ocr["General Reports"], helpurl, "");      
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent must come first so Page_Init and Page_Load are attached before Init
        /// fires.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Init += Page_Init;
            Load += Page_Load;
        }
        #endregion
    }
}
