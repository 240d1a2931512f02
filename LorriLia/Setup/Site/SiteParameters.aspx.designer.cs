namespace LorriLia.Setup.Site
{
    public partial class SiteParameters
    {
        protected global::System.Web.UI.UserControl flo;
        protected global::System.Web.UI.WebControls.Image imgGear;
        protected global::System.Web.UI.WebControls.Localize loc1;
        protected global::System.Web.UI.WebControls.Localize loc2;
        protected global::System.Web.UI.WebControls.HyperLink hypRegional;
        protected global::System.Web.UI.WebControls.HyperLink hypSiteLabels;
        protected global::System.Web.UI.WebControls.HyperLink hypSiteHolidays;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trDocumentSpace;
        protected global::System.Web.UI.WebControls.HyperLink hypDocumentSpace;
        protected global::System.Web.UI.WebControls.HyperLink hypSiteId;
        protected global::System.Web.UI.WebControls.Image imgMember;
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::System.Web.UI.WebControls.Localize Localize2;
        protected global::System.Web.UI.WebControls.HyperLink hypSiteHeader;
        protected global::System.Web.UI.WebControls.HyperLink hypLogin;
        protected global::System.Web.UI.WebControls.HyperLink hypLetterhead;
        protected global::System.Web.UI.WebControls.HyperLink hypTemplate;
        protected global::System.Web.UI.WebControls.Image img3, img4, img5, img22, img33, img41, img43, img44, Image4;
    }
}
