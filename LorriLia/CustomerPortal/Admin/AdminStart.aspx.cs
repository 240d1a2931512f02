/*
 * Serves the customer portal admin start page. Page_Init reads the extranet login URL, hides the
 * top and bottom table rows and shows the admin label only to admins. Page_Load selects menu item
 * 4, configures the item list control and the page frame, and hides the invite row. btnSend's
 * Command event reaches itemClick, which sends the command name either to a bulk delete of the
 * group's items or to invitation emails for a comma-separated address list. The delete methods act
 * only when the session is allowed the delete function.
 */
using System;
using System.Data;
using System.Globalization;
using System.Collections.Generic;
using System.Web;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.EMail;
using LorriLia.CustomControl;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Template;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.UserControl;
using LorriLia.General.Extranet;
using Menus = LorriLia.Extranet.Admin.Menus;
namespace LorriLia.CustomerPortal.Admin
{
	public class AdminStart : OCPage
	{
       protected eItemList eItemCtrl;
       protected Notify notifyMsg;
       protected List<ItemInfo> ItemList = null;
       protected Notfound NotFound;
       protected System.Web.UI.HtmlControls.HtmlHead head;
       protected System.Web.UI.HtmlControls.HtmlForm ocform;
       protected ZenreNoResource ZenreNoResource1;
       protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected string Helpurl = String.Empty;
        protected bool IsActive = true;
        protected Menus menuup;
        protected System.Web.UI.HtmlControls.HtmlTableRow tblBottomRow;
        protected System.Web.UI.WebControls.Localize loc21;
        protected System.Web.UI.WebControls.Localize litAdmin;
        protected System.Web.UI.HtmlControls.HtmlTableRow tblTopRow;
        protected System.Web.UI.WebControls.Localize loc1;
        protected System.Web.UI.WebControls.Localize loc6;
        protected System.Web.UI.HtmlControls.HtmlTable rowInviteUser;
        protected System.Web.UI.WebControls.Localize loc3;
        protected System.Web.UI.WebControls.Localize loc4;
        protected System.Web.UI.WebControls.TextBox txtEMailAddr;
        protected System.Web.UI.WebControls.RequiredFieldValidator valTxtEMailAddrReq;
        protected System.Web.UI.WebControls.Localize loc5;
        protected LorriLia.Component.Web.UI.OcButton btnSend;
        protected System.Web.UI.WebControls.HyperLink hypCancel;
        protected readonly OCResources ocr = new OCResources();
        /// <summary>
        /// Filled in Page_Init, so it already holds the extranet login address during Load and
        /// rendering.
        /// </summary>
        public string LoginUrl = string.Empty;
        protected void Page_Init(object sender, EventArgs e)
        {
            LoginUrl = LorriLia.BusinessLayer.Extranet.Utility.Urls.GetExtranetLoginUrl();
            tblBottomRow.Visible = false;
            tblTopRow.Visible = false;
            // The admin label follows the session's admin flag and is set again on every request,
            // so a change of role shows on the next request.
            this.litAdmin.Visible = SessionSettings.IsAdmin;
        }
		private void Page_Load(object sender, System.EventArgs e)
		{
            menuup.Select(4);
            // The item control's cancel link returns to the portal user list, and AppId and
            // IsPublicEnabled are passed as fixed values on every load.
            this.eItemCtrl.CancelUrl = this.ocr.AppPath("CustomerPortal/Admin/UserList.aspx");
            eItemCtrl.AppId = -1;
            eItemCtrl.IsPublicEnabled = false;
            this.Helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("customer-portal.understanding-customer-portal.html#customer-portal.understanding-customer-portal.creating-customer-portal-shares");
            // The page title is the text of menu item 4, the same item selected above, so the
            // title follows the menu text.
            SetFramework(true, (int)BusinessLayer.Framework.Constants.ApplicationType.CustomerPortal, menuup.GetMenuItem(4).Text, Helpurl, "");
            // The invite row is hidden on every load, postbacks included; Load runs before the
            // button's Command event, so InvitePublicUser can still show the row again when an
            // address fails.
            this.rowInviteUser.Style.Add("display", "none");

		}

