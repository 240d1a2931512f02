namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.PortalContent;

    /// <summary>
    /// Page class for ~/Setup/Personal/changePassword.aspx, which no part holds: a page of the
    /// Setting master with the controls of its markup (LorriLia/Setup/Personal/changePassword.aspx) that the
    /// code-behind uses: the notice, the e-mail, the three password boxes with their server-side
    /// checks, save and cancel.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_personal_changepassword_aspx : global::LorriLia.Setup.Personal.ChangePassword, System.Web.SessionState.IRequiresSessionState
    {
        public setup_personal_changepassword_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Personal/changePassword.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            lblEmailAddress = new Label { ID = "lblEmailAddress" };
            inpCurrPassword = new HtmlInputPassword { ID = "inpCurrPassword", MaxLength = 20 };
            inpNewPassword = new HtmlInputPassword { ID = "inpNewPassword", MaxLength = 20 };
            inpReEnPassword = new HtmlInputPassword { ID = "inpReEnPassword", MaxLength = 20 };
            btnSubmit = Button("btnSubmit", "Save", "~/images/icons/Small/save.png");
            hypCancel = new LinkButton { ID = "hypCancel", Text = "Cancel", EnableViewState = false };
            var fields = new HtmlTable();
            fields.Rows.Add(Row(lblEmailAddress));
            fields.Rows.Add(Row(inpCurrPassword, Required("valInpCurrPasswordReq", inpCurrPassword, "*<br />Old password cannot be empty!"),
                Custom("ValInpCurrPasswordCust", inpCurrPassword, sOldPasswordOkay, "*<br />The old password entered is not correct")));
            fields.Rows.Add(Row(inpNewPassword, Required("valInpNewPasswordReq", inpNewPassword, "*<br />New password cannot be empty!"),
                Custom("valInpNewPasswordCust", inpNewPassword, sPasswordDistinct, "*<br />Old Password and New Password should be distinct")));
            fields.Rows.Add(Row(inpReEnPassword, valInpReEnPasswordCust = Custom("valInpReEnPasswordCust", inpReEnPassword, sComparePassword, "*<br />The new password and reentered password should match")));
            valInpReEnPasswordCust.ValidateEmptyText = true;
            Add(container, "\r\n<div class=\"topgap\">\r\n", notifyMsg, "\r\n", fields, "\r\n", btnSubmit, "\r\n", hypCancel, "\r\n</div>\r\n");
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
