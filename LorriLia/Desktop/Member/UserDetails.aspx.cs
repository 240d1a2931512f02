/*
 * Shows and edits one user's details within a group through a ChangeUserInfo control, with that
 * user's activity stream beside it. Page_Init reads uid, gid and isRegisteredUser from the query
 * string. It hands them to the control together with the page to return to. Page_Load then points
 * the activity stream at the same user.
 */
#region Using

using System;
using LorriLia.Utils;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer;
using LorriLia.BusinessLayer.Framework;
using System.Data.SqlTypes;
using LorriLia.DBLayer.Desktop;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Account;

#endregion

namespace LorriLia.Desktop.Member
{
    /// <summary>
    /// This is the UserDetails class
    /// </summary>
    public class UserDetails : LorriLia.General.OCPage
    {
        #region Variables

        protected string helpurl = String.Empty;

        /// <summary>
        /// Stays -1 when uid is missing or empty. It is passed to both the details control and the
        /// activity stream.
        /// </summary>
        int UserId = -1;
        int GroupId = -1;
        protected OCResources ocr;
        private bool IsRegisteredUser;

        protected Menus menuup;
        protected LorriLia.General.ChangeUserInfo userDetailInfo;
        protected LorriLia.General.Users.UserCategoryCtrl userCategory;
        protected LorriLia.General.ActivitiesStream activityStream;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        #endregion

        #region Event Handlers

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // A non-numeric uid or gid makes Convert.ToInt32 throw.
            UserId = (Request.QueryString["uid"] != null && Request.QueryString["uid"] != "") ? Convert.ToInt32(Request.QueryString["uid"]) : -1;
            GroupId = (Request.QueryString["gid"] != null && Request.QueryString["gid"] != "") ? Convert.ToInt32(Request.QueryString["gid"]) : -1;
            // A missing value gives false. It is carried into the group-list link.
            IsRegisteredUser = Convert.ToBoolean(Request.QueryString["isRegisteredUser"]);
            // The control is configured during Init so its values are in place before the Load
            // phase.
            userDetailInfo.IsEmailRequired = true;
            userDetailInfo.uid = UserId;
            userDetailInfo.gid = GroupId;
            // Cancel and a finished save both return to the same group list.
            userDetailInfo.CancelUrl = userDetailInfo.ReturnUrl = ocr.AppPath("desktop/member/grouplist.aspx?isRegisteredUser=" + IsRegisteredUser.ToString());
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // Limits the stream to user-management log entries for this user id.
            activityStream.ApplicationType = (int)SecurityLog.LogApp.UserManagement;
            activityStream.ObjectId = UserId;
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("users.using_users.html#users.using_users.modifying_user_details");
            // The page title is passed as fixed text rather than through ocr.
            SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Member, "User Detail", helpurl,"");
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
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
