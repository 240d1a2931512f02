namespace LorriLia.General
{
    public partial class StarFavourite
    {
        protected global::System.Web.UI.HtmlControls.HtmlAnchor anchor;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divAnchor;
    }
}
