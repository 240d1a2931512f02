using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.Text;
using LorriLia.Component.Web.UI;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Setup.Site
{
    public partial class AdminPrivilege : LorriLia.General.OCPage
    {
        #region Variables.
        /// <summary>
        /// Resource object.
        /// </summary>
        protected LorriLia.Utils.OCResources ocr;

        /// <summary>
        /// Master page
        /// </summary>
        protected LorriLia.Setup.master.Setting master;

        private Label lbl;
        private CheckBox chk;
        /// <summary>
        /// Until Page_Init copies the session account id, this holds NotAvailable.
        /// </summary>
        private int accountId = Constants.NotAvailable;

        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);

            //Assigning the master here instead of Page_Load() as the Page_PreInit and Page_Load events should be in the same class.
            this.master = (LorriLia.Setup.master.Setting)this.Master;
            // Both master buttons are tied to the grant and revoke handlers, and the page's own
            // buttons are wired to the same handlers in InitializeComponent.
            this.master.PrimaryButtonEvent += this.btnGrant_Click;
            this.master.SecondaryButtonEvent += this.btnRevoke_Click;
        }
        #endregion

        #region Page_Events

        /// <summary>
        /// This function is called before initializing 
        /// the page.
        /// </summary>
        /// <param name="sender">Control on which event is generated.</param>
        /// <param name="e">Event Arguments.</param>
        protected void Page_Init(object sender, EventArgs e)
        {
            this.master = (LorriLia.Setup.master.Setting)this.Master;

            // Instantiate resource class.
            this.ocr = new OCResources();

            // These hyperlinks are used to navigate to respective page.
            hypCancel.NavigateUrl = ocr.AppPath("Setup/Settings/AllSettings.aspx");

            // Get the current account Id.
            this.accountId = SessionSettings.AccountId;

            // Initialise the headings of the grid.
            this.SetColumnHeader(0, string.Empty, true);
            this.SetColumnHeader(1, this.ocr["User Name"], true);
            this.SetColumnHeader(2, this.ocr["Access Granted?"], true);
            this.SetColumnHeader(3, this.ocr["Email Address"], true);
            // Only the last login column has wrapping off; every other column wraps.
            this.SetColumnHeader(4, this.ocr["Last Login"], false);
            this.SetColumnHeader(5, this.ocr["Login Count"], true);
            this.SetColumnHeader(6, this.ocr["Orgs"], true);
            this.master.Heading = this.ocr["Manage Site Admin"];
            this.master.IsShowPrimaryButton = true;
            this.master.IsShowSecondaryButton = true;
            this.master.PrimaryButtonIcon = "tick";
            this.master.PrimaryButtonText = "Grant";
            this.master.SecondaryButtonIcon = "delete";
            this.master.SecondaryButtonText = "Revoke";

            base.SetHelpPage(this.master.Heading, LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.entire_site.privileges.html#lorrilia_settings.entire_site.privileges.site_administrator"));
        }

        /// <summary>
        /// Each column gets its header, top alignment and wrapping together; the column index must
        /// exist in the grid markup or the indexer throws.
        /// </summary>
        private void SetColumnHeader(int columnNumber, string headerText, bool isWrap = true)
        {
            this.grdAccountList.Columns[columnNumber].HeaderText = headerText;
            this.grdAccountList.Columns[columnNumber].ItemStyle.VerticalAlign = VerticalAlign.Top;
            this.grdAccountList.Columns[columnNumber].ItemStyle.Wrap = isWrap;
        }

        /// <summary>
        /// This function is called when the Pageload event is generated.
        /// </summary>
        /// <param name="sender">The Control on which the event is generated.</param>
        /// <param name="e">EventArgs.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Raises the <see cref="E:System.Web.UI.Control.PreRender"/> event at the end of <see cref="M:System.Web.UI.Page.OnPreRenderComplete(System.EventArgs)"/>.
        /// </summary>
        /// <param name="sender">The <see cref="T:System.Web.UI.Page"/> object.</param>
        /// <param name="e">The <see cref="T:System.EventArgs"/> object.</param>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // The grid is rebound on every request in PreRender, after the button handlers have
            // run, so grants and revokes show from the database and not from the labels set in the
            // handlers.
            this.loadAccountListGrid();
        }

        /// <summary>
        /// This function will call the Method which displays Account List when page index in grid changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OnAccountListPageIndexChanged(object sender, Telerik.Web.UI.GridPageChangedEventArgs e)
        {
            OCGrid grid = (OCGrid)sender;
            grid.CurrentPageIndex = e.NewPageIndex;
            this.loadAccountListGrid();
        }

        /// <summary>
        /// Handles the item created event of the account list grid.
        /// </summary>
        /// <param name="sender">Control which generated the event.</param>
        /// <param name="e">EventArgs.</param>
        protected void OnAcountListItemCreated(object sender, Telerik.Web.UI.GridItemEventArgs e)
        {
        }

        /// <summary>
        /// Sets the admin yes / no in account admin column.
        /// </summary>
        /// <param name="Sender">Sender</param>
        /// <param name="e">EventArgs</param>
        protected void OnAccountListItemDataBound(Object Sender, Telerik.Web.UI.GridItemEventArgs e)
        {
            if (e.Item.ItemType == Telerik.Web.UI.GridItemType.AlternatingItem || e.Item.ItemType == Telerik.Web.UI.GridItemType.Item)
            {
                lbl = (Label)(e.Item.FindControl("lblEnabled"));
                // Any value other than N, including an empty one, is shown as Yes.
                if ((string)DataBinder.Eval(e.Item.DataItem, "IsAdmin") == "N")
                {
                    lbl.Text = "No";
                }
                else
                {
                    lbl.Text = "Yes";
                }
                int userId = Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "UserId"));
                LorriLia.DBLayer.Account.GroupDB db = new LorriLia.DBLayer.Account.GroupDB();
                List<GroupInfo> groups = db.GetGroupList(userId);
                StringBuilder sb = new StringBuilder();
                int i = 0;
                foreach (GroupInfo gi in groups)
                {
                    // Group names are joined with break tags except after the last; an empty list
                    // leaves the label empty.
                    if (i++ != (groups.Count - 1))
                        sb.AppendFormat("{0}<br />", HttpUtility.HtmlEncode(gi.GroupName));
                    else
                        sb.Append(HttpUtility.HtmlEncode(gi.GroupName));
                }
                Label lblGroupName = (Label)(e.Item.FindControl("lblGroupName"));
                lblGroupName.Text = sb.ToString();
            }
        }

        /// <summary>This function will load the account admin privilege grid of the specified page.</summary>
        protected void loadAccountListGrid()
        {
            LorriLia.DBLayer.Account.AccountDB db = new LorriLia.DBLayer.Account.AccountDB();
            this.grdAccountList.DataSource = db.GetAccountUsersList(this.accountId);
            this.grdAccountList.DataBind();
        }

        /// <summary>
        /// This function will grant specified user access on click of grant button.
        /// </summary>
        /// <param name="sender">Control which generated the event</param>
        /// <param name="e">Event arguments</param>
        protected void btnGrant_Click(object sender, EventArgs e)
        {
            int UsersChecked = 0;
            bool failed = false;

            foreach (Telerik.Web.UI.GridDataItem item in this.grdAccountList.Items)
            {
                this.chk = (CheckBox)item.FindControl("chkSelectItem");
                this.lbl = (Label)item.FindControl("lblEnabled");

                if (this.chk.Checked)
                {
                    // Get the user Id of the selected user.
                    int userId = System.Convert.ToInt32(((HtmlInputHidden)item.FindControl("hdnUserId")).Value);

                    AccountDB accountDb = new AccountDB();

                    //Condition for grant if checked and the admin status is No.  
                    if (this.chk.Checked && this.lbl.Text == "No")
                    {
                        this.notifyMsg.Visible = false;

                        // Update the database.
                        int returnValue = accountDb.GrantAccountAdminPrivilege(this.accountId, userId);

                        // Any nonzero return is treated as a failure and the label keeps No.
                        if (returnValue != 0)
                        {
                            this.notifyMsg.Text = this.ocr["There was an error in granting the Account Admin Privilege to the user."];
                            this.notifyMsg.Visible = true;
                            this.notifyMsg.IsError = true;
                            failed = true;
                        }
                        else

                        {
                            this.lbl.Text = "Yes";
                        }
                    }
                    UsersChecked = UsersChecked + 1;
                }
            }

            // The success text is shown only when no checked row failed; otherwise the error
            // message stays.
            if (UsersChecked == 0)
            {
                //user has not been selected
                this.notifyMsg.Visible = true;
                this.notifyMsg.Text = "Please select a user to grant account admin privilege.";
            }
            else
            {
                // Display the notification message for successful granting of privilege.
                this.notifyMsg.Visible = true;
                if (!failed)
                {
                    this.notifyMsg.Text = "All the checked users are granted with account admin privilege access.";
                    this.notifyMsg.IsError = false;
                }
            }
        }

        /// <summary>
        /// This function will revoke the account admin privilege for the specified user on click of revoke.
        /// </summary>
        /// <param name="sender">Control which generated the event.</param>
        /// <param name="e">EventArguments.</param>
        protected void btnRevoke_Click(object sender, EventArgs e)
        {
            int UsersChecked = 0;
            bool failed = false;

            foreach (Telerik.Web.UI.GridDataItem item in this.grdAccountList.Items)
            {

                this.chk = (CheckBox)item.FindControl("chkSelectItem");
                this.lbl = (Label)item.FindControl("lblEnabled");

                if (this.chk.Checked)
                {
                    // Get the user Id of the selected user.
                    int userId = System.Convert.ToInt32(((HtmlInputHidden)item.FindControl("hdnUserId")).Value);

                    AccountDB accountDb = new AccountDB();

                    //Condition for revoke if checked and the admin status is yes.  
                    if (this.chk.Checked && this.lbl.Text == "Yes")
                    {
                        this.notifyMsg.Visible = false;
                        // Update the database.
                        int result = accountDb.RevokeAccountAdminPrivilege(this.accountId, userId);

                        // Minus one is a database error and minus two means the user is the last
                        // admin of the account.
                        if (result == -1)
                        {
                            this.notifyMsg.Text = this.ocr["There was an error in revoking the Account Admin Privilege to the user."];
                            this.notifyMsg.Visible = true;
                            this.notifyMsg.IsError = true;
                            failed = true;
                        }
                        // Because this is a separate if rather than else-if, a result of minus one
                        // also reaches the else below and sets the label to No.
                        if (result == -2)
                        {
                            this.notifyMsg.Text = this.ocr["Can not revoke the Account Admin Privilege as this user is the last admin in the account."];
                            this.notifyMsg.Visible = true;
                            this.notifyMsg.IsError = true;
                            failed = true;
                        }
                        else
                        {
                            this.lbl.Text = "No";
                        }
                    }
                    UsersChecked = UsersChecked + 1;
                }
            }

            // As in grant, the success message is shown only when no checked row failed.
            if (UsersChecked == 0)
            {
                //user has not been selected
                this.notifyMsg.Visible = true;
                this.notifyMsg.Text = "Please select a user to revoke account admin privilege.";
            }
            else
            {
                // Display the notification message for successful revoking of privilege.
                this.notifyMsg.Visible = true;
                if (!failed)
                {
                    this.notifyMsg.Text = "All the checked users are revoked with account admin privilege access.";
                    this.notifyMsg.IsError = false;
                }
            }
        }
        #endregion

        #region Web Form Designer generated code

        /// <summary>
        /// This method is called before loading the page.
        /// </summary>
        /// <param name="e">A System.EventArgs that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            this.InitializeComponent();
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
            this.PreRender += new System.EventHandler(this.Page_PreRender);

            this.grdAccountList.PageIndexChanged += new Telerik.Web.UI.GridPageChangedEventHandler(this.OnAccountListPageIndexChanged);
            this.grdAccountList.ItemCreated += new Telerik.Web.UI.GridItemEventHandler(this.OnAcountListItemCreated);
            this.grdAccountList.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.OnAccountListItemDataBound);
            this.btnGrant.Click += this.btnGrant_Click;
            this.btnRevoke.Click += this.btnRevoke_Click;
        }
        #endregion
    }
}
