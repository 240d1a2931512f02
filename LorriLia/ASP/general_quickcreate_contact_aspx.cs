namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/general/quickcreate/contact.aspx (Quick Create: Contact), which no part holds:
    /// a pop-up page laid out as LorriLia/General/QuickCreate/contact.aspx: the notice, the salutation, name, company,
    /// phone, e-mail and notes boxes its code-behind reads, and the save and cancel buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_quickcreate_contact_aspx : global::LorriLia.General.QuickCreate.Contact, System.Web.SessionState.IRequiresSessionState
    {
        public general_quickcreate_contact_aspx()
        {
            AppRelativeVirtualPath = "~/general/quickcreate/contact.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            txtSalut = new TextBox { ID = "txtSalut" };
            txtFirstName = new TextBox { ID = "txtFirstName" };
            txtLastName = new TextBox { ID = "txtLastName" };
            txtCompany = new TextBox { ID = "txtCompany" };
            txtPhone = new TextBox { ID = "txtPhone" };
            txtEmail = new TextBox { ID = "txtEmail" };
            txtMessage = new TextBox { ID = "txtMessage", TextMode = TextBoxMode.MultiLine, Rows = 3 };
            var table = new HtmlTable();
            foreach (var box in new[] { txtSalut, txtFirstName, txtLastName, txtCompany, txtPhone, txtEmail, txtMessage })
                table.Rows.Add(Row(box));
            QuickCreateContent.Build(this, container, out litCloseWindow, out error, out btnSubmit, "Save", out hypCancel, table);
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/general/popup.master";
            InitializeCulture();
            AddContentTemplate("popupContent", new CompiledTemplateBuilder(BuildContent));
        }
    }
}
