namespace LorriLia.Extranet.Users.Control
{
    public partial class TrackerListCases
    {
        protected global::Telerik.Web.UI.RadToolBar extranetToolBar;

        protected global::LorriLia.Component.Web.UI.OCGrid grdCases;
    }
}
