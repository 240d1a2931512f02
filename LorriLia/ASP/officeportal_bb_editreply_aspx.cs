namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/OfficePortal/bb/editReply.aspx (a reply's edit link in the reply list),
    /// which no part holds: the menus, the error label, the forum and topic links, the spell
    /// checker over the reply box and its validators, the save button and the cancel link.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_bb_editreply_aspx : global::LorriLia.OfficePortal.BB.EditReply, System.Web.SessionState.IRequiresSessionState
    {
        public officeportal_bb_editreply_aspx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/bb/editReply.aspx";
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
            hypTopicName = new HyperLink { ID = "hypTopicName" };
            speller = new OCSpell { ID = "speller", ControlToCheck = "txtReplyDesc" };
            txtReplyDesc = new TextBox { ID = "txtReplyDesc", TextMode = TextBoxMode.MultiLine };
            valReplyDescReq = Required("valReplyDescReq", "txtReplyDesc");
            valReplyDescCustom = Custom("valReplyDescCustom", "txtReplyDesc", sLenDescription);
            btnSave = new Telerik.Web.UI.RadButton { ID = "btnSave" };
            hypCancel = new HyperLink { ID = "hypCancel" };
            Body = Portal(this, menuup, lblErrorMsg, hypFormName, hypTopicName, speller, txtReplyDesc, valReplyDescReq, valReplyDescCustom, btnSave, hypCancel);
        }

        public override int GetTypeHashCode()
        {
            return 1854020201;
        }
    }
}
