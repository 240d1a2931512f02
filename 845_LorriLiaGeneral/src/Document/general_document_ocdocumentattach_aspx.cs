namespace ASP
{
    using System.Web.UI.HtmlControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/General/Document/OCDocumentAttach.aspx (a pop-up of the attachments of one
    /// item), which no part holds: the notice, the document attachment control its code-behind sets
    /// up, and the save button.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_document_ocdocumentattach_aspx : global::LorriLia.General.Document.OCDocumentAttach, System.Web.SessionState.IRequiresSessionState
    {
        public general_document_ocdocumentattach_aspx()
        {
            AppRelativeVirtualPath = "~/General/Document/OCDocumentAttach.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            Head = new HtmlHead("head") { ID = "Head" };
            Add(Head, new HtmlTitle());
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            var notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(this);
            notify.ID = "notifyMsg";
            notify.Visible = false;
            var attach = new general_document_documentattach_ascx();
            documentAttachment = attach;
            attach.InitializeAsUserControl(this);
            attach.ID = "documentAttachment";
            btnSave = Button("btnSave", "Save", "~/images/icons/Small/Save.gif");
            btnSave.Primary = true;
            ocform = new HtmlForm { ID = "ocform" };
            Add(ocform, ZenreNoResource1, ScriptManager1, "\r\n", notify, "\r\n", attach, "\r\n<div class=\"topgap\">\r\n", btnSave, "\r\n</div>\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, ocform);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", Head, "\r\n", Body, "\r\n</html>\r\n");
        }
    }
}
