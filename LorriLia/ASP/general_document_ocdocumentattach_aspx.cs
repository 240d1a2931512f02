namespace ASP
{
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
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            documentAttachment = Uc(this, new general_document_documentattach_ascx(), "documentAttachment");
            btnSave = Button("btnSave", "Save", "~/images/icons/Small/Save.gif");
            btnSave.Primary = true;
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" }, "\r\n", notifyMsg, "\r\n", documentAttachment,
                "\r\n<div class=\"topgap\">\r\n", btnSave, "\r\n</div>\r\n"));
        }
    }
}
