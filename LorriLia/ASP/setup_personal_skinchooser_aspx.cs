namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Personal/SkinChooser.aspx, which no part holds: a page of the
    /// Setting master around the skin chooser control (~/General/Skin/SkinChooser.ascx).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_personal_skinchooser_aspx : global::LorriLia.Setup.Personal.SkinChooser, System.Web.SessionState.IRequiresSessionState
    {
        public setup_personal_skinchooser_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Personal/SkinChooser.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            skinChooser1 = Uc(this, new general_skin_skinchooser_ascx(), "skinChooser1");
            Add(container, "\r\n<div class=\"topgap\">\r\n", skinChooser1, "\r\n</div>\r\n");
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
