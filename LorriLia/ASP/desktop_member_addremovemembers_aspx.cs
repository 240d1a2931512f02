namespace ASP
{
    using global::LorriLia.Component.Web.UI;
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
            menuup = Uc(this, new desktop_member_menus_ascx(), "menuup");
            addMem = Uc(this, new general_addmembers_ascx(), "addMem");
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" }, menuup, addMem));
        }

        public override int GetTypeHashCode()
        {
            return 1568060001;
        }
    }
}
