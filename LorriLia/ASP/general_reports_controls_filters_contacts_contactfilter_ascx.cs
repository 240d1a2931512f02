namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.ParsedGeneral;

    /// <summary>
    /// User control class for ~/General/Reports/Controls/Filters/Contacts/ContactFilter.ascx (the
    /// contact filter, which the report pages load from the path their report catalogue names), which
    /// no part holds: the check-box tree whose node (named by its code-behind after the entity) holds
    /// the scope choice and the clause builder, and the text shown instead to extranet users.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_reports_controls_filters_contacts_contactfilter_ascx : global::LorriLia.General.Reports.Controls.Filters.Contacts.ContactFilter
    {
        public general_reports_controls_filters_contacts_contactfilter_ascx()
        {
            AppRelativeVirtualPath = "~/General/Reports/Controls/Filters/Contacts/ContactFilter.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildFields(Control container)
        {
            Add(container, new RadioButton { ID = "radScopeMe", GroupName = "scope" }, new RadioButton { ID = "radScopeAll", GroupName = "scope", Checked = true },
                Uc(Page, new general_metabase_metafilter_clausebuilder_ascx(), "clauseBuilder"));
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            litNoFilter = new Literal { ID = "litNoFilter", Visible = false };
            Add(this, litNoFilter, ContactTreeView = CheckTree("ContactTreeView", rtNode = FieldsNode(string.Empty, BuildFields)));
        }
    }
}
