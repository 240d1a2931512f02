namespace LorriLia.General.Metabase
{
    public partial class AddExistingMetaItem
    {
        protected global::System.Web.UI.WebControls.HyperLink hypAddExisting;
        protected global::LorriLia.Component.Web.UI.OCCombobox occmbMetaList;
        protected global::LorriLia.Component.Web.UI.OcButton btnAddContact;
    }
}
