namespace LorriLia.General.QuickCreate
{
    public partial class Task
    {
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::System.Web.UI.WebControls.Literal litCloseWindow;
        protected global::System.Web.UI.WebControls.Localize loc22;
        protected global::System.Web.UI.WebControls.TextBox txtTitle;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trDescription;
        protected global::System.Web.UI.WebControls.Label lblDescription;
        protected global::System.Web.UI.WebControls.TextBox txtDesc;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trTaskType;
        protected global::System.Web.UI.WebControls.Label lblTaskType;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlTaskType;
        protected global::System.Web.UI.WebControls.Localize loc25;
        protected global::LorriLia.Component.Web.UI.OcButton btnSubmit;
        protected global::System.Web.UI.WebControls.LinkButton hypCancel;
    }
}
