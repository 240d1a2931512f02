namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.ExpensePages;
    using static global::ASP.TimesheetPageParts;

    /// <summary>
    /// Page class for ~/TE/Expense/expensePreview.aspx (the preview of one expense report, from the
    /// expense lists), which no part holds: a page of the popup master with the report's labels, the
    /// amounts by day (a header of dates over a row for each expense line), the expenses by date, the
    /// comments, the attachments and the back, close and print buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_expensepreview_aspx : global::LorriLia.TE.Expense.ExpensePreview, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_expensepreview_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/expensePreview.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static CompiledTemplateBuilder Template(params string[] labels)
        {
            return new CompiledTemplateBuilder(c =>
            {
                Add(c, "\r\n<tr>");
                foreach (string label in labels)
                    Add(c, "<td>", new Label { ID = label }, "</td>");
                Add(c, "</tr>");
            });
        }

        private static Repeater Table(string id, ITemplate header, ITemplate item)
        {
            return new Repeater
            {
                ID = id,
                HeaderTemplate = new CompiledTemplateBuilder(c => { Add(c, "\r\n<table class=\"ocGrid\">"); header?.InstantiateIn(c); }),
                ItemTemplate = item,
                FooterTemplate = new CompiledTemplateBuilder(c => Add(c, "\r\n</table>\r\n"))
            };
        }

        private void BuildContent(Control container)
        {
            hypBack = IconButton("hypBack", "icon-oc-arrow-back", string.Empty).Link();
            hypClose = IconButton("hypClose", "icon-oc-close", "Close&nbsp;").Link();
            hypClose.Visible = false;
            hypPrint = IconButton("hypPrint", "icon-oc-print", "Print&nbsp;").Link();
            hypPrint.Visible = false;
            lblUserName = new Label { ID = "lblUserName" };
            lblGroupName = new Label { ID = "lblGroupName" };
            lblFromDate = new Label { ID = "lblFromDate" };
            lblToDate = new Label { ID = "lblToDate" };
            lblLastAction = new Label { ID = "lblLastAction" };
            rptExpenseDetails = Table("rptExpenseDetails",
                new CompiledTemplateBuilder(c => Add(c, "\r\n<tr><td></td><td></td>", LabelCells("rptInner", "lblDate"), "</tr>")),
                new CompiledTemplateBuilder(c => Add(c, "\r\n<tr><td>", new Label { ID = "lblExpenseProject" }, "</td><td>", new Label { ID = "lblExpenseName" },
                    "</td>", LabelCells("rptInnerExpense", "lblExpAmount"), "</tr>")));
            lblBillableAmount = new Label { ID = "lblBillableAmount" };
            lblNonBillableAmount = new Label { ID = "lblNonBillableAmount" };
            lblGrandTotal = new Label { ID = "lblGrandTotal" };
            litComments = new Literal { ID = "litComments" };
            rptBottom = Table("rptBottom", null, Template("lblExpenseDate", "lblExpenseProject", "lblExpenseName", "lblExpenseDetails", "lblIsBillable"));
            lblDocumentErrorMsg = new Label { ID = "lblDocumentErrorMsg", Visible = false };
            rptAttachmentHeading = Row(lblDocumentErrorMsg);
            rptAttachmentHeading.ID = "rptAttachmentHeading";
            rptAttachmentHeading.Visible = false;
            rptAttachments = Table("rptAttachments", null, new CompiledTemplateBuilder(c => Add(c, "\r\n<tr><td>", new LinkButton { ID = "hypFileVal" },
                "</td><td>", new Label { ID = "lblCreatedByVal" }, "</td><td>", new Label { ID = "lblModifiedVal" }, "</td></tr>")));
            var labels = new HtmlTable();
            labels.Rows.Add(Row(lblUserName, lblGroupName));
            labels.Rows.Add(Row(lblFromDate, lblToDate));
            labels.Rows.Add(Row(lblLastAction));
            labels.Rows.Add(rptAttachmentHeading);
            Add(container, "\r\n<div style=\"float: right\">\r\n", hypBack, hypClose, hypPrint, "\r\n</div>\r\n", labels, rptExpenseDetails,
                "\r\n<div>\r\n", lblBillableAmount, "<br />", lblNonBillableAmount, "<br />", lblGrandTotal, "\r\n</div>\r\n", rptBottom,
                "\r\n<div>\r\n", litComments, "\r\n</div>\r\n", rptAttachments);
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/general/popup.master";
            InitializeCulture();
            AddContentTemplate("popupContent", new CompiledTemplateBuilder(BuildContent));
        }

        public override int GetTypeHashCode()
        {
            return 1774200107;
        }
    }
}
