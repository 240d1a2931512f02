namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Organization/addRemoveMembers.aspx, which no part holds: a page of
    /// the Setting master with the notice and the add-members control its code-behind sets up
    /// (LorriLia/Setup/Organization/addRemoveMembers.aspx).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_organization_addremovemembers_aspx : global::LorriLia.Setup.Organization.AddRemoveMembers, System.Web.SessionState.IRequiresSessionState
    {
        public setup_organization_addremovemembers_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Organization/addRemoveMembers.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            addMem = Uc(this, new general_addmembers_ascx(), "addMem");
            Add(container, "\r\n<div class=\"topgap\">\r\n", notifyMsg, "\r\n", addMem, "\r\n</div>\r\n");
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
