/*
 * Serves the expense auto-approval settings page. During Init it runs a URL security check for the
 * approval-setting object, then points the embedded AutoApproveTable at the expense application,
 * the current URL and a cancel target. During Load it highlights the auto-approve menu entry and
 * passes that entry's text and a help link to SetFramework. OnInit attaches Page_Init and
 * Page_Load before the base Init event fires, so the security check runs ahead of any table
 * configuration.
 */
using System;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Security;
using LorriLia.General;
using LorriLia.General.Workflow;
using LorriLia.Utils;
using SC = LorriLia.BusinessLayer.BusinessConstants.ObjectType;

namespace LorriLia.TE.Expense
{
    /// <summary>
    /// Summary description for AutoApprove.
    /// </summary>
    public class AutoApprove : OCPage
    {
        protected OCResources ocr;
        protected Menus menuup;
        protected AutoApproveTable aTable;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Label lblCreateUpdate;

        protected String helpurl = String.Empty;
        #region Initialization
        protected void Page_Init(Object sender, EventArgs e)
        {
            ocr = new OCResources();

            try
            {
                // The security check runs first. If it throws, Page_Init stops here and aTable is
                // never configured.
                var securityObjectDB = new DBLayer.Security.SecurityObjectDB();
                securityObjectDB.CheckUrlSecurity(
                    BusinessLayer.BusinessConstants.ObjectType.Approval_Setting, SessionSettings.GetConfigureInfo(),
                                                                            -1,
                                                                            -1, false);
            }
            catch (Exception ex)
            {
                // Rethrows, so a failed check ends the request during Init instead of rendering
                // the table.
                throw ex;
            }

            aTable.AType = BusinessLayer.Framework.Constants.ApplicationType.Expense;
            // RawUrl keeps both the path and the query string, so the table can come back to this
            // exact page.
            aTable.LocationUrl = Request.RawUrl;
            aTable.CancelUrl = getCancelUrl();
        }

        protected void Page_Load(Object sender, EventArgs e)
        {
            menuup.Select((int)MenuItem.AutoApprove);

            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("expenses.expense_administration.setting_up_expense_profiles.html#expenses.expense_administration.setting_up_expense_profiles");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Expense,
                                              menuup.GetMenuItem((int)MenuItem.AutoApprove).Text, helpurl, "");
            
        } 

        protected string getCancelUrl()
        {
            // Cancel leads back to the expense in/out box, resolved against the application path.
            return ocr.AppPath("te/expense/inoutBox.aspx");
        }

        #endregion

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent must run before base.OnInit, because base.OnInit raises Init. A
            // handler attached afterwards would miss the event, and Page_Init would never run.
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
