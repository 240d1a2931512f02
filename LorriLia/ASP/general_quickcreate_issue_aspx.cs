namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/general/quickcreate/issue.aspx (Quick Create: Issue, and the CRM pages' new
    /// issue pop-up), which no part holds: a pop-up page with the notice, the binder list, the table
    /// of title and description its code-behind shows once a binder is chosen, and the save and
    /// cancel buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_quickcreate_issue_aspx : global::LorriLia.General.QuickCreate.Issue, System.Web.SessionState.IRequiresSessionState
    {
        public general_quickcreate_issue_aspx()
        {
            AppRelativeVirtualPath = "~/general/quickcreate/issue.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            ddlBinder = new DropDownList { ID = "ddlBinder", AutoPostBack = true };
            txtTitle = new TextBox { ID = "txtTitle" };
            txtDesc = new TextBox { ID = "txtDesc", TextMode = TextBoxMode.MultiLine, Rows = 5 };
            tblIssue = new HtmlTable { ID = "tblIssue" };
            tblIssue.Rows.Add(Row(txtTitle));
            tblIssue.Rows.Add(Row(txtDesc));
            QuickCreateContent.Build(this, container, out litCloseWindow, out error, out btnSubmit, "Save", out hypCancel, ddlBinder, "\r\n", tblIssue);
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
