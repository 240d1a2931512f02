namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/General/OAuth2/Google/Login.aspx, which no part holds: the controls its
    /// code-behind wires: the message table, the registration form (name, e-mail, package), the
    /// add-users step and the sign-in button.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_oauth2_google_login_aspx : global::LorriLia.General.OAuth2.Google.Login, System.Web.SessionState.IRequiresSessionState
    {
        public general_oauth2_google_login_aspx()
        {
            AppRelativeVirtualPath = "~/General/OAuth2/Google/Login.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            btnTopCancel = new Button { ID = "btnTopCancel", Text = "Back" };
            tblnotify = new HtmlTable { ID = "tblnotify", Visible = false };
            tblnotify.Rows.Add(Row(notifyMsg));
            tblnotify.Rows.Add(Row(btnTopCancel));

            lblName = new Label { ID = "lblName", Text = "Name" };
            txtName = new TextBox { ID = "txtName", ReadOnly = true };
            lblEmail = new Label { ID = "lblEmail", Text = "E-mail" };
            txtEmail = new TextBox { ID = "txtEmail", ReadOnly = true };
            ocPackageCtrl = Uc(this, new general_ocpackagecontrol_ascx(), "ocPackageCtrl");
            btnRegister = new OcButton { ID = "btnRegister", Text = "Register", Primary = true };
            btnCancel = new LinkButton { ID = "btnCancel", Text = "Cancel" };
            tblRegister = new HtmlTable { ID = "tblRegister" };
            tblRegister.Rows.Add(Row(lblName, txtName));
            tblRegister.Rows.Add(Row(lblEmail, txtEmail));
            tblRegister.Rows.Add(Row(ocPackageCtrl));
            var buttons = new PlaceHolder();
            Add(buttons, btnRegister, "&nbsp;", btnCancel);
            tblRegister.Rows.Add(Row(buttons));

            btnNext = new Button { ID = "btnNext", Text = "Next" };
            tblAddUsers = new HtmlTable { ID = "tblAddUsers", Visible = false };
            tblAddUsers.Rows.Add(Row(btnNext));
            btnLogin = new Button { ID = "btnLogin", Text = "Sign in", Visible = false };

            Body = Document(this, Form("form1", new OCScriptManager { ID = "ScriptManager1" }, "\r\n", tblnotify, "\r\n", tblRegister, "\r\n", tblAddUsers, "\r\n", btnLogin, "\r\n"));
        }
    }
}
