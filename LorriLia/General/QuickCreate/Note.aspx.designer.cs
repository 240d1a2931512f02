namespace LorriLia.General.QuickCreate
{
    public partial class Note
    {
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::System.Web.UI.WebControls.Literal litCloseWindow;
        protected global::LorriLia.Component.Web.UI.OCCombobox cmbNoteBooks;
        protected global::System.Web.UI.WebControls.Localize locTitle;
        protected global::System.Web.UI.WebControls.TextBox txtTitle;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trprivate;
        protected global::System.Web.UI.WebControls.Localize loc22;
        protected global::System.Web.UI.WebControls.CheckBox chkPrivate;
        protected global::System.Web.UI.WebControls.Localize loc23;
        protected global::LorriLia.Component.Web.UI.OCEditor htmlEditor;
        protected global::LorriLia.Component.Web.UI.OcButton btnSubmit;
        protected global::System.Web.UI.WebControls.LinkButton hypCancel;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl loc41;
    }
}
