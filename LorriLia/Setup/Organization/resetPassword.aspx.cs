/*
 * An admin page that resets the password of one user picked from a group named in the query
 * string, and can email the new password to that user. On the first request the user list is bound
 * to the drop-down list. On Reset, the auto-generate radio button selects the path: either a
 * random key or the trimmed text-box entry is encrypted, flagged for reset and saved. When the
 * email box is ticked, an "AutoPassword" message carrying the plain password is sent. After a
 * successful save, a "Reset" command returns to the previous page through the cancel handler; the
 * radio-button handlers keep the text box and email box in step with the chosen mode.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using LorriLia.Component;
using LorriLia.Component.Web.UI;

namespace LorriLia.Setup.Organization
{
    /// <summary>
    /// Manages operations related to resetting user password.
    /// </summary>
    public partial class ResetPassword : System.Web.UI.Page
    {
        #region MemberVariables
        private OSecurityManager _secureManager = new OSecurityManager();
        private OComponentManager _componentManager = new OComponentManager();
        #endregion

        #region NavEvents
        /// <summary>
        /// Page load event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding only on the first request matters because BindUsers resets SelectedIndex to
            // 0; rebinding on a postback would discard the admin's chosen user before the Reset
            // handler reads it.
            if (!IsPostBack)
            {
                notifyMsg.Visible = false;
                BindUsers();
            }
        }

        /// <summary>
        /// Custom page event to cancel. Will go back to previous page.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnCancel_Command(object sender, CommandEventArgs e)
        {
            // Navigation back goes through the application instance's ReturnBackUrl;
            // btnReset_Command reuses this handler after a successful reset.
            ASP.global_asax _app = (ASP.global_asax)Context.ApplicationInstance;
            _app.ReturnBackUrl();
        }

        /// <summary>
        /// Reset User Password
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnReset_Command(object sender, CommandEventArgs e)
        {
            // Stays false unless a user record was saved, and gates both the email and the final
            // navigation away from the page.
            bool process = false;
            // Passed with the user's email to ParseText when building the recipient address.
            int _placeholder = 3;

            // Any state other than auto checked, including neither radio button checked, takes the
            // manual path.
            if (radAuto.Checked)
            {
                // The plain key is kept in uPw because only its encrypted form is stored, while
                // the email needs the readable value.
                string uPw = _applicationManager.GetRandomTextKey();
                // If the "Select User" entry is still selected, its value "0" is what reaches
                // GetById.
                OUserInfo usrInfo = _userManager.GetById(int.Parse(this.ddlUsrList.SelectedValue));
                usrInfo.UserPassword = _userManager.CryptPassword(uPw);
                usrInfo.UserResetPassword = true;
                _userManager.Update(usrInfo);
                // The flag was set to true just above, so this branch runs whenever Update returns
                // without throwing, saving the record a second time and setting process.
                if (usrInfo.UserResetPassword)
                {
                    _userManager.Update(usrInfo);
                    process = true;
                }

                if (process)
                {
                    if (chkPwEmail.Checked)
                    {
                        using (MailMessage emailMessage = new MailMessage())
                        {
                            emailMessage.From = new MailAddress(AppSettings.EmailMasterFrom);
                            using (MailMessageHelper mmHelper = new MailMessageHelper())
                            {
                                // The parsed email becomes the only recipient, so To[0] below
                                // supplies the display name and address handed to mMessaging.
                                emailMessage.To.Add(new MailAddress(mmHelper.ParseText(usrInfo.UserEmail, _placeholder)));
                            }
                            // Both paths use the "AutoPassword" message name; the keys added next
                            // fill in the user's names, email, organization and the new plain
                            // password.
                            mMessaging messenger = new mMessaging("AutoPassword", emailMessage.To[0].DisplayName, emailMessage.To[0].Address);
                            messenger.MessageKeys.Add("fname", usrInfo.UserFirstName);
                            messenger.MessageKeys.Add("lname", usrInfo.UserLastName);
                            messenger.MessageKeys.Add("email", usrInfo.UserEmail);
                            messenger.MessageKeys.Add("org", AppSettings.OrganizationName);
                            messenger.MessageKeys.Add("password", uPw);
                            using (OEmailMessageManager _emailManager = new OEmailMessageManager())
                            {
                                _emailManager.Send(emailMessage, messenger);
                            }
                        }
                    }
                }
            }
            else
            {
                // A blank or whitespace-only entry saves nothing; process stays false, so the
                // notice is shown and the page does not navigate away.
                if (this.txtPassword.Text.Trim() != "")
                {

                    OUserInfo usrInfo = _userManager.GetById(int.Parse(this.ddlUsrList.SelectedValue));
                    usrInfo.UserPassword = _userManager.CryptPassword(this.txtPassword.Text.Trim());
                    usrInfo.UserResetPassword = true;
                    _userManager.Update(usrInfo);

                    if (usrInfo.UserResetPassword)
                    {
                        _userManager.Update(usrInfo);
                        process = true;
                    }

                    if (process)
                    {
                        if (chkPwEmail.Checked)
                        {

                            using (MailMessage emailMessage = new MailMessage())
                            {
                                emailMessage.From = new MailAddress(AppSettings.EmailMasterFrom);
                                using (MailMessageHelper mmHelper = new MailMessageHelper())
                                {
                                    emailMessage.To.Add(new MailAddress(mmHelper.ParseText(usrInfo.UserEmail, _placeholder)));
                                }
                                mMessaging messenger = new mMessaging("AutoPassword", emailMessage.To[0].DisplayName, emailMessage.To[0].Address);
                                messenger.MessageKeys.Add("fname", usrInfo.UserFirstName);
                                messenger.MessageKeys.Add("lname", usrInfo.UserLastName);
                                messenger.MessageKeys.Add("email", usrInfo.UserEmail);
                                messenger.MessageKeys.Add("org", AppSettings.OrganizationName);
                                messenger.MessageKeys.Add("password", this.txtPassword.Text.Trim());
                                using (OEmailMessageManager _emailManager = new OEmailMessageManager())
                                {
                                    _emailManager.Send(emailMessage, messenger);
                                }
                            }
                        }
                    }
                }
                else
                {
                    notifyMsg.NotifyMsg = "Missing password. Please enter password.";
                    notifyMsg.Visible = true;
                }
            }

            // Navigation happens only after a save; any command name other than "Reset" leaves the
            // admin on the page.
            if (process)
            {
                switch (e.CommandName)
                {
                    case "Reset":
                        btnCancel_Command(sender, e);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Custom event when user clicks on auto-generate password.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void radAuto_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing auto-generate clears and locks the manual entry and unticks the email box,
            // so the generated password is emailed only if the box is ticked again.
            this.txtPassword.Text = "";
            this.txtPassword.Enabled = false;
            this.chkPwEmail.Checked = false;
        }

        /// <summary>
        /// Custom event when user clicks on manual password.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void radManual_CheckedChanged(object sender, EventArgs e)
        {
            this.txtPassword.Enabled = true;
            // The email box is ticked again only when text is still present in the box; after a
            // switch from auto mode, the text was cleared, so it stays unticked.
            if (this.txtPassword.Text != "") this.chkPwEmail.Checked = true;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Raises the LoadComplete event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.EventArgs"></see> object that contains the event data.</param>
        protected override void OnLoadComplete(EventArgs e)
        {
            base.OnLoadComplete(e);
        }

        /// <summary>
        /// List down all active users for a group and bind it to a drop down list.
        /// </summary>
        private void BindUsers()
        {
            // The group name is HTML-encoded before display, and a missing or non-numeric groupid
            // makes int.Parse throw.
            this.lblGroupName.Text = HttpUtility.HtmlEncode(Request.QueryString["groupname"]);
            int gpId = int.Parse(Request.QueryString["groupid"]);
            this.ddlUsrList.DataSource = _userManager.GetUsersByGroupId(gpId);
            this.ddlUsrList.DataValueField = "UserID";
            this.ddlUsrList.DataTextField = "UserDisplayName";
            this.ddlUsrList.DataBind();
            // An entry whose text is a single space is dropped, then a "Select User" placeholder
            // with value "0" is put first and selected.
            ListItem item = this.ddlUsrList.Items.FindByText(" ");
            if (item != null) this.ddlUsrList.Items.Remove(item);
            this.ddlUsrList.Items.Insert(0, new ListItem("Select User", "0"));
            this.ddlUsrList.SelectedIndex = 0;
        }

        #endregion
    }
}
