namespace LorriLia.Desktop.Calendar
{
    public partial class acceptAppointment
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Body;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::System.Web.UI.WebControls.Label lblError;
        protected global::System.Web.UI.WebControls.Label lblUid;
        protected global::System.Web.UI.WebControls.Label lblGid;
        protected global::System.Web.UI.WebControls.Label lblFromName;
        protected global::System.Web.UI.WebControls.Label lblFromEmail;
        protected global::System.Web.UI.WebControls.Label lblDuration;
        protected global::System.Web.UI.WebControls.Label lblToEmail;
        protected global::System.Web.UI.WebControls.Label lblTid;
        protected global::System.Web.UI.WebControls.Label lblName;
        protected global::System.Web.UI.WebControls.Localize loc2;
        protected global::System.Web.UI.WebControls.Localize loc3;
        protected global::System.Web.UI.WebControls.Label lblEventName;
        protected global::System.Web.UI.WebControls.Localize loc4;
        protected global::System.Web.UI.WebControls.Label lblDescription;
        protected global::System.Web.UI.WebControls.Localize loc5;
        protected global::System.Web.UI.WebControls.Label lblStartDatetime;
        protected global::System.Web.UI.WebControls.Label lblEndDatetime;
        protected global::System.Web.UI.WebControls.Button btnAccept;
        protected global::System.Web.UI.WebControls.Button btnReject;
    }
}
