namespace LorriLia.General.Metabase
{
    public partial class WidgetsAjax
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
