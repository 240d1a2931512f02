namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/CRM/Contacts/Export.aspx (a contact's QR code and vCard, opened from the
    /// contact page's tools), which no part holds: a pop-up page of the master its code-behind casts
    /// to, with the QR code and the vCard link its code-behind fills and handles.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_contacts_export_aspx : global::LorriLia.CRM.Contacts.Export, System.Web.SessionState.IRequiresSessionState
    {
        public crm_contacts_export_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Contacts/Export.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            barCode = new global::LorriLia.Component.Web.UI.OCBarcode { ID = "barCode" };
            lnkExport = new System.Web.UI.WebControls.LinkButton { ID = "lnkExport", Text = "Export" };
            Add(container, "<div class=\"topgap\">\r\n", barCode, "\r\n</div>\r\n<div class=\"topgap\">\r\n", lnkExport, "\r\n</div>\r\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            MasterPageFile = "~/general/popup.master";
            AddContentTemplate("popupContent", new CompiledTemplateBuilder(BuildContent));
        }

        public override int GetTypeHashCode()
        {
            return 1771610133;
        }
    }
}
