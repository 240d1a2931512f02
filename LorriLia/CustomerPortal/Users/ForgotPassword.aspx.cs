/*
 * Handles a password reset request. On first load it shows an error message picked by the errorID
 * query value and fills the header and body text from settings. On postback it validates the page
 * and takes the user name from the part of the submitted email before '@'. It checks that the
 * account's stored email matches, ignoring case and surrounding spaces, then hands the reset to
 * ChangePasswordAuto. Every path ends in a redirect: back here with errorID 403 or 500, or to the
 * result page.
 */
using System;
using System.Web.Security;
using System.Web.UI;
using LorriLia.Component.Web.UI;

namespace LorriLia.CustomerPortal.Users
{
    public partial class ForgotPassword : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (Request.QueryString["errorID"] != null)
                {
                    notifyMsg.Visible = true;
                    // A non-numeric value makes Convert.ToInt32 throw; codes other than 403 and
                    // 500 leave the message visible with no text set here.
                    int errorID = Convert.ToInt32(Request.QueryString["errorID"]);
                    switch (errorID)
                    {
                        case 403:
                            notifyMsg.Text = "No such email exists in our system";
                            break;
                        case 500:
                            notifyMsg.Text = "Sorry a problem has occurred, please contact your LorriLia Support";
                            break;
                    }
                }
                lblForgotPasswordHeader.Text = AppConfigHelper.GetAppSetting("ClientApplicationName") + AppGlobal.UserInterfaceSettings["Forgotpassword_ForgotPasswordHeader"];
                lblForgotPasswordBody.Text = AppGlobal.UserInterfaceSettings["Forgotpassword_ForgotPasswordHeaderContentLabel"];
            }
            else
            {
                Page.Validate();
                if (Page.IsValid)
                {
                    string email = Email.Value.Trim();
                    string username = email.Split('@')[0];
                    MembershipUser user = Membership.GetUser(username);
                    if (user == null || !string.Equals(user.Email != null ? user.Email.Trim() : null, email, StringComparison.OrdinalIgnoreCase))//incorrect Email
                    {
                        // Redirect ends the response here, so a mismatched or unknown account
                        // never reaches the reset below.
                        Response.Redirect("ForgotPassword.aspx?errorID=" + 403);
                    }
                    ChangePasswordAuto objChangePasswordAuto = new ChangePasswordAuto();
                    // The second argument is the current long time and long date joined by '.'.
                    bool result = objChangePasswordAuto.Execute(username, DateTime.Now.ToLongTimeString() + '.' + DateTime.Now.ToLongDateString(),
                        AppConfigHelper.GetAppSetting("ClientApplicationName"), AppGlobal.EmailSettings["NotifyAdminEmailID"]);
                    if (result == true)
                    {
                        Response.Redirect("../resultinfo.aspx?m=success");
                    }
                    else
                    {
                        Response.Redirect("ForgotPassword.aspx?errorID=" + 500);
                    }
                }
            }
        }
    }
}
