/*
 * Code-behind for an expense administration page that links to project and user allocation and
 * then moves on to the members page. Page_Init runs a URL security check for the User object type
 * and sets the cancel link to the expense inbox. Page_Load points both allocation links at the
 * shared projects admin pages with appType set to EXPENSE, selects menu slot 6 and passes the
 * title and help link to SetFramework. The Next button does nothing but redirect to the members
 * page.
 */
namespace LorriLia.TE.Expense.Admin
{
    using System;
    using System.Data;
    using LorriLia.Utils;
    using static LorriLia.BusinessLayer.BusinessConstants;
    using LorriLia.BusinessLayer.Account;
    using LorriLia.BusinessLayer.Security;
    using LorriLia.BusinessLayer.TE;


    public class Allocate : LorriLia.General.OCPage
    {

        protected string helpurl = String.Empty;

        protected LorriLia.DBLayer.TE.TimesheetDB tdb = null;

        protected LorriLia.Utils.OCResources ocr;
        protected LorriLia.BusinessLayer.Framework.Constants.ApplicationType ApplicationType;
    protected System.Web.UI.WebControls.HyperLink hypAllocatePrjct;
        protected System.Web.UI.WebControls.HyperLink hypAllocateUser;
        protected Menus menuup;
        protected System.Web.UI.WebControls.HyperLink hypCancel;
        protected System.Web.UI.WebControls.Label lblMessage;
        protected LorriLia.Component.Web.UI.OcButton btnNext;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        /// <summary>
        /// Runs on every request, postbacks included. ocr is created here because Page_Load and
        /// btnNext_Command both depend on it. Any exception from the security check is rethrown, so
        /// it leaves Init and the page does not go on to Load.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
            try
            {
                LorriLia.DBLayer.Security.SecurityObjectDB secureObjDB = new LorriLia.DBLayer.Security.SecurityObjectDB();
                secureObjDB.CheckUrlSecurity(LorriLia.BusinessLayer.BusinessConstants.ObjectType.User, LorriLia.Utils.SessionSettings.GetConfigureInfo(), -1, -1, true);
                hypCancel.NavigateUrl = ocr.AppPath("te/expense/inoutbox.aspx");
            }
            catch (Exception ea)
            {
                throw ea;
            }
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            this.menuup.Select(6);
            // string.Format turns the enum into its member name, so the query string carries
            // appType=EXPENSE rather than a number; both links use the same form.
            this.hypAllocatePrjct.NavigateUrl = ocr.AppPath(string.Format("projects/admin/allocateprojects.aspx?appType={0}", LorriLia.BusinessLayer.Framework.Constants.ApplicationType.EXPENSE));
            this.hypAllocateUser.NavigateUrl = ocr.AppPath(string.Format("projects/admin/allocateuser.aspx?appType={0}", LorriLia.BusinessLayer.Framework.Constants.ApplicationType.EXPENSE));

            this.helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("expenses.expense_administration.allocating_projects.html#expenses.expense_administration.allocating_projects");
            base.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.EXPENSE, "Allocate Projects", this.helpurl, "");
        }

        /// <summary>
        /// Ignores the command name and argument. Response.Redirect with one argument ends the
        /// current response, so nothing after it runs.
        /// </summary>
        protected void btnNext_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            base.Response.Redirect(ocr.AppPath("te/expense/admin/members.aspx"));
        }
        #region Web Form Designer generated code


        /// <summary>
        /// InitializeComponent must run before base.OnInit, because base.OnInit raises Init. In the
        /// reverse order Page_Init would be attached too late and would never run.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
			base.OnInit(e);
		}

		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
            this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
            this.btnNext.Command += new System.Web.UI.WebControls.CommandEventHandler(this.btnNext_Command);
        }
        #endregion


    }
}
