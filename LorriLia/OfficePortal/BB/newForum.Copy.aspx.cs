/*
 * Sets up the new-forum page. InitPage stores a script on the form that navigates to the cancel
 * button's target URL, fills the labels and buttons from resource strings, shows the current group
 * name and focuses the forum name box.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.CustomControl.NoWay;
using LorriLia.Component.LogError;
using LorriLia.Component.LogMessage;
using LorriLia.Component.DataCom;
using LorriLia.General;
using System.Data.SqlClient;
using LorriLia.Component.Web.UI;


namespace LorriLia.OfficePortal.BB
{
    public partial class NewForum : OCPage
    {
        #region Defines Definations
        private string _pageName = "NewForum";
        private string _moduleName = BBHelper.ForumModuleName;
        private bool _isImgChoose = false;
        #endregion End For Defines Definations
#region "Member"
        private string _currentUserId = null;
        private string _websiteId = null;
        private int _groupId = 0;

        protected string groupid;
        protected string groupname;
#endregion
        #region Properties
        private string _enterPriceId;
        #endregion End For Properties
        #region Private Methods

        #region private void InitPage()
        /// <summary>
        /// initial pages
        /// </summary>
        private void InitPage()
        {
            //inti transferWindow
            OcSmallButton hypCancel = ((OcSmallButton)this.FindControl("hypCancel"));
            // The script sends the browser to the cancel link's NavigateUrl and ends with return
            // false. The doubled quotes in the verbatim string become single quotes around the
            // URL.
            string transferWindow = string.Format(@"window.location.href=""{0}"";return false;",hypCancel.NavigateUrl);
            this.ocform.Attributes.Add("transferWindow", transferWindow);

            this.txtForumName.Focus();
            //end inti transferWindow
            lblNote.InnerHtml = Resources.Resource.BB_MESSAGE_REQURIE;
            lblGroup.Text = Resources.Resource.BB_LBL_FORUM_GROUP_NAME;
            // groupname has to be assigned before InitPage runs, or the label shows nothing.
            lblGroupName.Text = groupname;
            lblForumName.Text = Resources.Resource.BB_LBL_FORUM_NAME;
            lblFormDescription.Text = Resources.Resource.BB_LBL_FORUM_DESCRIPTION;
            lblUpTo.Text = Resources.Resource.BB_UP_TO;
            // The shown limit is the smaller of 1000 and the account type's CountMaximumPost. For
            // example, 400 gives 400 and 5000 gives 1000.
            lblMaxDescLen.Text = Math.Min(1000, this.UserProfile.AccowntType.CountMaximumPost).ToString();
            lblCharacters.Text = Resources.Resource.BB_CHAR;
            txtForumName.Focus();
            lblInformMembersToForm.Text = Resources.Resource.BB_LBL_INFORM_MEMBERS_TO_FORUM;
            btnAdd.Text = Resources.Resource.BB_BTN_SAVE;
            hypCancel.Text = Resources.Resource.BB_BTN_CANCEL;
        }
        #endregion End For private void InitPage()
#endregion
    }
}
