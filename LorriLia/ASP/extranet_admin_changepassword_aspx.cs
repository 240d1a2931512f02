namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.PortalContent;

    /// <summary>
    /// Page class for ~/Extranet/Admin/ChangePassword.aspx (a portal user's password change; no
    /// link names it), which no part holds: the notice, the e-mail label and the three password
    /// boxes with their checks, and the save and cancel commands its code-behind handles.
    /// </summary>
    public class extranet_admin_changepassword_aspx : global::LorriLia.Extranet.Admin.ChangePassword, System.Web.SessionState.IRequiresSessionState
    {
        public extranet_admin_changepassword_aspx()
        {
            AppRelativeVirtualPath = "~/Extranet/Admin/ChangePassword.aspx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            lblEmailAddress = new Label { ID = "lblEmailAddress" };
            inpCurrPassword = new HtmlInputPassword { ID = "inpCurrPassword" };
            inpNewPassword = new HtmlInputPassword { ID = "inpNewPassword" };
            inpReEnPassword = new HtmlInputPassword { ID = "inpReEnPassword" };
            btnSubmit = new OcButton { ID = "btnSubmit", CommandName = "Submit" };
            btnCancel = new LinkButton { ID = "btnCancel", CommandName = "Cancel", CausesValidation = false };
            Document(this, Form(null, new OCScriptManager { ID = "ScriptManager1" }, notifyMsg,
                PasswordTable(lblEmailAddress, inpCurrPassword, inpNewPassword, inpReEnPassword, compareOldPassword, comparePassword),
                btnSubmit, "\r\n", btnCancel));
        }
    }
}
