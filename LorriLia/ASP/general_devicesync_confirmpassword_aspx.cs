namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/general/devicesync/ConfirmPassword.aspx (where the Google and Windows Live
    /// sign-ins send a user whose account is not linked yet), which no part holds: the site header
    /// and footer, the notice, the e-mail shown, the password box and the confirm and cancel buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_devicesync_confirmpassword_aspx : global::LorriLia.General.DeviceSync.ConfirmPassword, System.Web.SessionState.IRequiresSessionState
    {
        public general_devicesync_confirmpassword_aspx()
        {
            AppRelativeVirtualPath = "~/general/devicesync/ConfirmPassword.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            litHeader = new Literal { ID = "litHeader" };
            pageFooter = new Literal { ID = "pageFooter" };
            error = Uc(this, new usercontrol_notify_ascx(), "error");
            error.Visible = false;
            litLogin = new Literal { ID = "litLogin" };
            txtPassword = new HtmlInputPassword { ID = "txtPassword" };
            btnRegister = new OcButton { ID = "btnRegister", Text = "Confirm", Primary = true };
            btnCancel = new LinkButton { ID = "btnCancel", Text = "Cancel" };
            var table = new HtmlTable();
            table.Rows.Add(Row(litLogin));
            table.Rows.Add(Row(txtPassword));
            table.Rows.Add(Row(btnRegister, btnCancel));
            HtmlGenericControl body = Document(this, Form("form1", new OCScriptManager { ID = "ScriptManager1" }, "\r\n", error, "\r\n", table, "\r\n"));
            body.Controls.AddAt(0, litHeader);
            Add(body, pageFooter);
        }
    }
}
