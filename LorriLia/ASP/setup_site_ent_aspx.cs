namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Site/Ent.aspx (the site settings' server log-in), which no part
    /// holds: a page of the Setting master with the password box and its button, and the command
    /// box, its button and their check, which the code-behind shows once the password is accepted;
    /// and cancel.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_site_ent_aspx : global::LorriLia.Setup.Site.Ent, System.Web.SessionState.IRequiresSessionState
    {
        public setup_site_ent_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Site/Ent.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            txtCmd = new TextBox { ID = "txtCmd", Visible = false };
            rfvTxtCmd = new RequiredFieldValidator { ID = "rfvTxtCmd", ControlToValidate = "txtCmd", Visible = false };
            btnGo = Button("btnGo", "Go", "~/images/icons/Small/Save.gif");
            btnGo.Visible = false;
            txtPwd = new TextBox { ID = "txtPwd", TextMode = TextBoxMode.Password };
            rfvTxtPwd = new RequiredFieldValidator { ID = "rfvTxtPwd", ControlToValidate = "txtPwd" };
            btnSubmit = Button("btnSubmit", "Submit", "~/images/icons/Small/Save.gif");
            btnSubmit.Primary = true;
            btnCancel = new LinkButton { ID = "btnCancel", Text = "Cancel", CausesValidation = false };
            Add(container, "\r\n<div class=\"topgap\">\r\n", txtCmd, rfvTxtCmd, "\r\n", btnGo, "\r\n", txtPwd, rfvTxtPwd, "\r\n", btnSubmit, "\r\n",
                btnCancel, "\r\n</div>\r\n");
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
