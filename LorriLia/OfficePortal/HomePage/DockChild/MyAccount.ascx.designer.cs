namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public partial class MyAccount
    {
        protected global::System.Web.UI.WebControls.Literal litNothing;

        protected global::System.Web.UI.WebControls.Repeater rpt;

        protected global::System.Web.UI.WebControls.HyperLink hypViewAll;

        protected global::System.Web.UI.WebControls.Literal litNoEntry;
    }
}
