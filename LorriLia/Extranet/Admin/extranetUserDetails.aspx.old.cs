/*
 * Shows and edits the details of one user through the ChangeUserInfo control, alongside an
 * activity stream for that user. Page_Init reads uid, gid, isRegisteredUser and isExtranet from
 * the query string and passes the ids and the extranet flag into the control before it loads.
 * Page_Load selects the menu entry, points the activity stream at the user and sets the page
 * frame.
 */
using System;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.UserControl;
using LorriLia.General;
using LorriLia.General.Users;
using LorriLia.BusinessLayer.Extranet.Utility;

namespace LorriLia.Extranet.Admin
{
    public class extranetUserDetails : OCPage
    {
        #region Protected Declarations
        protected Menus menuup;
        protected String helpurl = String.Empty;
        protected ChangeUserInfo userDetailInfo;
        protected UserCategoryCtrl userCategory;
        protected OCResources ocr;
        private Int32 UserId = -1, GroupId = -1;
        private bool IsRegisteredUser;
        private bool IsExtranet = false;
        protected LorriLia.General.ActivitiesStream activityStream;
        #endregion

        #region Form Event Methods
        protected void Page_Init(Object sender, EventArgs e)
        {
            ocr = new OCResources();
            // A missing or empty uid or gid leaves -1, while a non-numeric value makes
            // Convert.ToInt32 throw.
            UserId = ((Request.QueryString["uid"] != null) && (Request.QueryString["uid"] != "")) ? Convert.ToInt32(Request.QueryString["uid"]) : -1;
            GroupId = ((Request.QueryString["gid"] != null) && (Request.QueryString["gid"] != "")) ? Convert.ToInt32(Request.QueryString["gid"]) : -1;

            // A missing value gives false; any text other than true or false makes
            // Convert.ToBoolean throw.
            IsRegisteredUser = Convert.ToBoolean(Request.QueryString["isRegisteredUser"]);

            // isExtranet counts as true whenever it is present and non-empty, whatever its text,
            // so isExtranet=false still sets the flag.
            IsExtranet = Convert.ToBoolean((!String.IsNullOrEmpty(Request.QueryString["isExtranet"])));
            userDetailInfo.IsEmailRequired = true;
            userDetailInfo.uid = UserId;
            userDetailInfo.gid = GroupId;
            // Both cancel and save return to the extranet user list.
            userDetailInfo.CancelUrl = userDetailInfo.ReturnUrl = ocr.AppPath("Extranet/Admin/UserList.aspx");
            userDetailInfo.IsExtranet = IsExtranet;
        }

        protected void Page_Load(Object sender, EventArgs e)
        {
            menuup.Select(1);
            // The stream is limited to the Extranet feature group and this user; without a uid,
            // ObjectId is -1.
            activityStream.ApplicationType = (int)FeatureGroup.Extranet;
            activityStream.ObjectId = UserId;

            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("users.using_users.html#users.using_users.modifying_user_details");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Users, "User Detail", helpurl, "");
        }

        #region Web Form Designer generated code

        /// <summary>
        /// Raises <see cref="E:System.Web.UI.Control.Init"></see> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"></see> object that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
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
        }
        #endregion

        #endregion
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
    }
}
