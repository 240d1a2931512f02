namespace LorriLia.General
{
    public partial class StarFavouriteAjax
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
