namespace ASP
{
    using System.Web.UI.HtmlControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.DesktopContent;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Member/addRemoveMembers.aspx (a new user, from the users menu and
    /// list), which no part holds: the users menu and the add-members control.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_member_addremovemembers_aspx : global::LorriLia.Desktop.Member.AddRemoveMembers, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_member_addremovemembers_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Member/addRemoveMembers.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            head = new HtmlHead("head") { ID = "head" };
            ocform = new HtmlForm { ID = "ocform" };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = Control<desktop_member_menus_ascx>(this, "menuup");
            addMem = Control<general_addmembers_ascx>(this, "addMem");
            Add(ocform, ScriptManager1, menuup, addMem);
            Body = Document(this, head, ocform);
        }

        public override int GetTypeHashCode()
        {
            return 1568060001;
        }
    }
}
