namespace LorriLia.CRM.Admin
{
    public partial class EditMetaFields
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::LorriLia.CRM.Admin.Menus menuup;
        protected global::System.Web.UI.HtmlControls.HtmlTable tblTop;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow helpRow;
        protected global::LorriLia.General.QuickHelp quickhelp1;
        protected global::System.Web.UI.WebControls.TextBox txtRetURL;
        protected global::LorriLia.General.Metabase.Admin.MetaFields fieldsControl;
    }
}
