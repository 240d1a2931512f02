namespace LorriLia.General.Extranet
{

    public partial class eItemList
    {
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;

        protected global::System.Web.UI.UserControl notifyMsg;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trFilter;

        protected global::System.Web.UI.WebControls.Label loc2;

        protected global::LorriLia.Component.Web.UI.OCRadButton rbAppSpecific;

        protected global::LorriLia.Component.Web.UI.OCRadButton rbAll;

        protected global::LorriLia.Component.Web.UI.OCGrid grdItems;

        protected global::LorriLia.Component.Web.UI.OcShortMediumButton hypShare;

        protected global::LorriLia.Component.Web.UI.OcSmallButton btnActivate;

        protected global::LorriLia.Component.Web.UI.OcShortMediumButton btnDeactivate;

        protected global::LorriLia.Component.Web.UI.OcSmallButton btnRemoveShare;

        protected global::LorriLia.Component.Web.UI.OcSmallButton hypCancel;
    }
}
