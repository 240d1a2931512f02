namespace ASP
{
    using System.Web.UI.HtmlControls;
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
            var head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle());
            var chooser = new general_skin_skinchooser_ascx();
            skinChooser1 = chooser;
            chooser.InitializeAsUserControl(this);
            chooser.ID = "skinChooser1";
            var form = new HtmlForm { ID = "form1" };
            Add(form, new global::LorriLia.Component.Web.UI.OCScriptManager { ID = "ScriptManager1" }, "\r\n", chooser, "\r\n");
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n<body>\r\n", form, "\r\n</body>\r\n</html>\r\n");
        }
    }
}
