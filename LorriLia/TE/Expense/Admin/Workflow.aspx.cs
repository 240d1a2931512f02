/*
 * Configures the shared WorkflowTable control for the expense application and places it in the
 * setup sequence. Page_Init runs the URL security check first, then gives the control the
 * application type and the current raw URL. It also gives it a continue link to the currency page
 * and a cancel link back to the expense inbox. Page_Load only selects the menu entry and sets the
 * page header and help link, on every request.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using static LorriLia.BusinessLayer.BusinessConstants ;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Security;

using LorriLia.General;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Security;
using LorriLia.BusinessLayer.Framework;
using LorriLia.TE;

namespace LorriLia.TE.Expense.Admin
{
    public partial class Workflow : OCPage
    {
        #region Variables

        protected string helpurl = string.Empty;
        #endregion
        #region Page Events

        protected void Page_Init(object sender, System.EventArgs e)
        {
            // ocr must exist before getContinueUrl and getCancelUrl run below, because both build
            // their paths through ocr.AppPath.
            ocr = new OCResources();
            // Insert the Application Security here         
            try
            {
                SecurityObjectDB dbObj = new SecurityObjectDB();
                dbObj.CheckUrlSecurity(ObjectType.Application, SessionSettings.GetConfigureInfo(), -1, -1, true);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            wfTable.AType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Expense;
            // RawUrl includes the query string, so the control gets back the exact address of this
            // request.
            wfTable.LocationUrl = Request.RawUrl;
            wfTable.ContinueUrl = getContinueUrl();
            wfTable.CancelUrl = getCancelUrl();

        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            menuup.Select(3);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("expenses.expense_administration.setting_up_expense_workflow.html#expenses.expense_administration.setting_up_expense_workflow");
            base.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Expense, menuup.GetMenuItem(4).Text, helpurl, "");

        }

        #endregion


        #region Private methods

        protected string getCancelUrl()
        {
            return ocr.AppPath("te/expense/inoutbox.aspx");
        }

        /// <summary>
        /// Continuing from the workflow step leads to the currency page, whose save buttons in turn
        /// go on to the manage page.
        /// </summary>
        protected string getContinueUrl()
        {
            return ocr.AppPath("te/expense/admin/currency.aspx");
        }

      
        #endregion

        #region "Web Form Designer generated code"
        /// <summary>
        /// Handlers are wired before base.OnInit raises Init, which is what makes Page_Init run.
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
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);

        }
        #endregion
    }

}
