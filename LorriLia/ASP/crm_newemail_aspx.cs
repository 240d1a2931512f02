namespace ASP
{
    using System.Web.UI.HtmlControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/CRM/NewEmail.aspx (an e-mail to a CRM record, linked from its e-mail list and
    /// the call list), which no part holds: the heading, entity and record name its code-behind writes,
    /// the back, save and send buttons (send and save as the e-mail control tells them apart) and the
    /// e-mail control.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_newemail_aspx : global::LorriLia.CRM.NewEmail, System.Web.SessionState.IRequiresSessionState
    {
        public crm_newemail_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/NewEmail.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var frame = new PageFrame(this, out head, out ocform, out Body);
            ScriptManager1 = frame.ScriptManager();
            lblMain = new HtmlGenericControl("span") { ID = "lblMain" };
            lblEntity = new HtmlGenericControl("span") { ID = "lblEntity" };
            lblName = new HtmlGenericControl("span") { ID = "lblName" };
            btnBack = Button("btnBack", "Back", "~/images/icons/Small/back.gif");
            btnBack.CausesValidation = false;
            btnSave = Button("btnSave", "Save", "~/images/icons/Small/Save.gif");
            btnSave.CommandArgument = "1";
            btnSend = Button("btnSend", "Send", "~/images/icons/Small/Send.png");
            btnSend.CommandArgument = "0";
            btnSend.Primary = true;
            newEmailCtrl = frame.Control(new general_email_newemail_ascx(), "newEmailCtrl");
            frame.Add("<div class=\"topgap oc-header\">\r\n", lblMain, "\r\n</div>\r\n<div class=\"oc-subheader\">\r\n", lblEntity, ": ", lblName,
                "\r\n</div>\r\n<div class=\"topgap\">\r\n", btnBack, "\r\n", btnSave, "\r\n", btnSend, "\r\n</div>\r\n", newEmailCtrl, "\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771610050;
        }
    }
}
