namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Personal/TwoStepSetupUser.aspx, which no part holds: a page of the
    /// Setting master with the controls of its markup (LorriLia/Setup/Personal/TwoStepSetupUser.aspx) that the
    /// code-behind uses: the notice, the status with the set-up and disable buttons and the icon,
    /// the set-up control (hidden until asked for) and the window that asks for the password
    /// before 2-step verification is disabled.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_personal_twostepsetupuser_aspx : global::LorriLia.Setup.Personal.TwoStepSetupUser, System.Web.SessionState.IRequiresSessionState
    {
        public setup_personal_twostepsetupuser_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Personal/TwoStepSetupUser.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            litStatus = new Literal { ID = "litStatus" };
            btnSetup2Fa = new RadButton { ID = "btnSetup2Fa", Text = "Setup", Primary = true };
            btnDisable = new RadButton { ID = "btnDisable", Text = "Disable" };
            img2Fa = new Image { ID = "img2Fa" };
            fsMain = new HtmlGenericControl("fieldset") { ID = "fsMain" };
            Add(fsMain, litStatus, "\r\n", btnSetup2Fa, "\r\n", btnDisable, "\r\n", img2Fa);
            ctrl2Fa = Uc(this, new general_login_twofasetup_ascx(), "ctrl2Fa");
            ctrl2Fa.Visible = false;
            radWindow2 = new RadWindow { ID = "radWindow2", Modal = true };
            notifyMsg1 = Uc(this, new usercontrol_notify_ascx(), "notifyMsg1");
            txtPassword = new TextBox { ID = "txtPassword", TextMode = TextBoxMode.Password };
            btnConfirmDisable = new RadButton { ID = "btnConfirmDisable", Text = "Confirm", Primary = true };
            divNote = new HtmlGenericControl("div") { ID = "divNote" };
            Add(radWindow2.ContentContainer, notifyMsg1, "\r\n", txtPassword, "\r\n", btnConfirmDisable, "\r\n", divNote);
            Add(container, "\r\n<div class=\"topgap\">\r\n", notifyMsg, "\r\n", fsMain, "\r\n", ctrl2Fa, "\r\n</div>\r\n", radWindow2);
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/Setup/master/Setting.master";
            InitializeCulture();
            AddContentTemplate("detailContent", new CompiledTemplateBuilder(BuildContent));
        }
    }
}
