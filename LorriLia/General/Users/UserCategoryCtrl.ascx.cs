/*
 * Lets the user switch a page between registered and customer-portal users with two radio buttons,
 * or shows a fixed "Registered Users" label instead. Changing the registered-user radio button
 * reloads the current URL with isRegisteredUser set to the new checked state. The value is
 * replaced if present and appended if not. The host reads or sets the choice through
 * IsRegisteredUser.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Text.RegularExpressions;

using LorriLia.Utils;
using LorriLia.DBLayer.Framework;

using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Account;

namespace LorriLia.General.Users
{
    public class UserCategoryCtrl : System.Web.UI.UserControl
    {
        /// <summary>
        /// Must be set before Load; when true it hides both radio buttons and shows the label.
        /// </summary>
        public bool ShowLableOnly = false;

        protected LorriLia.UserControl.ToolTip toolTipUsers;
        protected System.Web.UI.HtmlControls.HtmlGenericControl lblrgUsres;
        protected System.Web.UI.WebControls.Label Label1;
        protected LorriLia.Component.Web.UI.OCRadButton radRegisteredUsers;
        protected LorriLia.Component.Web.UI.OCRadButton radExtranetUsers;
        
        #region PAGE EVENTS

        protected void Page_Load(object sender, System.EventArgs e)
        {
            lblrgUsres.InnerText = "Registered Users";
            if (ShowLableOnly)
            {
                radExtranetUsers.Visible = false;
                radRegisteredUsers.Visible = false;
                lblrgUsres.Visible = true;

            }
            SetupTooltip();
        }

        #endregion

        #region UTILITY Functions

        protected void SetupTooltip()
        {
            toolTipUsers.SetInformation("Types of Users",
                @"<i>Registered Users</i>: These are LorriLia users who has access to all the applications and screens
                that are allowed by the administrator. User license are counted against these users.
                <br/><br/>
                <i>Customer Portal users</i>: These users are given very limited access to certain parts of LorriLia.
                For example, a set of documents, ability to submit issues, viewing a report etc. User 
                licenses are not counted against these users. ");
        }

        #endregion

        /// <summary>
        /// The getter reads only the registered button; setting false checks the extranet button
        /// instead.
        /// </summary>
        public bool IsRegisteredUser {
            get { return radRegisteredUsers.Checked; }
            set {if (value) radRegisteredUsers.Checked = true; else radExtranetUsers.Checked = true; }
        }

        protected void radRegisteredUsers_CheckedChanged(object sender, EventArgs e)
        {
            // Example: "list.aspx?a=1&isRegisteredUser=True" becomes
            // "list.aspx?a=1&isRegisteredUser=False" when the button is unchecked.
            string url = ReplaceQueryStringValue(Request.RawUrl, "isRegisteredUser", radRegisteredUsers.Checked.ToString());

            // When the name is absent it is appended with "?" or "&"; for example "list.aspx"
            // becomes "list.aspx?isRegisteredUser=False".
            if (!url.Contains("isRegisteredUser"))
            {
                url = url + (url.Contains("?") ? "&" : "?") + "isRegisteredUser=" + radRegisteredUsers.Checked.ToString();
            }

          

            // The redirect reloads the page so it reads the new query value.
            Response.Redirect(url);
        }

        private string ReplaceQueryStringValue(string url, string replaceWhat, string replaceWith)
        {
            // Matches "?name=" or "&name=" followed by one or more characters other than "?" and
            // "&", keeping the prefix and swapping the value. An empty value does not match, so
            // the URL is left as it is. The name is inserted as a regex pattern as given.
            return Regex.Replace(url, "([?&]" + replaceWhat + ")=[^?&]+", "$1=" + replaceWith);
        }

        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.radRegisteredUsers.CheckedChanged += new System.EventHandler(this.radRegisteredUsers_CheckedChanged);
        }
    }
}
