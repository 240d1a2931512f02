namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/general/quickcreate/email.aspx (Quick Create: Email, and the CRM pages' send
    /// e-mail pop-up), which no part holds: a pop-up page with the notice, the sender, the to,
    /// subject and message boxes its code-behind reads, and the send and cancel buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_quickcreate_email_aspx : global::LorriLia.General.QuickCreate.Email, System.Web.SessionState.IRequiresSessionState
    {
        public general_quickcreate_email_aspx()
        {
            AppRelativeVirtualPath = "~/general/quickcreate/email.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            litFrom = new Literal { ID = "litFrom" };
            txtTo = new TextBox { ID = "txtTo" };
            txtSubject = new TextBox { ID = "txtSubject" };
            txtMessage = new TextBox { ID = "txtMessage", TextMode = TextBoxMode.MultiLine, Rows = 5 };
            var table = new HtmlTable();
            table.Rows.Add(Row(litFrom));
            table.Rows.Add(Row(txtTo));
            table.Rows.Add(Row(txtSubject));
            table.Rows.Add(Row(txtMessage));
            QuickCreateContent.Build(this, container, out litCloseWindow, out error, out btnSubmit, "Send", out hypCancel, table);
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
