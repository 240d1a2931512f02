namespace LorriLia.General
{
    public partial class RegionalSettings
    {
        protected global::LorriLia.UserControl.ToolTip toolTipMdf;
        protected global::LorriLia.UserControl.ToolTip toolTipSdf;
        protected global::System.Web.UI.WebControls.Localize loc1;
        protected global::System.Web.UI.WebControls.Literal litCulture;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlShortDate;
        protected global::System.Web.UI.WebControls.Localize loc5;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlShortTime;
        protected global::System.Web.UI.WebControls.Localize loc8;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlMediumDate;
        protected global::System.Web.UI.WebControls.Localize loc9;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlMediumTime;
        protected global::System.Web.UI.WebControls.Localize loc11;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlLongDate;
        protected global::System.Web.UI.WebControls.Localize loc12;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlLongTime;
        protected global::System.Web.UI.WebControls.Localize loc42;
        protected global::System.Web.UI.WebControls.Localize loc43;
    }
}
