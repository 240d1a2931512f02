namespace LorriLia.General.Metabase
{
    public partial class Competitor
    {
        protected Metagrid grdData;
        protected global::LorriLia.UserControl.Notify notifyMsg;
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divCompetitor;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divCompetitorHeader;
        protected global::System.Web.UI.WebControls.Literal lit21;
        protected global::System.Web.UI.WebControls.HyperLink hypNewCompetitor;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl imgCompetitor;
        protected AddExistingMetaItem emlCopetitor;
        protected global::LorriLia.Component.Web.UI.OCGrid grdCompetitors;
    }
}
