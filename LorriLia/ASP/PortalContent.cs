namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// The builder steps that the compiled extranet, customer portal and setup screens share (on top
    /// of <see cref="ParsedContent"/>).
    /// </summary>
    internal static class PortalContent
    {
        /// <summary>
        /// The change password table: the e-mail label, and the current, new and re-entered
        /// password boxes, each required and checked on the server by the page's own comparisons.
        /// </summary>
        internal static HtmlTable PasswordTable(Label email, HtmlInputPassword current, HtmlInputPassword password,
            HtmlInputPassword again, ServerValidateEventHandler checkCurrent, ServerValidateEventHandler checkSame)
        {
            var table = new HtmlTable();
            table.Rows.Add(Row(email));
            table.Rows.Add(Row(current, Required("valInpCurrPasswordReq", current), Custom("ValInpCurrPasswordCust", current, checkCurrent)));
            table.Rows.Add(Row(password, Required("valInpNewPasswordReq", password), Custom("valInpNewPasswordCust", password, checkSame)));
            table.Rows.Add(Row(again, Required("valInpReEnPasswordReq", again), Custom("valInpReEnPasswordCust", again, checkSame)));
            return table;
        }

        /// <summary>
        /// A validator that requires a value in the control, checked on the server only, with the
        /// message given.
        /// </summary>
        internal static RequiredFieldValidator Required(string id, Control control, string message = null)
        {
            return new RequiredFieldValidator { ID = id, ControlToValidate = control.ID, ErrorMessage = message, Display = ValidatorDisplay.Dynamic, EnableClientScript = false };
        }

        /// <summary>A validator of the control whose server check is the handler given, with the message given.</summary>
        internal static CustomValidator Custom(string id, Control control, ServerValidateEventHandler check, string message = null)
        {
            var validator = new CustomValidator { ID = id, ControlToValidate = control.ID, ErrorMessage = message, Display = ValidatorDisplay.Dynamic, EnableClientScript = false };
            validator.ServerValidate += check;
            return validator;
        }

        /// <summary>
        /// The status message table of the public issue trackers: the message, and the link back.
        /// </summary>
        internal static Table StatusTable(Label message, HyperLink back)
        {
            var table = new Table { ID = "tblStatusMsg" };
            foreach (WebControl part in new WebControl[] { message, back })
            {
                var cell = new TableCell();
                cell.Controls.Add(part);
                table.Rows.Add(new TableRow { Cells = { cell } });
            }
            return table;
        }

        /// <summary>A grid column whose rows hold what the build method adds.</summary>
        internal static GridTemplateColumn Column(BuildTemplateMethod build)
        {
            return new GridTemplateColumn { ItemTemplate = new CompiledBindableTemplateBuilder(build, null) };
        }

        /// <summary>A grid column that shows the text a binding gives for its row.</summary>
        internal static GridTemplateColumn TextColumn(System.Func<string> text)
        {
            return Column(c =>
            {
                var literal = new Literal();
                literal.DataBinding += (s, e) => literal.Text = text();
                c.Controls.Add(literal);
            });
        }

        /// <summary>
        /// The case grid of the issue tracker lists: the case number (a link, or a label where the
        /// case cannot be opened), status, title, description and date columns, in the order the
        /// lists set their headers.
        /// </summary>
        internal static OCGrid CaseGrid()
        {
            var grid = new OCGrid { ID = "grdCases" };
            GridColumnCollection columns = grid.MasterTableView.Columns;
            columns.Add(Column(c => Add(c, new LinkButton { ID = "lbCaseId" }, new Label { ID = "lblCaseId", Visible = false })));
            foreach (string id in new[] { "lblStatus", "lblTitle", "lblDescription", "lblDate" })
                columns.Add(Column(c => Add(c, new Label { ID = id })));
            return grid;
        }
    }
}
