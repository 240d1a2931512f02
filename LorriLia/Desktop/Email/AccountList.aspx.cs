    /*
     * Lists the signed-in user's email accounts in a grid and lets the user edit or delete each
     * one or start a new one. Only accounts that are not deleted and have no integration id are
     * shown. Page_Init loads the accounts into a filtered DataView, sets column headers and
     * prepares the empty-state panel. Page_Load then shows either that panel or the grid, and
     * PreRender binds the grid on the first request only. Grid row events fill labels, edit links
     * and a delete button whose confirmation text depends on whether the account is IMAP, and a
     * delete always redirects back to this page.
     */
    using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.General;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.UserControl;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.Utils;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Framework;

namespace LorriLia.Desktop.Email
{
	public class AccountList : OCPage
	{
		protected Menus menuup;
		protected Notfound notFound;
		protected Notify notifyMsg;
		protected OCResources ocr;
		private EmailDB edb;
		private DataView emailAccountDataView;
		protected MetaQueryString mqs;
		protected ZenreNoResource ZenreNoResource1;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected OCScriptManager ScriptManager1;
		protected HtmlTableCell newAccountTd;
		protected OcButton btnNewAccountSetup;
		protected OCGrid grdAccountListGrid;
		protected OcButton hypBackBtn;

		protected String helpurl = String.Empty;
        protected String error = String.Empty;
        protected string returnUrl = string.Empty;

		#region event handlers

		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();
            mqs = new MetaQueryString(this,SessionSettings.GroupId);
            returnUrl = mqs.ResponseUrl;
			menuup.Select(MenuConstant.Desktop);
            // Any non-empty "error" query value turns this into Constants.NotAvailable as a
            // string, otherwise "0"; Page_Load shows the SMTP notice only when the string equals
            // "-1".
            error = !String.IsNullOrEmpty(Request.QueryString["error"]) ? LorriLia.Utils.Constants.NotAvailable.ToString() : "0";
            edb = new EmailDB();
            // The view is built in Init so Load, PreRender and the paging handler all read the
            // same filtered rows.
            emailAccountDataView = edb.GetEmailAccounts(SessionSettings.UserId).DefaultView;           
            // DataView filter syntax: IsNull maps a null integrationId to 0, so a non-deleted row
            // with a null or 0 integrationId stays, and any other integrationId hides it.
            emailAccountDataView.RowFilter = "isDeletedAccount = 0 AND IsNull(integrationId, 0) = 0";
            // Headers are set by position, so reordering the grid's columns would attach these
            // labels to the wrong columns.
            grdAccountListGrid.Columns[0].HeaderText = ocr["Account Name"];
            grdAccountListGrid.Columns[1].HeaderText = ocr["Pop/Imap Server"];
            grdAccountListGrid.Columns[2].HeaderText = ocr["Smtp Server"];
            grdAccountListGrid.Columns[3].HeaderText = ocr["User Name"];
			grdAccountListGrid.Columns[4].HeaderText = ocr["Action"];

			// Set NewAccount link
			btnNewAccountSetup.NavigateUrl = ocr.AppPath("desktop/email/NewEditAccounts.aspx");
			// SetNotFound styles newAccountTd during Init; when accounts exist, Page_Load later
			// overwrites its font-size and padding entries but leaves its text-align.
			SetNotFound();
		}

		#endregion

		#region methods
				
		private void Page_Load(object sender, EventArgs e)
		{
			menuup.Select(MenuConstant.Email);
			helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("email.using_email.html#email.using_email.creating_email_accounts");
			SetFramework(false, (int)AccountImageId.EmailAccount, menuup.GetMenuItem(MenuConstant.Email).Text, helpurl, "");
            hypBackBtn.NavigateUrl = returnUrl;
            // The back button is hidden when the query string carried no response URL.
            hypBackBtn.Visible = !String.IsNullOrEmpty(returnUrl);
            if (error.Equals("-1"))
			{
				notifyMsg.Text = ocr["Please create an email account with SMTP settings to proceed further."];
				notifyMsg.Visible = true;
			}

            #region Display the Not Found

            // Count is taken after the RowFilter, so a user whose accounts are all deleted or
            // integrated still gets the empty-state panel.
            if (emailAccountDataView.Count == 0)
            {
                grdAccountListGrid.Visible = false;
                grdAccountListGrid.Visible = false;
                notFound.Visible = true;
                newAccountTd.Visible = false;
            }
            else
            {
                notFound.Visible = false;
                newAccountTd.Visible = true;
                // Adding a style key that is already present replaces the value SetNotFound set,
                // e.g. padding-top goes from "0px !important" to "24px !important".
                newAccountTd.Style.Add("font-size", "14px");
                newAccountTd.Style.Add("padding-top", "24px !important");
                newAccountTd.Style.Add("padding-left", "0px");
            }

            #endregion
		}

		#endregion

		#region methods

		protected void Page_PreRender(object sender, EventArgs e)
		{
		    // The grid is bound only on the first request; on postbacks it is rebound only by the
		    // paging handler.
		    if (!IsPostBack)
		    {
		        loadAccountGrid();
		    }
		}

