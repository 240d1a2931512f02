namespace LorriLia.CRM.Accounts
{
    public partial class Tags
    {
        protected LorriLia.General.Tag.ManageTags tags;
        protected Menus menuup;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
    }
}
