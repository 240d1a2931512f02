/*
 * Shows and edits one portal user's details. Page_Init reads the user and group ids and two flags
 * from the query string and hands them to the ChangeUserInfo control, with the user list as both
 * its cancel and its return target. Page_Load selects menu item 1, points the activity stream at
 * the same user and sets up the page frame with a help link.
 */
using System;
using System.Data;
using System.Web;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Tracker;
using LorriLia.BusinessLayer.Extranet;
using System.Xml.XPath;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.General.Users;
using System.Web.Configuration;
using System.Linq;
using Menus = LorriLia.Extranet.Admin.Menus;

namespace LorriLia.CustomerPortal.Admin
{
    /// <summary>
    /// Shows and edits the details of a portal user.
    /// </summary>
    public class extranetUserDetails : OCPage
    {
        private bool IsRegisteredUser;
        public extranetUserDetails()
        {

        }

        #region Declaration Section

        protected ChangeUserInfo userDetailInfo;
        protected LorriLia.General.Users.UserCategoryCtrl userCategory;
        protected LorriLia.Utils.OCResources ocr;
        protected string helpurl = String.Empty;
        protected ActivitiesStream activityStream;
        private int UserId = -1;
        private int GroupId = -1;
        private bool IsExtranet = false;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected Menus menuup; 
        #endregion Declaration Section

        #region Page Events
        protected void Page_Init(object sender, EventArgs e)
        {
            this.ocr = new LorriLia.Utils.OCResources();
            // uid and gid fall back to -1 when missing or empty, and any other non-numeric value
            // makes Convert.ToInt32 throw a FormatException; for example, uid=25 gives 25 and no
            // uid gives -1.
            UserId = Request.QueryString["uid"] != null && Request.QueryString["uid"] != "" ? Convert.ToInt32(Request.QueryString["uid"]) : -1;
            GroupId = Request.QueryString["gid"] != null && Request.QueryString["gid"] != "" ? Convert.ToInt32(Request.QueryString["gid"]) : -1;
            // Convert.ToBoolean returns false for a missing value and throws for text other than
            // true or false.
            IsRegisteredUser = Convert.ToBoolean(Request.QueryString["isRegisteredUser"]);
            // IsExtranet depends only on whether isExtranet has a non-empty value; the value
            // itself is never parsed.
            IsExtranet = Convert.ToBoolean(!string.IsNullOrEmpty(Request.QueryString["isExtranet"]));
            // These are set in the page's Init, which runs before the child control's Load, so the
            // control already has them when it loads.
            this.userDetailInfo.IsEmailRequired = true;
            this.userDetailInfo.uid = UserId;
            this.userDetailInfo.gid = GroupId;
            this.userDetailInfo.CancelUrl = this.userDetailInfo.ReturnUrl = ocr.AppPath("CustomerPortal/Admin/UserList.aspx");
            userDetailInfo.IsExtranet = IsExtranet;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(1);

          // The activity stream is keyed by the user object type and the same UserId, so it
          // receives -1 when uid is absent.
          activityStream.ApplicationType = (int)BusinessLayer.BusinessConstants.ObjectType.User;
          activityStream.ObjectId = UserId;

            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("users.using_users.html#users.using_users.modifying_user_details");
            SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Member, "User Detail", helpurl, "");
        }
        #endregion Page Events   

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
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