        private void SetNotFound()
        {
            notFound.ButtonText = "Setup New Account";
            notFound.NotFoundTitle = "Create your first Email Account";
            notFound.NotFoundDescription = "An Email Account allows you to access emails from your email provider.";
            // Unlike btnNewAccountSetup, the empty-state button goes through mqs.ToStringForNew,
            // which builds the target URL from the MetaQueryString.
            notFound.RedirectUrl = ocr.AppPath(mqs.ToStringForNew("desktop/email/NewEditAccounts.aspx"));
            notFound.ShowButton = true;
            newAccountTd.Style.Add("text-align", "unset");
            newAccountTd.Style.Add("font-size", "125%");
            newAccountTd.Style.Add("padding-top", "0px !important");
            newAccountTd.Style.Add("padding-left", "24px");
        }

		private void loadAccountGrid()
		{
			grdAccountListGrid.DataSource = emailAccountDataView;
            grdAccountListGrid.DataBind();
		}

		private void OnAccountListPageIndexChanged(object sender, GridPageChangedEventArgs e)
		{
			((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
			grdAccountListGrid.DataSource = emailAccountDataView;
			grdAccountListGrid.DataBind();
		}

		private void OnAccountListDeleteCommand(object sender, CommandEventArgs e)
		{
		    // CommandArgument holds the emailAccountId written into the row in
		    // OnAccountListItemDataBound.
		    var accountId = Convert.ToInt32(e.CommandArgument);
			// If no log object is returned the delete is skipped, but the redirect below still
			// runs.
			var l = AppSettings.SetNewLog("DeleteEmailAccount");
			if (l != null)
			{
			    var accountDeleted = edb.DeleteEmailAccount(accountId, SessionSettings.UserId, l);
				// DeleteEmailAccount reports success with 0; any other value sets the error text.
				if (accountDeleted != 0)
				{
					notifyMsg.Text = ocr["There was an error in deleting the email account. Please contact "] + AppSettings.AdminEmailAddress;
				}
			}
			// The redirect reloads the list from the database, so a deleted account no longer
			// appears.
			Response.Redirect(ocr.AppPath("desktop/email/accountlist.aspx"));
		}

		private void OnAccountListItemCreated(object sender, GridItemEventArgs e)
		{
			// Only data rows carry these controls; header, footer and pager items are skipped.
			if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
			{
				LinkButton deleteButton = (LinkButton)e.Item.FindControl("ibDelete");
				deleteButton.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";
				// The Command handler is attached in ItemCreated, which also runs when rows are
				// rebuilt on postback, so the click event has a handler to reach.
				deleteButton.Command += OnAccountListDeleteCommand;

				HyperLink editButton = (HyperLink)e.Item.FindControl("hypEdit");
				editButton.Text = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";
			}
		}
		
		private void OnAccountListItemDataBound(object sender, GridItemEventArgs e)
		{
			if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
			{
                HyperLink accountName = (HyperLink)e.Item.FindControl("hlAccountName");
				accountName.Text = Convert.ToString(DataBinder.Eval(e.Item.DataItem, "emailAccountName"));

				Label popServerNameLabel = (Label)e.Item.FindControl("lblPopServerName");
				popServerNameLabel.Text = Convert.ToString(DataBinder.Eval(e.Item.DataItem, "serverName"));

				Label smtpServerNameLabel = (Label)e.Item.FindControl("lblSmtpServerName");
				smtpServerNameLabel.Text = Convert.ToString(DataBinder.Eval(e.Item.DataItem, "outgoingServerName"));

				Label userNameLabel = (Label)e.Item.FindControl("lblUserName");
				userNameLabel.Text = Convert.ToString(DataBinder.Eval(e.Item.DataItem, "userName"));

				HyperLink editButton = (HyperLink)e.Item.FindControl("hypEdit");
                // The account name and edit icon share one URL; the bool formats as "True", e.g.
                // id 7 gives "NewEditAccounts.aspx?id=7&isEdit=True".
                accountName.NavigateUrl = editButton.NavigateUrl = ocr.AppPath(String.Format("desktop/email/NewEditAccounts.aspx?id={0}&isEdit={1}", Convert.ToString(DataBinder.Eval(e.Item.DataItem, "emailAccountId")), true));

				LinkButton deleteButton = (LinkButton)e.Item.FindControl("ibDelete");
				deleteButton.CommandArgument = Convert.ToString(DataBinder.Eval(e.Item.DataItem, "emailAccountId"));
                // isImap selects which client-side confirmation the delete link shows.
                bool isImap = Convert.ToBoolean(DataBinder.Eval(e.Item.DataItem, "isImap"));
                if (isImap)
                {
                    deleteButton.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["All emails in this account will be deleted. Are you sure you want to delete this Account?"]));
                }
                else
                {
                    deleteButton.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["All unshared emails in this account will also be deleted. Are you sure you want to delete this Account?"]));
                }
			}
		}

		private void BtnNewAccountSetup_Click(object sender, EventArgs e)
		{
			Response.Redirect(ocr.AppPath("desktop/email/NewEditAccounts.aspx"));
		}

		#endregion

		#region Web Form Designer generated code
		protected override void OnInit(EventArgs e)
		{
			// Handlers are attached before base.OnInit raises Init, so Page_Init runs.
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			Load += Page_Load;
			Init += Page_Init;
			PreRender += Page_PreRender;
			this.grdAccountListGrid.PageIndexChanged += OnAccountListPageIndexChanged;
			this.grdAccountListGrid.ItemCreated += OnAccountListItemCreated;
			this.grdAccountListGrid.ItemDataBound += OnAccountListItemDataBound;
		}
		#endregion

	}
}
