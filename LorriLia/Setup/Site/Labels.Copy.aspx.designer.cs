namespace LorriLia.Setup.Site
{
    public partial class Labels
    {
        protected global::ASP.usercontrol_flomenu_ascx flo;

        protected global::LorriLia.Component.Web.UI.OCWindow ocwColors;

        protected global::System.Web.UI.WebControls.Repeater rptColors;

        protected global::ASP.usercontrol_notify_ascx notifyMsg;

        protected global::System.Web.UI.WebControls.Image nl_plus;

        protected global::System.Web.UI.WebControls.Image nl_minus;

        protected global::System.Web.UI.WebControls.Label nl_lbl;

        protected global::System.Web.UI.HtmlControls.HtmlTable nl_pnl;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl loc1;

        protected global::System.Web.UI.WebControls.TextBox lblName;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Localize1;

        protected global::System.Web.UI.WebControls.HiddenField hdnNewID;

        protected global::LorriLia.Component.Web.UI.OcMediumButton btnSaveLabel;

        protected global::ASP.general_labels_ascx labels;
    }
}
