namespace LorriLia.Setup.Site
{
    public partial class Privilege
    {
        protected global::System.Web.UI.WebControls.Image imgGear;
        protected global::System.Web.UI.WebControls.Localize loc1;
        protected global::System.Web.UI.WebControls.Localize loc2;
        protected global::System.Web.UI.WebControls.HyperLink hypSiteAdministrator;
        protected global::System.Web.UI.WebControls.HyperLink hypRemoveSiteUsers;
        protected global::System.Web.UI.WebControls.Image imgKey;
        protected global::System.Web.UI.WebControls.Localize Literal1;
        protected global::System.Web.UI.WebControls.Localize loc5;
        protected global::System.Web.UI.WebControls.HyperLink hypSiteApplications;
        protected global::System.Web.UI.WebControls.HyperLink hypSqlLogin;
    }
}
