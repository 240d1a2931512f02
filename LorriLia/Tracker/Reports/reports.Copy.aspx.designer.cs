namespace LorriLia.Tracker.Reports
{
    public partial class Reports
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead head;

        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;

        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected global::System.Web.UI.UserControl menuup;

        protected global::LorriLia.UserControl.Notify error;

        protected global::System.Web.UI.WebControls.Localize loc1;

        protected global::System.Web.UI.WebControls.Localize loc71;

        protected global::System.Web.UI.WebControls.Image imgBullet2;

        protected global::System.Web.UI.WebControls.HyperLink hypUserDefined;

        protected global::System.Web.UI.WebControls.Localize loc2;

        protected global::System.Web.UI.WebControls.Image imgBullet;

        protected global::System.Web.UI.WebControls.HyperLink hypDetReport;

        protected global::System.Web.UI.WebControls.Localize loc3;

        protected global::System.Web.UI.WebControls.Image imgBullet1;

        protected global::System.Web.UI.WebControls.HyperLink hypStatReport;

        protected global::System.Web.UI.WebControls.Localize loc4;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trTracktime;

        protected global::System.Web.UI.WebControls.Image imgBullet3;

        protected global::System.Web.UI.WebControls.HyperLink hypTracktime;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trTracktimeDesc;

        protected global::System.Web.UI.WebControls.Localize loc5;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow tr1;

        protected global::System.Web.UI.WebControls.Image imgBullet4;

        protected global::System.Web.UI.WebControls.HyperLink hypCustomReports;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow tr2;

        protected global::System.Web.UI.WebControls.Localize Localize1;
    }
}
