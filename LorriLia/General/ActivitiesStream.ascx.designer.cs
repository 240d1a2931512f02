namespace LorriLia.General
{
    public partial class ActivitiesStream
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl docViewFrame;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl spanHistory;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor hypAcitvityStream;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divHistory;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl spnHistoryText;
        protected global::Telerik.Web.UI.RadWindow radActivityStreamWindow;
    }
}
