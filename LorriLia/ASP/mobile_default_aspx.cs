namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Mobile/default.aspx (the mobile sign-in, linked from the session-over page),
    /// which no part holds: the login form with its e-mail and password boxes, the error label and the
    /// submit button.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_default_aspx : global::LorriLia.Mobile.Default, System.Web.SessionState.IRequiresSessionState
    {
        public mobile_default_aspx()
        {
            AppRelativeVirtualPath = "~/Mobile/default.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            txtEmail = new TextBox { ID = "txtEmail" };
            txtPassword = new TextBox { ID = "txtPassword", TextMode = TextBoxMode.Password };
            err = new Label { ID = "err", Visible = false };
            btnSubmit = new HtmlButton { ID = "btnSubmit" };
            Document(this, Form("FormLogin", txtEmail, txtPassword, err, btnSubmit));
        }

        public override int GetTypeHashCode()
        {
            return 1886010002;
        }
    }
}
