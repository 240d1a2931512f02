/*
 * Lists every user of the current account in a grid where each row's LDAP account name can be
 * edited, and saves all rows on submit. OnPreInit attaches btnSubmit_Click to the master page's
 * PrimaryButtonEvent, and the page's own submit button calls the same handler. Page_Init rebinds
 * the grid from the database on every request. On save, each posted user id is checked against the
 * account's users, then OemDB.UpdateLdapAccountName is called. A result of -1 marks that row with
 * a duplicate-name message, and the summary reports success only when no row returned -1.
 */
namespace LorriLia.Setup.Site
{
    using System;
    using System.Configuration;
    using System.Data;
    using LorriLia.DBLayer.Account;
    using LorriLia.DBLayer.Framework;
    using LorriLia.DBLayer.Oem;
    using LorriLia.General;
    using LorriLia.UserControl;
    using LorriLia.Utils;
    using LorriLia.Component.Web.UI;
    using LorriLia.BusinessLayer.Framework;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using LorriLia.Setup.master;
    using Telerik.Web.UI;

    /// <summary>
    /// Summary description for UpdateLDAPAccounts.
    /// </summary>
    public class UpdateLDAPAccounts : LorriLia.General.OCPage
    {
        /// <summary>
        /// This is the master page, cast to Setting; it raises PrimaryButtonEvent and shows the
        /// heading and primary button.
        /// </summary>
        protected Setting master;
        protected OCResources ocr;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected System.Web.UI.UserControl flo;
        protected OCGrid grdUserList;
        protected OcButton btnSubmit;
        protected LorriLia.Component.Web.UI.OcSmallButton btnCancel;

        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
           
            master = (Setting)this.Master;
            // The handler is attached in PreInit so that it is already in place when the master
            // raises the event during postback processing.
            this.master.PrimaryButtonEvent += new EventHandler(this.btnSubmit_Click);
        }
        
        protected void Page_Init(object sender, System.EventArgs e)
        {
            master = (Setting)this.Master;
            ocr = new OCResources();
            master.IsShowPrimaryButton = true;
            master.Heading = "Login ids";
            // Paging is turned off, so all of the account's users appear on one page.
            grdUserList.AllowPaging =false;
            // Binding in Init, before posted form values are loaded, recreates the row controls.
            // The typed names are then restored into them, where btnSubmit_Click reads them.
            refreshUserList();            

            base.SetHelpPage(master.Heading, LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.entire_site.information.html#lorrilia_settings.entire_site.information.login_ids"));
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
        }
        protected void refreshUserList()
        {
            AccountDB userDb = new AccountDB();
            // Only the first table of the returned DataSet is used.
            DataSet ds = userDb.GetAccountUsersList(SessionSettings.AccountId);
            DataTable dt = ds.Tables[0];

            grdUserList.DataSource = dt;
            grdUserList.DataBind();
        }
        protected void btnCancel_Click(object sender, System.EventArgs e)
        {
            Response.Redirect(ocr.AppPath("Setup/Settings/AllSettings.aspx"));
        }
        protected void btnSubmit_Click(object sender, System.EventArgs e)
        {
            // Nothing is saved unless every validator on the page passes.
            if (Page.IsValid)
            {
                // This starts true and turns false only when some row returns -1.
                bool updatedAll = true;
                int updatedRows;
                // The account's users are read fresh from the database on every submit and used as
                // the list of ids allowed to be saved.
                DataTable accountUsers = new AccountDB().GetAccountUsersList(SessionSettings.AccountId).Tables[0];
                foreach (GridItem dgItem in grdUserList.Items)
                {
                    Label lbl_errorMsg = (Label)dgItem.FindControl("lblErrorMsg"); 
                    // Every row's error label is hidden first, so a message from an earlier submit
                    // does not linger on a row that now saves.
                    lbl_errorMsg.Visible = false;

                        // The hidden field holds the user id; Convert.ToInt32 throws if it is not
                        // numeric.
                        HiddenField hf_userId = ((HiddenField)dgItem.FindControl("lblUserId"));
                        // A posted user id that is not one of the account's users is not saved.
                        if (accountUsers.Select("userId = " + Convert.ToInt32(hf_userId.Value)).Length == 0)
                            continue;
                        // HtmlInputText has been used to resolve script errors
                        HtmlInputText txtAccountName = (HtmlInputText)dgItem.FindControl("txtAccountName");

                        // The name is saved trimmed, so a name of only spaces is saved as an empty
                        // string.
                        updatedRows = new OemDB().UpdateLdapAccountName(Convert.ToInt32(hf_userId.Value), txtAccountName.Value.Trim());
                        // Only -1 is treated as the duplicate-name failure; any other return
                        // value, including 0, counts as success.
                        if (updatedRows == -1)
                        {
                            lbl_errorMsg.Text = "<br/>" + ocr["LDAP Account Name entered has already been used for another user"];
                            lbl_errorMsg.Visible = true;
                            updatedAll = false;
                        }
                }
                if (updatedAll)
                {
                    notifyMsg.Text = ocr["LDAP Account Name entered has been successfully updated."];
                    notifyMsg.Visible = true;
                    notifyMsg.IsError = false;
                }
                else
                {
                    // The summary only points the user to the per-row messages set in the loop.
                    notifyMsg.Text = ocr["Please check the erors below."];
                    notifyMsg.Visible = true;
                }
            }
        }

        protected void grdUserList_PageIndexChanged(object sender, GridPageChangedEventArgs e)
        {
            OCGrid senderGrd = (OCGrid)sender;
            // The grid reloads all users from the database for the new page index.
            senderGrd.CurrentPageIndex = e.NewPageIndex;
            refreshUserList();
        }
        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Handlers for Init, Load, both buttons and grid paging are wired before base.OnInit
            // raises Init.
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
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.grdUserList.PageIndexChanged += new GridPageChangedEventHandler(this.grdUserList_PageIndexChanged);
            
        }
        #endregion
    }
}
