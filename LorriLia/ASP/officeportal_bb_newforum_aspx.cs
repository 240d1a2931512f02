namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/OfficePortal/bb/newForum.aspx (the bulletin board menus' new forum button),
    /// which no part holds: the menus, the notice, the labels its code-behind words, the forum name
    /// and description with their validators and spell checker, the notify box, the add button
    /// and the cancel link.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_bb_newforum_aspx : global::LorriLia.OfficePortal.BB.NewForum, System.Web.SessionState.IRequiresSessionState
    {
        public officeportal_bb_newforum_aspx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/bb/newForum.aspx";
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
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            lblNote = new HtmlGenericControl("span") { ID = "lblNote" };
            lblForumName = new Label { ID = "lblForumName" };
            txtForumName = new TextBox { ID = "txtForumName" };
            valForumNameReq = Required("valForumNameReq", "txtForumName");
            lblFormDescription = new Label { ID = "lblFormDescription" };
            lblUpTo = new Label { ID = "lblUpTo" };
            lblMaxDescLen = new Label { ID = "lblMaxDescLen" };
            lblCharacters = new Label { ID = "lblCharacters" };
            speller = new OCSpell { ID = "speller", ControlToCheck = "txtForumDesc" };
            txtForumDesc = new TextBox { ID = "txtForumDesc", TextMode = TextBoxMode.MultiLine };
            valForumDescReq = Required("valForumDescReq", "txtForumDesc");
            valForumNameCustom = Custom("valForumNameCustom", "txtForumDesc", sLenDescription);
            chkForumNotify = new CheckBox { ID = "chkForumNotify" };
            lblInformMembersToForm = new Label { ID = "lblInformMembersToForm" };
            btnAdd = new OcButton { ID = "btnAdd" };
            hypCancel = new HyperLink { ID = "hypCancel" };
            Body = Portal(this, menuup, notifyMsg, lblNote, lblForumName, txtForumName, valForumNameReq, lblFormDescription, lblUpTo,
                lblMaxDescLen, lblCharacters, speller, txtForumDesc, valForumDescReq, valForumNameCustom, chkForumNotify,
                lblInformMembersToForm, btnAdd, hypCancel);
        }

        public override int GetTypeHashCode()
        {
            return 1854020203;
        }
    }
}
