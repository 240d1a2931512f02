namespace ASP
{
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/general/SkinChooser.aspx (the skin choice that the personal settings pages
    /// and the user menu open), which no part holds: the skin chooser control its designer names.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_skinchooser_aspx : global::LorriLia.General.SkinChooser, System.Web.SessionState.IRequiresSessionState
    {
        public general_skinchooser_aspx()
        {
            AppRelativeVirtualPath = "~/general/SkinChooser.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            skinChooser1 = Uc(this, new general_skin_skinchooser_ascx(), "skinChooser1");
            Document(this, Form("form1", new global::LorriLia.Component.Web.UI.OCScriptManager { ID = "ScriptManager1" }, "\r\n", skinChooser1, "\r\n"));
        }
    }
}
