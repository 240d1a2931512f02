namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Personal/changePassword.aspx, which no part holds: a page of the
    /// Setting master with the controls of its markup (067 changePassword.aspx) that the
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

        private static CustomValidator Check(string id, string box, string message, ServerValidateEventHandler rule)
        {
            var check = new CustomValidator { ID = id, ControlToValidate = box, ErrorMessage = message, Display = ValidatorDisplay.Dynamic, EnableClientScript = false };
            check.ServerValidate += rule;
            return check;
        }

        private void BuildContent(Control container)
        {
            var notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(this);
            notify.ID = "notifyMsg";
            lblEmailAddress = new Label { ID = "lblEmailAddress" };
            inpCurrPassword = new HtmlInputPassword { ID = "inpCurrPassword", MaxLength = 20 };
            valInpCurrPasswordReq = new RequiredFieldValidator { ID = "valInpCurrPasswordReq", ControlToValidate = "inpCurrPassword", ErrorMessage = "*<br />Old password cannot be empty!", Display = ValidatorDisplay.Dynamic, EnableClientScript = false };
            ValInpCurrPasswordCust = Check("ValInpCurrPasswordCust", "inpCurrPassword", "*<br />The old password entered is not correct", sOldPasswordOkay);
            inpNewPassword = new HtmlInputPassword { ID = "inpNewPassword", MaxLength = 20 };
            valInpNewPasswordReq = new RequiredFieldValidator { ID = "valInpNewPasswordReq", ControlToValidate = "inpNewPassword", ErrorMessage = "*<br />New password cannot be empty!", Display = ValidatorDisplay.Dynamic, EnableClientScript = false };
            valInpNewPasswordCust = Check("valInpNewPasswordCust", "inpNewPassword", "*<br />Old Password and New Password should be distinct", sPasswordDistinct);
            inpReEnPassword = new HtmlInputPassword { ID = "inpReEnPassword", MaxLength = 20 };
            valInpReEnPasswordCust = Check("valInpReEnPasswordCust", "inpReEnPassword", "*<br />The new password and reentered password should match", sComparePassword);
            btnSubmit = Button("btnSubmit", "Save", "~/images/icons/Small/save.png");
            hypCancel = new LinkButton { ID = "hypCancel", Text = "Cancel", EnableViewState = false };
            var fields = new HtmlTable();
            fields.Rows.Add(Row(lblEmailAddress));
            fields.Rows.Add(Row(inpCurrPassword, valInpCurrPasswordReq, ValInpCurrPasswordCust));
            fields.Rows.Add(Row(inpNewPassword, valInpNewPasswordReq, valInpNewPasswordCust));
            fields.Rows.Add(Row(inpReEnPassword, valInpReEnPasswordCust));
            Add(container, "\r\n<div class=\"topgap\">\r\n", notify, "\r\n", fields, "\r\n", btnSubmit, "\r\n", hypCancel, "\r\n</div>\r\n");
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
