/*
 * Serves the extranet administration start page. It sets up the page frame and menu, then handles
 * two commands posted from its buttons: deleting all extranet items of the session's group, or
 * e-mailing invitations to a comma-separated list of addresses. Page_Init, attached in
 * InitializeComponent, fixes which table rows show, and Page_Load hides the invitation panel on
 * every request. On postback, itemClick runs after Load and dispatches by command name. Both
 * delete methods act only when the session user holds the ManageExtranet right.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Extranet;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Template;
using LorriLia.General;
using LorriLia.General.Extranet;
using LorriLia.UserControl;
using LorriLia.Utils;
using LorriLia.Component.EMail;
using LorriLia.BusinessLayer.Extranet.Utility;

namespace LorriLia.Extranet.Admin
{
    public class AdminStart : OCPage
    {
        /// <summary>
        /// Set in Page_Init from Urls.GetExtranetLoginUrl, so it stays empty until Init has run.
        /// </summary>
        public string LoginUrl = string.Empty;

        /// <summary>The login url under the name the compiled page writes it into its script.</summary>
        protected string loginUrl
        {
            get { return LoginUrl; }
        }
        protected eItemList eItemCtrl;
        protected Notify notifyMsg;
        protected String helpurl = String.Empty;
        protected Boolean isActive = true;
        protected List<ItemInfo> itemList;
        /// <summary>
        /// Created together with the page because InvitePublicUser reads its notice texts from it.
        /// </summary>
        protected OCResources ocr = new OCResources();
        protected LorriLia.UserControl.Notfound notFound;

        #region Form Events

        protected void Page_Init(Object sender, EventArgs e)
        {
            LoginUrl = Urls.GetExtranetLoginUrl();
            tblBottomRow.Visible = false;
            tblTopRow.Visible= true;
            // The admin text is shown only to session admins.
            litAdmin.Visible = SessionSettings.IsAdmin;
        }

        protected void Page_Load(Object sender, EventArgs e)
        {
            menuup.Select(4);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("extranet.html#extranet");
            SetFramework(true, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ExtranetSite,
                menuup.GetMenuItem(4).Text, helpurl, "");
            // Hidden on every load. On postback InvitePublicUser runs after Load and removes this
            // style again when an address fails validation, so the form stays open for correction.
            rowInviteUser.Style.Add("display", "none");
        }
        protected string GetCreatedTime(object oDate)
        {
            // oDate must be a boxed DateTime, or the cast throws. DateTime.MinValue stands for no
            // date and yields an empty string; any other value is formatted with MediumDateFormat.
            return (DateTime)oDate == DateTime.MinValue ? String.Empty : ((DateTime)oDate).ToString(DateTimeConst.MediumDateFormat);
        }
        #endregion

        #region Event Methods

        protected void DeleteAllFeatureItems()
        {
            // Removes every extranet item of the session's group, and does nothing when the user
            // lacks ManageExtranet.
            if (SessionSettings.IsAllowed(AccessFunction.ManageExtranet))
                new ExtranetDB().DeleteExtranetItemsAll(SessionSettings.GroupId);
        }

        protected void DeleteFeatureItem(Int32 itemId)
        {
            if (SessionSettings.IsAllowed(AccessFunction.ManageExtranet))
                new ExtranetDB().DeleteExtranetItem(itemId);
        }

        protected void InvitePublicUser()
        {
            char[] delimiters = new char[] { ',' };
            bool isEmailProvided = false;

            Hashtable htinv = new Hashtable();

            foreach (String emailName in txtEMailAddr.Text.Split(delimiters))
            {
                // Validation of email and name format
                if (!LorriLia.Utils.Constants.IsValidEmailAddress(emailName.Trim()))
                {
                    notifyMsg.Text = ocr["Error - Incorrect email Syntax"];
                    notifyMsg.Visible = true;
                    rowInviteUser.Style.Remove("display");
                    return;
                }
                else
                    isEmailProvided = true;
            }

            // Reached only when every entry has passed, and since Split always yields at least one
            // entry, at least one address exists. One mail per address is then passed to
            // SendBackgroundEmail.
            if (isEmailProvided)
            {
                foreach (String emailName in txtEMailAddr.Text.Split(delimiters))
                {
                    String retMsg = string.Empty;
                    // The sender name and address are looked up from the session's account for
                    // each recipient.
                    EmailAddressInfo senderInfo = new AccountDB().GetTemplateEmailSender(SessionSettings.AccountId);
                    new TemplateDB().SendBackgroundEmail(-1, true, String.Empty,
            String.Empty, emailName.Trim(), String.Empty, senderInfo.Name,
            senderInfo.Email, "LorriLia Notification",
            String.Empty, null, ref retMsg, SessionSettings.GroupId,
            SessionSettings.UserId, -1, "");
                }

                // On success the panel is hidden again and the notice is shown as a non-error.
                rowInviteUser.Style.Add("display", "none");
                notifyMsg.Text = ocr["Success - Email(s) Sent"];
                notifyMsg.Visible = true;
                notifyMsg.IsError = false;
            }
        }
        #endregion

        #region Event Controllers

        /// <summary>
        /// This function will identify send by the pages and call the various
        /// functions to carry out actions on features
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void itemClick(Object sender, CommandEventArgs e)
        {
            // Dispatches by CommandName: "deleteAll" deletes, "inviteUser" invites, and any other
            // name does nothing.
            String cmdArg = e.CommandName;
            if (e.CommandName == "deleteAll")
            {
                DeleteAllFeatureItems();
            }
            else if (e.CommandName == "inviteUser")
            {
                InvitePublicUser();
            }
        }

        #endregion

        #region Web Controls
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected Menus menuup;
        protected HtmlTableRow tblBottomRow;
        protected Localize loc21;
        protected Localize litAdmin;
        protected HtmlTableRow tblTopRow;
        protected Localize loc1;
        protected Localize loc6;
        protected HtmlTable rowInviteUser;
        protected Localize loc3;
        protected Localize loc4;
        protected TextBox txtEMailAddr;
        protected RequiredFieldValidator valTxtEMailAddrReq;
        protected Localize loc5;
        protected LorriLia.Component.Web.UI.OcButton btnSend;
        protected LorriLia.Component.Web.UI.OcButton hypCancel;
        protected LinkButton btnTxtDeleteAll;
        protected HtmlTableRow tblRowActive;
        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// Raises <see cref="E:System.Web.UI.Control.Init"></see> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"></see> object that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            // InitializeComponent must come before base.OnInit, which raises Init; otherwise
            // Page_Init would not be attached in time to run.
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
            this.btnTxtDeleteAll.Command += new System.Web.UI.WebControls.CommandEventHandler(this.itemClick);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion

    }
}
