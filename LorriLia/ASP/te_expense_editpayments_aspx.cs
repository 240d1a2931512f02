namespace ASP
{
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.ExpensePages;
    using static global::ASP.TimesheetPageParts;

    /// <summary>
    /// Page class for ~/TE/Expense/editPayments.aspx (a user's reimbursement, from the payments
    /// list), which no part holds: the title, the expense rows with the reimbursed amount and note
    /// inputs (reimb0, note0, ...) and the cash advance, adjustment and payment inputs and totals that
    /// its code-behind reads from the form and computes, Save and Cancel.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_editpayments_aspx : global::LorriLia.TE.Expense.editPayments, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_editpayments_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/editPayments.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static string Input(string name, string value)
        {
            return "<input type=\"text\" name=\"" + name + "\" value=\"" + HttpUtility.HtmlAttributeEncode(value) + "\" />";
        }

        /// <summary>A cell of text that the template computes when it binds.</summary>
        private static Literal Cell(System.Func<Control, string> text)
        {
            var cell = new Literal();
            cell.DataBinding += (s, e) => cell.Text = "<td>" + text(cell) + "</td>";
            return cell;
        }

        private static string Value(Control c, string field)
        {
            return System.Convert.ToString(DataBinder.Eval(c.NamingContainer, "DataItem." + field));
        }

        private void BuildItem(Control c)
        {
            Add(c, "\r\n<tr>", Cell(x => HttpUtility.HtmlEncode(Value(x, "Date"))), Cell(x => HttpUtility.HtmlEncode(Value(x, "ExpenseType"))),
                Cell(x => GetPaymentName(DataBinder.Eval(x.NamingContainer, "DataItem.PaymentMode"))), Cell(x => Value(x, "Amount")),
                Cell(x => Input(getCellName("reimb", ((RepeaterItem)x.NamingContainer).ItemIndex), Value(x, "Reimbursed"))),
                Cell(x => Input(getCellName("note", ((RepeaterItem)x.NamingContainer).ItemIndex), Value(x, "Note"))),
                Cell(x => HttpUtility.HtmlEncode(Value(x, "Details"))), "</tr>");
        }

        private void BuildFooter(Control c)
        {
            Add(c, "\r\n<tr><td></td><td></td><td></td>", Cell(x => getTotalAmount("Amount")), Cell(x => getTotalAmount("Reimbursed")),
                "<td></td><td></td></tr>\r\n<tr>", Cell(x => Input("cshAdvs", getAmount("cashAdvance"))),
                Cell(x => Input("cshAdjst", getAmount("adjustment"))), Cell(x => Input("txtAdjNotes", getNotes("adjustmentNote"))),
                Cell(x => Input("cshPaid", getAmount("payment"))), Cell(x => Input("txtPaidNotes", getNotes("paymentNote"))),
                Cell(x => getGrndTotal()), Cell(x => getNewBal()), "</tr>\r\n</table>\r\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ScriptManager1 = Scripts();
            menuup = Uc(this, new te_expense_menus_ascx(), "menuup");
            lblTitle = new Label { ID = "lblTitle" };
            rptPayment = new Repeater
            {
                ID = "rptPayment",
                HeaderTemplate = new CompiledTemplateBuilder(c => Add(c, "\r\n<table class=\"ocGrid\">")),
                ItemTemplate = new CompiledTemplateBuilder(BuildItem),
                FooterTemplate = new CompiledTemplateBuilder(BuildFooter)
            };
            btnSave = IconButton("btnSave", "icon-oc-save", "Save&nbsp;", "Save", true);
            btnSave.Command += btnCommand;
            btnCancel = new LinkButton { ID = "btnCancel", Text = "Cancel", CommandName = "Cancel", CssClass = "cancel-link", CausesValidation = false };
            btnCancel.Command += btnCommand;
            ocform = Frame(this, "ocform", out head, out Body, ScriptManager1, menuup, "\r\n<div class=\"topgap\">\r\n<div class=\"heading\">", lblTitle,
                "</div>\r\n", rptPayment, "\r\n<div class=\"topgap\">\r\n", btnSave, "\r\n", btnCancel, "\r\n</div>\r\n</div>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1774200105;
        }
    }
}
