/*
 * Serves one shared extranet item: the encrypted "id" query value is decoded into an item id, a
 * group id and an argument, the item is fetched, and the item's user control is loaded into the
 * page with its settings and detail XML. The work is spread over the page lifecycle: OnPreInit
 * decodes and loads the item and sets the secure flag, Page_PreLoad turns away inactive items and,
 * for secure items, requests with no extranet session or no authorization, and Page_Load sets up
 * the header and calls LoadControl. A failure sets error and hasStartupError, later handlers
 * return early on that flag, and ShowError swaps the control placeholder for the message. For a
 * non-secure item a session is built from a group admin, so later code finds one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.Security;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.DBLayer.Extranet;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.UserControl;
using LorriLia.Extranet.Users.UserControl;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.General;
using LorriLia.DBLayer.Account;

namespace LorriLia.Extranet.Users
{
    public class Feature : EBase
    {
        #region Protected Page Control 

        #region protected static

        /// <summary>
        /// Static, so one value is shared by every request in the application domain; Initialize
        /// sets it to the extranet home URL of the most recently requested group.
        /// </summary>
        protected static string homePageUrl;
        public static string HomePageUrl
        {
            get { return homePageUrl; }

        }

        protected static string encryptedUrlArg = string.Empty;
        public static string EncryptedUrlArg
        {
            get { return encryptedUrlArg; }
        }


        #endregion

        #region protected non-static
        protected LorriLia.UserControl.Notify ErrorMsg;

        protected HttpCookie encodedCookie;

        protected int _groupId;
        protected LorriLia.BusinessLayer.Extranet.ItemInfo infoItem;
        protected int itemId;

        protected ExSecurity security;
        protected PlaceHolder content;
        /// <summary>
        /// Set when the request can't be served; Page_PreLoad and Page_Load return at once while it
        /// is true, so no item control is loaded.
        /// </summary>
        protected bool hasStartupError = false;

        protected HtmlGenericControl Body;
        protected Literal litBusyBoxHeader;
        protected HtmlForm Form1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected Header header;
        protected PlaceHolder phUserControl;
        protected Literal litBusyBoxFooter;

        #endregion

        #endregion

        #region Protected Event Handlers

        /// <summary>
        /// Decodes the item before base.OnPreInit, so groupId and isSecuredItem already hold the
        /// item's values when the base class's PreInit runs; when Initialize fails it returns
        /// before base.OnPreInit.
        /// </summary>
        protected override void OnPreInit(EventArgs e)
        {
            hasStartupError = false;
            if (!Initialize())
            {
                ShowError();
                hasStartupError = true;
                return;
            }

            groupId = _groupId;
            this.isSecuredItem = this.isSecureItem;
            // A public item hides the navigation menu and gets a session built from a group admin
            // if none exists yet.
            if (!this.isSecureItem)
            {
                this.header.ShowNavigationMenu = false;
                CreateDummySessionForNonSecureExtranetUser();
            }
            else
            {
                bool t = SessionSettings.IsExtranetUser;
            }
            base.OnPreInit(e);
        }

        private void Page_PreLoad(object sender, System.EventArgs e)
        {
            if (this.hasStartupError)
            {
                return;
            }

            // The active check comes before the secure branch, so it applies to public and secure
            // items alike.
            if (!infoItem.Active)
            {
                error = ocr["This share is deactivated, contact your administrator for more details."];
                this.hasStartupError = true;
                ShowError();
                return;
            }

            if (this.isSecureItem)
            {
                if (!SessionSettings.IsExtranetSessionExists())
                {
                    // Response.Redirect(url) ends the response by default, so the checks below
                    // don't run for a visitor with no session.
                    Response.Redirect(Urls.GetExtranetLoginUrl());
                    return;
                }


                if (infoItem == null)
                {
                    error = ocr["This share is removed, contact your administrator for more details."];
                    ShowError();
                    return;
                }

                // Reached only once a session exists, so a non-private secure item passes here and
                // a private one depends on the item's own authorization list.
                if (!UserIsAuthenticated())
                {
                    error = ocr["You are not authenticated to view this page. Please contact the administrator."];
                    this.hasStartupError = true;
                    ShowError();
                    return;
                }
            }
        }

        /// <summary>
        /// Builds a session from the group's first admin: active users of the group are loaded, the
        /// first id from GetGroupAdmins is taken and matched against them. Example: admins [42, 7]
        /// give user 42 if 42 is among the active users; if 42 isn't active, or there are no
        /// admins, user is null and no session is stored.
        /// </summary>
        private void CreateDummySessionForNonSecureExtranetUser()
        {
            if (!SessionSettings.IsExtranetSessionExists())
            {
                List<LorriLia.BusinessLayer.Account.UserInfo> users = new LorriLia.DBLayer.Account.UserDB().GetUsersByGroup(SortByName.UserName, this._groupId, LorriLia.Utils.UserType.Active, null);
                ArrayList groupAdmins = ( new GroupDB()).GetGroupAdmins(_groupId);
                // The cast needs the first ArrayList element to be a boxed int, or it throws
                // InvalidCastException.
                var user = groupAdmins.Count > 0 ? users.Find(info => info.UserId == (int)groupAdmins[0]) : null;
                if (user != null)
                {
                    Utils.ConfigureInfo cInfo = new LorriLia.Utils.ConfigureInfo(user.UserId, this._groupId, user.EmailAddress);
                    HttpContext.Current.Session[Constants.ExtranetSessionName] = cInfo;
                }
            }
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            if (this.hasStartupError)
            {
                return;
            }
            // The header's home link and group come from the decoded group, so it points back to
            // that group's extranet home.
            header.IsExtranetHome = false;
            header.HomePageUrl = Urls.GetExtranetHomePageUrl(this._groupId);
            header.GroupId = this._groupId;
            LoadControl();

        }

        protected void Page_PreRender(object sender, System.EventArgs e)
        {
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Shows whatever error holds right now, so callers assign error before calling it.
        /// </summary>
        protected void ShowError()
        {
            this.phUserControl.Visible = false;
            this.ErrorMsg.Visible = true;
            this.ErrorMsg.Text = this.error;
        }
        /// <summary>
        /// Returns false with error set for a missing id or for any exception while decoding or
        /// loading; if GetExtranetItem returns null, reading Permissions throws and is caught here
        /// as well.
        /// </summary>
        protected bool Initialize()
        {
            if (Request.QueryString["id"] == null)
            {
                this.error = "Sorry, but we encountered an error in processing your request!";
                return false;
            }

            string encrdItemStr = Request.QueryString["id"];

            try
            {
                security = new ExSecurity(encrdItemStr);
                itemId = security.ItemId;
                _groupId = security.GroupId;

                Feature.homePageUrl = Urls.GetExtranetHomePageUrl(_groupId);
                infoItem = new ExtranetDB().GetExtranetItem(itemId, _groupId);
                // An ItemPermission whose numeric value is 0 marks the item public; any other
                // value makes it secure.
                this.isSecureItem = (uint)infoItem.Permissions.ItemPermission == 0 ? false : true;

                // Kept for LoadControl, which passes it on to the control and uses it to decide
                // whether to pass the user's email.
                queryStringArgument = security.Argument;
             }
            catch (Exception exp)
            {
                error = "The item does not exist. Please contact the administrator - " + exp.Message;

                return false;
            }
            return true;
        }

        /// <summary>
        /// A Private item asks the item's permissions whether the session's extranet user id is
        /// authorized; any other item passes only when a session exists and the item is secure.
        /// </summary>
        protected bool UserIsAuthenticated()
        {
            if (infoItem.Permissions.ItemPermission == ItemPermission.Private)
            {
                return infoItem.Permissions.IsAuthorized(SessionSettings.ExtranetUserId);
            }
            return SessionSettings.IsExtranetSessionExists() && this.isSecureItem;
        }

        /// <summary>
        /// Reloads the item when infoItem is null, loads the control from the item's
        /// UserControlLocation, and sets every property before LoadData so the control can use them
        /// while reading the XML; the control is added to the placeholder last.
        /// </summary>
        protected void LoadControl()
        {

            if (infoItem == null)
            {
                infoItem = new ExtranetDB().GetExtranetItem(itemId, _groupId);
            }
            // Secured is taken from the item's IsPublic flag, not from isSecureItem, which
            // Initialize derives from the permission value.
            header.IsSecured = !infoItem.IsPublic;
            //Load user control and pass param
            UsersBase userCtrl = (UsersBase)(LoadControl(infoItem.UserControlLocation));
            FeatureInfo fInfo = new ExtranetDB().GetExtranetFeature(infoItem.FeatureId);
            userCtrl.Argument = fInfo.Argument;

            // An empty argument leaves the control's QueryStringArgument at its own default.
            if (queryStringArgument != string.Empty)
            {
                userCtrl.QueryStringArgument = queryStringArgument;
            }

            userCtrl.GroupID = _groupId;
            userCtrl.ItemID = itemId;
            userCtrl.IsSecure = !infoItem.IsPublic;
            userCtrl.UserID = infoItem.UserId;

            // The email is passed only with a session and an argument that is empty or "-1"; for
            // example, with a session and argument "5", UserEmail stays unset.
            if (SessionSettings.IsExtranetSessionExists() && (queryStringArgument == string.Empty || queryStringArgument == "-1" ))
            {
                userCtrl.UserEmail = SessionSettings.ExtranetEmailAddress;
            }
            userCtrl.LoadData(infoItem.ItemDetailXml);
            this.phUserControl.Controls.Add(userCtrl);
        }
        #endregion

        #region Web Form Designer generated code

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
            this.PreLoad += new System.EventHandler(this.Page_PreLoad);
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
        }
        #endregion


        public bool BusyBoxActivate = true;
        protected string error = string.Empty;
        /// <summary>
        /// Starts true and is overwritten by Initialize from the item's permission value.
        /// </summary>
        protected bool isSecureItem = true;

        /// <summary>
        /// Stays empty until Initialize copies the decoded argument; LoadControl compares it with
        /// string.Empty and "-1".
        /// </summary>
        protected string queryStringArgument = string.Empty;

        public LorriLia.Utils.OCResources ocr = new LorriLia.Utils.OCResources();

    }
}
