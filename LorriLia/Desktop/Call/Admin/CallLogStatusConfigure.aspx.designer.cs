namespace LorriLia.Desktop.Call.Admin
{
    public partial class CallLogStatusConfigure
    {
        protected global::LorriLia.Component.Web.UI.OcButton btnAdd;
        protected global::LorriLia.Component.Web.UI.OcButton btnSave;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlDefault;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlListOrder;
        protected global::LorriLia.UserControl.Notify notifyMsg;
        protected global::Telerik.Web.UI.RadAjaxManager RadAjaxManager1;
        protected global::Telerik.Web.UI.RadAjaxLoadingPanel RadAjaxLoadingPanel1;
        protected global::System.Web.UI.WebControls.Localize loc5;
        protected global::System.Web.UI.WebControls.Panel pnlConfig;
        protected global::System.Web.UI.WebControls.Localize loc6;
        protected global::System.Web.UI.WebControls.TextBox txtAdd;
        protected global::System.Web.UI.WebControls.Label lblAddErrorMsg;
        protected global::System.Web.UI.WebControls.Localize loc7;
        protected global::System.Web.UI.WebControls.Localize lclListOrder;
        protected global::Telerik.Web.UI.RadGrid RadGrid1;
        protected global::System.Web.UI.WebControls.HyperLink hypClose;
    }
}
