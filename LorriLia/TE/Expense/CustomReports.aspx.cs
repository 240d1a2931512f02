/*
 * Hosts the expense custom-reports page. Init creates the resource lookup. Load selects the report
 * menu entry, builds the help link and passes SetFramework the page title, which it looks up
 * through the resources under "Custom Reports".
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.UserControl.Framework;
using LorriLia.Utils;
using SC = LorriLia.BusinessLayer.BusinessConstants.ObjectType;
using BC = LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.TE.Expense;

namespace LorriLia.TE.Expense
{
    /// <summary>
    /// Summary description for CustomReports.
    /// </summary>
    public class CustomReports : OCPage
    {
        #region Initializaion
        private OCResources ocr;
        protected Menus menuup;
        protected General.ReportMenu reports;
       
        protected String helpurl = String.Empty;        
        #endregion

        protected void Page_Init(object sender, EventArgs e)
        {
            // Created in Init so it exists before Page_Load reads the page title from it.
            ocr = new OCResources();
        }

        private void Page_Load(object sender, EventArgs e)
        {
            // Selects top-menu item 4 by its raw index.
            menuup.Select(4);
            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("expenses.generating_expense_reports.html#expenses.generating_expense_reports");
            SetFramework(false,(int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Expense,ocr["Custom Reports"],helpurl,"");        	 
        }

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Handlers are attached before base.OnInit raises Init, so Page_Init runs and ocr is
            // set before Load uses it.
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
