/*
 * Builds the expense payments page's control tree in code. FrameworkInitialize calls BuildPage,
 * which nests head, body and form. Inside the form come the script manager, the menu, the guard
 * warning and the payment panel, each made by a Create method that also stores the control in the
 * matching field of the payments base class. Markup between controls is added as literal text, so
 * the order of AddText and AddControl calls is the order of the rendered HTML. The payment list is
 * a Repeater whose templates build each row, and their DataBinding handlers read ExpenseId,
 * fromDate, toDate, Total, Reimbursed and Paid from each data item.
 */
using System;
using System.Globalization;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    /// <summary>
    /// Implementing IRequiresSessionState makes ASP.NET load read/write session state for every
    /// request this handler serves.
    /// </summary>
    public class te_expense_payments_aspx : LorriLia.TE.Expense.payments, IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// Closes the current table cell and opens the next right-aligned 100px cell. It is the
        /// first three static pieces of the amounts literal, so each bound amount lands in its own
        /// column.
        /// </summary>
        private const string AmountCell = "\r\n                                        </td>\r\n                                        <td style=\"width: 100px; text-align: right;\" >\r\n                                            ";

        public te_expense_payments_aspx()
        {
            // Relative paths used by the page resolve against this virtual path, so they are
            // relative to ~/TE/Expense/.
            AppRelativeVirtualPath = "~/TE/Expense/payments.aspx";
        }

        protected override bool SupportAutoEvents
        {
            // Returning false stops the page framework from hooking up Page_* methods by name, so
            // handlers must be attached explicitly.
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Building the tree here, before Init, means every control exists for the whole
            // lifecycle, and fields such as ocdpFromDate and btnSubmit are set before Page_Load
            // reads them.
            BuildPage();
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        private static void AddText(Control parent, string text)
        {
            AddControl(parent, new LiteralControl(text));
        }

        /// <summary>
        /// Goes through IParserAccessor so each parent receives the child exactly as if the markup
        /// parser had added it, including the parent's own handling of literal text.
        /// </summary>
        private static void AddControl(Control parent, object child)
        {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }

        private static string FormatValue(object value)
        {
            // Uses the culture current when the value is bound; a null value becomes an empty
            // string rather than throwing.
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private void BuildPage()
        {
            // Runs before any control is created, so culture settings are in place for everything
            // built and bound afterwards.
            InitializeCulture();
            // The calls below emit the document in rendering order: doctype and html open, head,
            // body, then html close.
            AddText(this, "\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            AddControl(this, CreateHead());
            AddText(this, "\r\n");
            AddControl(this, CreateBody());
            AddText(this, "\r\n</html>\r\n");
        }

        private HtmlHead CreateHead()
        {
            HtmlHead pageHead = new HtmlHead("head");
            // The control is assigned to the base class field before it is configured, so the same
            // instance is reachable from code-behind.
            head = pageHead;
            pageHead.ID = "head";
            AddControl(pageHead, new HtmlTitle());
            return pageHead;
        }

        private HtmlGenericControl CreateBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            Body = body;
            body.ID = "Body";
            AddText(body, "\r\n    ");
            AddControl(body, CreateForm());
            AddText(body, "\r\n");
            return body;
        }

        private HtmlForm CreateForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";
            AddText(form, "\r\n    ");

            // The script manager is the first control inside the form, ahead of the menu and
            // payment panel.
            LorriLia.Component.Web.UI.OCScriptManager scriptManager = new LorriLia.Component.Web.UI.OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            AddControl(form, scriptManager);
            AddText(form, "\r\n    ");

            te_expense_menus_ascx menus = new te_expense_menus_ascx();
            menuup = menus;
            // Needed because the user control is created with new rather than loaded from markup;
            // this ties it to the page so its own child controls are built and take part in the
            // lifecycle.
            menus.InitializeAsUserControl(Page);
            menus.ID = "menuup";
            AddControl(form, menus);
            AddText(form, "\r\n         ");

            usercontrol_guardwarning_ascx guardWarning = new usercontrol_guardwarning_ascx();
            free = guardWarning;
            guardWarning.InitializeAsUserControl(Page);
            guardWarning.ID = "free";
            // The guard warning starts hidden and renders nothing unless other code sets Visible
            // to true.
            guardWarning.Visible = false;
            AddControl(form, guardWarning);
            AddText(form, "\r\n        ");

            AddControl(form, CreatePaymentTemplate());
            AddText(form, "\r\n    ");
            return form;
        }

        private HtmlGenericControl CreatePaymentTemplate()
        {
            HtmlGenericControl container = new HtmlGenericControl("div");
            paymentTeamplate = container;
            container.ID = "paymentTeamplate";

            AddText(container, "\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td class=\"screen-description\">\r\n                ");

            HtmlGenericControl description = new HtmlGenericControl("label");
            loc1 = description;
            description.ID = "loc1";
            // The label text is fixed here and is not localized.
            AddText(description, "Select the Date Range that contains the Week starting Date(s).<br/>\r\n\t\t\t Only approved expenses will show up on this list.");
            AddControl(container, description);
            AddText(container, "\r\n             ");

            usercontrol_notify_ascx notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(Page);
            notify.ID = "notifyMsg";
            AddControl(container, notify);

            AddText(container, "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <fieldset class=\"inputForm w-40\">\r\n                <table>\r\n                    <tr>\r\n                        <td >\r\n                            ");
            Localize fromLabel = CreateLocalize("loc2", "From");
            loc2 = fromLabel;
            AddControl(container, fromLabel);
            AddText(container, "\r\n                        </td>\r\n                        <td >\r\n                            ");
            LorriLia.Component.Web.UI.OCDatePicker fromDate = CreateDatePicker("ocdpFromDate");
            ocdpFromDate = fromDate;
            AddControl(container, fromDate);

            AddText(container, "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td >\r\n                            ");
            Localize toLabel = CreateLocalize("loc3", "To");
            loc3 = toLabel;
            AddControl(container, toLabel);
            AddText(container, "\r\n                        </td>\r\n                        <td >\r\n                            ");
            LorriLia.Component.Web.UI.OCDatePicker toDate = CreateDatePicker("ocdpToDate");
            ocdpToDate = toDate;
            AddControl(container, toDate);

            AddText(container, "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td >\r\n                            ");
            Localize usersLabel = CreateLocalize("loc4", "Users");
            loc4 = usersLabel;
            AddControl(container, usersLabel);
            AddText(container, "\r\n                        </td>\r\n                        <td >\r\n                            \r\n                            ");
            // The users combo sits in the same cell as lblUserName, which is left without text
            // here.
            AddControl(container, CreateUsersCombo());
            AddText(container, "\r\n                            ");

            Label userName = new Label();
            lblUserName = userName;
            // The theme's stylesheet skin is applied before the ID and other properties are set,
            // as the parser does, so properties set afterwards override the skin.
            userName.ApplyStyleSheetSkin(this);
            userName.ID = "lblUserName";
            AddControl(container, userName);

            AddText(container, "\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n                    </fieldset>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"p-t-16\">\r\n                ");
            AddControl(container, CreateSubmitButton());
            AddText(container, "\r\n                ");

            LinkButton cancel = new LinkButton();
            btnCancel = cancel;
            cancel.ApplyStyleSheetSkin(this);
            cancel.ID = "btnCancel";
            cancel.Text = "Cancel";
            cancel.CssClass = "cancel-link";
            cancel.CommandName = "Cancel";
            AddControl(container, cancel);

            AddText(container, "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"p-t-16\">\r\n                ");
            AddControl(container, CreatePaymentTable());
            AddText(container, "\r\n            </td>\r\n        </tr>\r\n    </table>\r\n            ");
            return container;
        }

        private static Localize CreateLocalize(string id, string text)
        {
            Localize localize = new Localize();
            localize.ID = id;
            localize.Text = text;
            return localize;
        }

        private LorriLia.Component.Web.UI.OCDatePicker CreateDatePicker(string id)
        {
            LorriLia.Component.Web.UI.OCDatePicker picker = new LorriLia.Component.Web.UI.OCDatePicker();
            picker.ApplyStyleSheetSkin(this);
            picker.ID = id;
            // Limits selectable dates to 1900-01-01 through 2100-12-31 inclusive.
            picker.MinDate = new DateTime(1900, 1, 1);
            picker.MaxDate = new DateTime(2100, 12, 31);
            // A tab index of -1 keeps the popup button out of the tab order, so Tab moves from one
            // date input straight to the next field.
            picker.DatePopupButton.TabIndex = -1;
            return picker;
        }

        private LorriLia.Component.Web.UI.OCCombobox CreateUsersCombo()
        {
            LorriLia.Component.Web.UI.OCCombobox users = new LorriLia.Component.Web.UI.OCCombobox();
            ddlUsers = users;
            users.ApplyStyleSheetSkin(this);
            users.ID = "ddlUsers";
            // With Contains filtering, typing "son" keeps an entry such as "Johnson" in the list,
            // and MarkFirstMatch highlights the first such entry.
            users.Filter = Telerik.Web.UI.RadComboBoxFilter.Contains;
            users.Width = Unit.Percentage(100);
            users.HighlightTemplatedItems = true;
            users.MarkFirstMatch = true;
            return users;
        }

        private LorriLia.Component.Web.UI.OcButton CreateSubmitButton()
        {
            LorriLia.Component.Web.UI.OcButton submit = new LorriLia.Component.Web.UI.OcButton();
            btnSubmit = submit;
            submit.ApplyStyleSheetSkin(this);
            // The template is instantiated into the button to render the arrow icon and the
            // "Submit" text instead of a plain Text property.
            submit.ContentTemplate = new CompiledTemplateBuilder(BuildSubmitContent);
            submit.ID = "btnSubmit";
            submit.CommandName = "Submit";
            // With view state off, property changes made to this button during a request are not
            // carried to the next postback.
            submit.EnableViewState = false;
            submit.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            submit.Primary = true;
            submit.Command += btnCommand;
            return submit;
        }

        private void BuildSubmitContent(Control container)
        {
            AddText(container, "\r\n                        <i class=\"icon-oc-right-arrow buttonIcon\"></i>Submit&nbsp;\r\n                    ");
        }

        private HtmlTable CreatePaymentTable()
        {
            HtmlTable table = new HtmlTable();
            tblPayment = table;
            table.ID = "tblPayment";
            // The table and the repeater inside it both start hidden, so both must be made visible
            // before any payment rows render.
            table.Visible = false;

            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = "boxBorder";
            AddText(cell, "\r\n                            ");
            AddControl(cell, CreatePaymentRepeater());
            AddText(cell, "\r\n                        ");

            HtmlTableRow row = new HtmlTableRow();
            row.Cells.Add(cell);
            table.Rows.Add(row);
            return table;
        }

        private Repeater CreatePaymentRepeater()
        {
            Repeater repeater = new Repeater();
            rptPayment = repeater;
            // Each template is instantiated once per item (or once for header and footer) when the
            // repeater is data-bound. With no items, only the header row and footer render, giving
            // a table with just the column headings.
            repeater.HeaderTemplate = new CompiledTemplateBuilder(BuildPaymentHeader);
            repeater.ItemTemplate = new CompiledTemplateBuilder(BuildPaymentItem);
            repeater.FooterTemplate = new CompiledTemplateBuilder(BuildPaymentFooter);
            repeater.ID = "rptPayment";
            repeater.Visible = false;
            return repeater;
        }

        private void BuildPaymentHeader(Control container)
        {
            AddText(container, "\r\n                                    <table border=\"0\" width=\"100%\">\r\n                                        <tr>\r\n                                            <th style=\"width: 120px;\">\r\n                                                Date\r\n                                            </th>\r\n                                            <th style=\"width: 100px; text-align:right\">\r\n                                                Total\r\n                                            </th>\r\n                                            <th style=\"width: 150px; text-align:right\">\r\n                                                Reimbursable\r\n                                            </th>\r\n                                            <th style=\"width: 100px; text-align:right\">\r\n                                                Paid\r\n                                            </th>\r\n                                            <th style=\"width: 100px;\">\r\n                                                Actions\r\n                                            </th>\r\n                                        </tr>\r\n                                ");
        }

        private void BuildPaymentItem(Control container)
        {
            AddText(container, "\r\n                                    <tr>\r\n                                        <td style=\"width: 200px; text-align: left;\" >\r\n                                            ");

            HyperLink rangeLink = CreatePaymentLink();
            // Two bound strings and two static slots render as static0, from, static1, to; slot 0
            // is never set, so the link text is "fromDate  -  toDate".
            DataBoundLiteralControl range = new DataBoundLiteralControl(2, 2);
            range.SetStaticString(1, "  -  ");
            range.DataBinding += BindDateRange;
            AddControl(rangeLink, range);
            AddControl(container, rangeLink);

            // Four static and three bound strings interleave as AmountCell, Total, AmountCell,
            // Reimbursed, AmountCell, Paid, then the last static piece. This closes the date cell,
            // fills the three amount columns and opens the centered actions cell. For example,
            // Total 250, Reimbursed 200, Paid 0 give three right-aligned cells showing 250, 200
            // and 0.
            DataBoundLiteralControl amounts = new DataBoundLiteralControl(4, 3);
            amounts.TemplateControl = this;
            amounts.SetStaticString(0, AmountCell);
            amounts.SetStaticString(1, AmountCell);
            amounts.SetStaticString(2, AmountCell);
            amounts.SetStaticString(3, "\r\n                                        </td>\r\n                                        <td style=\"text-align: center; font-weight: bold;\" >\r\n                                            <!-- Use Text or do in the cs file - Expense > Reimbursement > Search -->\r\n                                            ");
            amounts.DataBinding += BindAmounts;
            AddControl(container, amounts);

            // The edit icon uses the same BindPaymentUrl handler as the date range link, so both
            // navigate to the same URL for a row.
            HyperLink editLink = CreatePaymentLink();
            editLink.ToolTip = "Edit Payment Details";
            editLink.Attributes["alt"] = "Expense";
            editLink.Attributes["Style"] = "border-width: 0px;";
            AddText(editLink, "\r\n                                                <i class=\"icon-oc-edit HyperLinkIcon\"></i>\r\n                                            ");
            AddControl(container, editLink);

            // Closes the actions cell and the row opened at the start of the item template.
            AddText(container, "\r\n                                        </td>\r\n                                    </tr>\r\n                                ");
        }

        private void BuildPaymentFooter(Control container)
        {
            // Closes the table opened in the header template, so header and footer together wrap
            // every item row.
            AddText(container, "\r\n                                    </table>\r\n                                ");
        }

        private HyperLink CreatePaymentLink()
        {
            HyperLink link = new HyperLink();
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this);
            // Every link made here gets its NavigateUrl at data binding, from the current row's
            // ExpenseId, fromDate and toDate.
            link.DataBinding += BindPaymentUrl;
            return link;
        }

        private void BindPaymentUrl(object sender, EventArgs e)
        {
            HyperLink link = (HyperLink)sender;
            // The link sits directly in the item template, so its binding container is the
            // RepeaterItem whose DataItem is the row being bound.
            object dataItem = ((RepeaterItem)link.BindingContainer).DataItem;
            // ToString is called on each Eval result, so a null ExpenseId, fromDate or toDate
            // throws a NullReferenceException here instead of producing an empty value.
            link.NavigateUrl = FormatValue(getPaymentUrl(
                DataBinder.Eval(dataItem, "ExpenseId").ToString(),
                DataBinder.Eval(dataItem, "fromDate").ToString(),
                DataBinder.Eval(dataItem, "toDate").ToString()));
        }

        private void BindDateRange(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            // HyperLink is not a naming container, so the literal nested in the link still
            // resolves to the RepeaterItem as its binding container.
            object dataItem = ((RepeaterItem)literal.BindingContainer).DataItem;
            // A DateTime value is formatted with the culture's general pattern, which includes the
            // time as well as the date.
            literal.SetDataBoundString(0, FormatValue(DataBinder.Eval(dataItem, "fromDate")));
            literal.SetDataBoundString(1, FormatValue(DataBinder.Eval(dataItem, "toDate")));
        }

        private void BindAmounts(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            object dataItem = ((RepeaterItem)literal.BindingContainer).DataItem;
            // The Reimbursed field fills the column headed Reimbursable. Amounts follow the
            // current culture, so 1234.5 renders as "1234.5" under en-US and "1234,5" under de-DE.
            literal.SetDataBoundString(0, FormatValue(DataBinder.Eval(dataItem, "Total")));
            literal.SetDataBoundString(1, FormatValue(DataBinder.Eval(dataItem, "Reimbursed")));
            literal.SetDataBoundString(2, FormatValue(DataBinder.Eval(dataItem, "Paid")));
        }
    }
}
