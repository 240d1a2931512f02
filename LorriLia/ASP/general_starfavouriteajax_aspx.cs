namespace ASP
{
    using System.Web.UI.HtmlControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/General/StarFavouriteAjax.aspx, which the first commit does not hold: an empty
    /// form; the star control calls its page method SetStarData.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_starfavouriteajax_aspx : global::LorriLia.General.StarFavouriteAjax, System.Web.SessionState.IRequiresSessionState
    {
        public general_starfavouriteajax_aspx()
        {
            AppRelativeVirtualPath = "~/General/StarFavouriteAjax.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            form1 = new HtmlForm { ID = "form1" };
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n<head><title></title></head>\r\n<body>\r\n", form1, "\r\n</body>\r\n</html>\r\n");
        }
    }
}
