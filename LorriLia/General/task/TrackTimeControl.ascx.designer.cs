namespace LorriLia.General.task
{
    public partial class TrackTimeControl
    {
        protected global::Telerik.Web.UI.RadScriptBlock RadScriptBlock1;

        protected global::System.Web.UI.UserControl clkCtrl;

        protected global::LorriLia.Component.Web.UI.OCGrid grdTracktime;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divWorkNotes;

        protected global::System.Web.UI.HtmlControls.HtmlTable tblWorkNotes;

        protected global::System.Web.UI.WebControls.HyperLink hypTrackTime;

        protected global::System.Web.UI.WebControls.HyperLink hypEstimate;

        protected global::System.Web.UI.WebControls.Repeater rptWorkNotes;

        protected global::System.Web.UI.WebControls.Literal litEmptyNotes;

        protected global::System.Web.UI.WebControls.LinkButton lnkShowAll;

        protected global::System.Web.UI.WebControls.LinkButton lnkShowLess;

        protected global::Telerik.Web.UI.RadWindow radTrackTime;
    }
}
