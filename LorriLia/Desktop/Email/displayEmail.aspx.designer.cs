namespace LorriLia.Desktop.Email
{
    public partial class displayEmail
    {
        protected global::LorriLia.Desktop.Email.Menus menuup;
        protected global::LorriLia.General.Email.EmailDisplay emailDisplay;
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
    }
}
