namespace ASP
{
    using static global::ASP.ParsedContent;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/General/Tag/SelectTags.aspx (the tags of a contact, account or opportunity,
    /// linked from the CRM sync page), which no part holds: the tag manager control its code-behind
    /// sets up.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_tag_selecttags_aspx : global::LorriLia.General.Tag.SelectTags, System.Web.SessionState.IRequiresSessionState
    {
        public general_tag_selecttags_aspx()
        {
            AppRelativeVirtualPath = "~/General/Tag/SelectTags.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            tags = Uc(this, new general_tag_managetags_ascx(), "tags");
            Body = Document(this, Form("form1", new OCScriptManager { ID = "ScriptManager1" }, tags));
        }
    }
}
