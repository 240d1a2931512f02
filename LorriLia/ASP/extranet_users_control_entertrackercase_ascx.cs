namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// The compiled form of ~/Extranet/Users/Control/EnterTrackerCase.ascx (the new case form of
    /// the issue tracker web form), which no part holds: the menu panel with the back to list
    /// button, the notice, the generated form, the attachments, the security code box with its
    /// captcha and error label, and the submit and cancel buttons (the markup LorriLia/Extranet/Users/Control/EnterTrackerCase.ascx).
    /// </summary>
    public class extranet_users_control_entertrackercase_ascx : global::LorriLia.Extranet.Users.Control.EnterTrackerCase
    {
        public extranet_users_control_entertrackercase_ascx()
        {
            AppRelativeVirtualPath = "~/Extranet/Users/Control/EnterTrackerCase.ascx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            btnBacktoList = new RadButton { ID = "btnBacktoList" };
            pnlMenu = new Panel { ID = "pnlMenu" };
            Add(pnlMenu, btnBacktoList);
            ecNotifyMsg = Uc(Page, new usercontrol_notify_ascx(), "ecNotifyMsg");
            ecNotifyMsg.Visible = false;
            inputForm = new Literal { ID = "inputForm" };
            docatch1 = Uc(Page, new general_document_documentattach_ascx(), "docatch1");
            txtCaptcha = new TextBox { ID = "txtCaptcha" };
            lblErrmsg = new Label { ID = "lblErrmsg" };
            OcCaptcha1 = new OCCaptcha { ID = "OcCaptcha1", ValidatedTextBoxID = "txtCaptcha", ValidationGroup = "SubmitInfo" };
            btnSubmit = new RadButton { ID = "btnSubmit", ValidationGroup = "SubmitInfo" };
            btnCancel = new Button { ID = "btnCancel", CausesValidation = false };
            tblButton = new HtmlTable { ID = "tblButton" };
            tblButton.Rows.Add(Row(txtCaptcha, lblErrmsg, OcCaptcha1));
            tblButton.Rows.Add(Row(btnSubmit, btnCancel));
            Add(this, pnlMenu, ecNotifyMsg, inputForm, docatch1, tblButton);
        }
    }
}