		/// <summary>
		/// oDate must be a boxed DateTime, because the unboxing cast throws for null or any other
		/// type; DateTime.MinValue stands for no date and gives an empty string, and other values
		/// are formatted with the medium date format in the current culture.
		/// </summary>
		protected string GetCreatedTime(object oDate)
		{
			return (DateTime)oDate == DateTime.MinValue ? string.Empty : ((DateTime)oDate).ToString(DateTimeConst.MediumDateFormat, CultureInfo.CurrentCulture);
        }

		/// <summary>
		/// Removes every extranet item of the session's group in one call, but only when the
		/// session is allowed the delete function; otherwise nothing happens and no message is
		/// shown.
		/// </summary>
		private void DeleteAllFeatureItems()
		{
			if (SessionSettings.IsAllowed(AccessFunction.FUNC_DELETE))
			{				
				new LorriLia.DBLayer.Extranet.ExtranetDb().DeleteExtranetItemsAll(SessionSettings.GroupId);
			}
		}

		/// <summary>
		/// Uses the same permission gate as the bulk delete, applied to a single item id.
		/// </summary>
		protected void DeleteFeatureItem(int itemId)
		{
			if (SessionSettings.IsAllowed(AccessFunction.FUNC_DELETE))
			{
				new LorriLia.DBLayer.Extranet.ExtranetDb().DeleteExtranetItem(itemId);
			}

		}

        /// <summary>
        /// Works in two passes. The first checks every comma-separated part and returns at the
        /// first bad one, so no email goes out unless all parts pass. The second pass sends one
        /// background email per part.
        /// </summary>
        private void InvitePublicUser()
        {
            char[] delimiters = new char[] { ',' };
            bool validEmail = false;
            // Two addresses separated by ", " give two parts, the second with a leading space;
            // both passes trim each part, so the space does no harm.
            string[] MultiEmailAddr = txtEMailAddr.Text.Split(delimiters);
            foreach(string email in MultiEmailAddr)
            {
                if (!LorriLia.Utils.Constants.IsValidEmailAddress(email.Trim()))
                {
                    // On a bad address the error notice is shown and the display style added in
                    // Page_Load is removed, so the invite row reappears with the entered text.
                    notifyMsg.Text = ocr["Error - Incorrect email Syntax"];
                    notifyMsg.Visible = true;
                    rowInviteUser.Style.Remove("display");
                    return;
                }
                // Split always returns at least one part, so finishing the loop with validEmail
                // true means every part passed the check.
                if (!validEmail)
                    validEmail = true;

            }

            if (validEmail)
            {
                foreach (string email in MultiEmailAddr)
                {
                    string msgid = string.Empty;
                    // The sender name and address come from the account's template sender settings
                    // and are read again for each recipient.
                    EmailAddressInfo senderInfo = new AccountDB().GetTemplateEmailSender(SessionSettings.AccountId);
                    new TemplateDB().SendBackgroundEmail(-1, true, String.Empty, String.Empty, Convert.ToString(email).Trim(), String.Empty,
                                                senderInfo.Name, senderInfo.Email, "LorriLia Notification", String.Empty, null, ref msgid, SessionSettings.GroupId, SessionSettings.UserId);
                }
                // On success the row is hidden again and the notice is switched to a non-error
                // message.
                this.rowInviteUser.Style.Add("display", "none");
                notifyMsg.Text = ocr["Success - Email(s) Sent"];
                notifyMsg.Visible = true;
                notifyMsg.IsError = false;
            }
           
        }
		/// <summary>
		/// Handles btnSend's Command event; only "deleteAll" and "inviteUser" trigger an action,
		/// and any other command name is ignored.
		/// </summary>
		private void itemClick(object sender, System.Web.UI.WebControls.CommandEventArgs e)
		{
			string name = e.CommandName;

			switch (e.CommandName)
			{
				case "deleteAll":
					DeleteAllFeatureItems();
					break;

               case "inviteUser":
                    InvitePublicUser();
                    break;
			    
			}
		}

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
            this.btnSend.Command += new System.Web.UI.WebControls.CommandEventHandler(this.itemClick);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion
    }
}
