namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/OfficePortal/bb/editTopic.aspx (a topic's edit link in the reply list),
    /// which no part holds: the menus, the error label, the forum link, the topic name and text
    /// with their validators and spell checker, the reply notice box, the attachments, the save
    /// button and the cancel link.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_bb_edittopic_aspx : global::LorriLia.OfficePortal.BB.EditTopic, System.Web.SessionState.IRequiresSessionState
    {
        public officeportal_bb_edittopic_aspx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/bb/editTopic.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new officeportal_bb_menus_ascx(), "menuup");
            lblErrorMsg = new Label { ID = "lblErrorMsg" };
            hypFormName = new HyperLink { ID = "hypFormName" };
            txtTopicName = new TextBox { ID = "txtTopicName" };
            valTopicNameReq = Required("valTopicNameReq", "txtTopicName");
            speller = new OCSpell { ID = "speller", ControlToCheck = "txtTopicDesc" };
            txtTopicDesc = new TextBox { ID = "txtTopicDesc", TextMode = TextBoxMode.MultiLine };
            valTopicDescReq = Required("valTopicDescReq", "txtTopicDesc");
            valTopicDescCustom = Custom("valTopicDescCustom", "txtTopicDesc", sLenDescription);
            chkNewReplyNotify = new CheckBox { ID = "chkNewReplyNotify" };
            documentAttachment = Uc(this, new general_document_documentattach_ascx(), "documentAttachment");
            btnSave = new OcButton { ID = "btnSave" };
            hypCancel = new LinkButton { ID = "hypCancel", CausesValidation = false };
            Body = Portal(this, menuup, lblErrorMsg, hypFormName, txtTopicName, valTopicNameReq, speller, txtTopicDesc, valTopicDescReq,
                valTopicDescCustom, chkNewReplyNotify, documentAttachment, btnSave, hypCancel);
        }

        public override int GetTypeHashCode()
        {
            return 1854020202;
        }
    }
}
