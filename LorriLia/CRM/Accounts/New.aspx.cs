/*
 * Shows the new-account form and saves it. Init checks the create right, reads the context from
 * the query string and puts the widgets in new or clone mode. Both save buttons share one handler.
 * Saving checks the edition's record limit and page validation, inserts the captured values, runs
 * two account rules on the new record and redirects to its read page.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Metabase;
using LorriLia.General;
using LorriLia.General.Metabase;
using LorriLia.Utils;
using Constants = LorriLia.BusinessLayer.Framework.Constants;
using Telerik.Web.UI;


namespace LorriLia.CRM.Accounts
{
    public class New : OCPage
    {
        #region Private Variables and Properties

        /// <summary>
        /// Context read from the query string in Page_Init on every request; it is not kept in view
        /// state.
        /// </summary>
        private MetaQueryString mqs;

        #endregion


        #region Protected Variables
        protected string helpurl = string.Empty;
        protected OCResources ocr;
        protected Widgets main;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected Menus menuup;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected HtmlGenericControl tblContent;
        protected LorriLia.Component.Web.UI.OcButton btnBack;
        protected LorriLia.Component.Web.UI.OcButton btnTopSave;
        protected LorriLia.Component.Web.UI.OcButton btnSave;
        protected HyperLink hypCancel;
        #endregion

        #region Page Events


        protected void Page_Init(object sender, EventArgs e)
        {
            //get the resources
            ocr = new OCResources();

            // Users without the create right are stopped here, before any form setup.
            OCAccessSecurity.ProtectAccess(AccessFunction.AccountsCreate, ocr["You do not have permission to create account. Please contact your System Administrator"]);

            //get the values from the query string
            mqs = new MetaQueryString(this, SessionSettings.UserId);

            

            // A positive primary key in the query string means the form starts as a copy of that
            // record rather than blank.
            if (mqs.PrimaryKey > 0)
            {
                main.IsNew = false;
                main.IsClone = true;
            }
            else
            {
                main.IsNew = true;
            }

            main.Mqs = mqs;
            main.IsReadOnly = false;
            //select the current menu
            menuup.Select(3);

            menuup.Me = mqs.Me;
            menuup.ExternalId = mqs.ExternalId;

            // Back and cancel both return to the entity's list page with the same context.
            btnBack.NavigateUrl = ocr.AppPath(mqs.ToString(LorriLia.BusinessLayer.Metabase.MetaConstants.GetListUrl(mqs.Me)));
            hypCancel.NavigateUrl = ocr.AppPath(mqs.ToString(LorriLia.BusinessLayer.Metabase.MetaConstants.GetListUrl(mqs.Me)));

        }

        private void Page_Load(object sender, EventArgs e)
        {
            helpurl = Constants.GetHelpUrl("accounts.using_accounts.html#accounts.using_accounts.creating_a_new_account");
            // The page title comes from menu item 3, the New button.
            SetFramework(false, (int)Constants.ApplicationType.Accounts, menuup.GetMenuItem(3).Text, helpurl, "");
        }

        /// <summary>
        /// Shared by the top and bottom save buttons. The limit check runs before validation, so a
        /// user at the limit sees the limit message even with invalid input. For example, with 500
        /// records and a limit of 500, nothing is saved.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            //Restrict checks
            AccountDB accountDb = new AccountDB();
            // The count is taken per entity and per session account, not per user.
            int ret = accountDb.GetAccountCRMDataCount((int)mqs.Me, SessionSettings.AccountId);
            if (ret >= Constants.CRMDataLimit)
            {
                string message = string.Format("The limit of accounts for your edition ({0}) of LorriLia has been reached.", Constants.CRMDataLimit);
                notifyMsg.Text = ocr[message];
                notifyMsg.Visible = true;
                return;
            }

            if (!Page.IsValid)
            {
                notifyMsg.Visible = true;
                return;
            }

            try
            {
                //capture all the user values we entered in the meta widgets
                Hashtable ht = main.CaptureValues();

                DateTime dt;
                // Insert returns the new record's key, which is used both for the rule input and
                // for the redirect.
                int primaryKey = new LorriLia.DBLayer.Metabase.MetaDB().Insert(mqs.Me, mqs.ExternalId, ht, LorriLia.Utils.SessionSettings.UserId, out dt);

                // The rule key is the application type number, an underscore and the new key; for
                // example, key 42 gives "<type>_42".
                string retValue = (int)Constants.ApplicationType.Accounts + "_" + primaryKey;

                // Runs the two named account rules on the captured values after the insert.
                LorriLia.DBLayer.Metabase.MetaDB.RunRule(LorriLia.Utils.SessionSettings.GetConfigureInfo(), Constants.ApplicationType.Accounts, ht, new List<string>() { "AccountManagerGrantAccess", "AccountManagerWorkflow" }, retValue);


                // Setting the new key makes the redirect open the saved record's read page.
                mqs.PrimaryKey = primaryKey;
                Response.Redirect(ocr.AppPath(mqs.ToString(LorriLia.BusinessLayer.Metabase.MetaConstants.GetReadUrl(mqs.Me))));
            }
            catch (Exception ex)
            {
                // Any failure in capture, insert or rules is shown as the exception message, and
                // the form stays on screen.
                notifyMsg.Visible = true;
                notifyMsg.Text = ex.Message;
            }

        }



        #endregion


        #region Web Form Designer generated code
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
            this.btnTopSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);

        }
        #endregion
    }
}
