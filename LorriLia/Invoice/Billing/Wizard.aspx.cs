/*
 * Runs a multi-step billing wizard that turns selected timesheet or expense entries into one new
 * invoice. The first step collects the account, the entry type, the users and a date range.
 * Leaving that step validates these inputs and loads matching entries into the grid, and changing
 * either grid filter reloads it. During pre-render, row selection is kept in step with the row and
 * header checkboxes, and the page totals the hours of checked rows. On finish, the selected rows
 * become invoice lines in summary, partial or detailed form and the invoice is saved. The used
 * entry ids are then marked invoiced before the browser is redirected to the invoice view.
 */
using System;
using LorriLia.Utils;
using System.Data;
using LorriLia.Component;
using LorriLia.BusinessLayer.Metabase;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Invoice;
using LorriLia.DBLayer.Invoice;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.TE;
using CheckBox = System.Web.UI.WebControls.CheckBox;
using WizardNavigationEventArgs = System.Web.UI.WebControls.WizardNavigationEventArgs;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Invoice.Billing
{
    public partial class Wizard : LorriLia.General.OCPage
    {
        protected Menus menuup;
        protected OCResources ocr;
        protected System.Data.DataTable testData;

        #region Page_Load
        /// <summary>
        /// Menu item 5 is selected on every request, not only the first.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            this.ocr = new OCResources();
            this.menuup.Select(5);
            this.grdTimesheet.MasterTableView.AutoGenerateColumns = false;
            // Lists are bound only on first load; on postback they keep their items and selections
            // through view state, and rebinding here would reset the user's choices.
            if (!this.Page.IsPostBack)
            {
                BindData();
            }

            btnRates.NavigateUrl = ocr.AppPath("TE/Timesheet/Admin/rates.aspx");
            lstAvailable.EnableMarkMatches = true;
            lstSelected.EnableMarkMatches = true;
        }

        /// <summary>
        /// Fills the account combo with id/value pairs for the session group and the
        /// available-users list with UserId/FullName pairs for the session user.
        /// </summary>
        private void BindData()
        {
            cmbInvoiceFor.DataSource = new LorriLia.DBLayer.Metabase.MetaDB().GetMetaShortListForAdmin(LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity.Accounts, SessionSettings.GroupId);
            cmbInvoiceFor.DataValueField = "id";
            cmbInvoiceFor.DataTextField = "value";
            cmbInvoiceFor.DataBind();

            lstAvailable.DataSource = new LorriLia.DBLayer.Account.UserDB().GetMembersList(SessionSettings.UserId);
            lstAvailable.DataValueField = "UserId";
            lstAvailable.DataTextField = "FullName";
            lstAvailable.DataBind();
        }

        /// <summary>
        /// Validates the first-step inputs and, when all pass, loads matching entries into the
        /// grid. Every failed check adds one line to a single message, so the user sees all
        /// problems at once. Any message leaves error1 visible with text, which
        /// Wizard1_NextButtonClick reads as failure.
        /// </summary>
        private void BindTimesheetData()
        {
            // The same grid column shows hours for timesheets and quantity for any other type, so
            // only its header text changes.
            this.grdTimesheet.MasterTableView.GetColumn("GrdHours").HeaderText = cmbInvoiceType.SelectedValue == "Timesheet" ? "Hours" : "Quantity";
            string users = GetSelectedUsers();
            object from = dateFrom.SelectedDate;
            object to = dateTo.SelectedDate;
            string invoiceFor = cmbInvoiceFor.SelectedValue;
            string invoiceType = cmbInvoiceType.SelectedValue;
            var sb = new System.Text.StringBuilder();
            if (invoiceFor == string.Empty)
            {
                sb.AppendLine("Please select the invoice for.");
            }
            if (invoiceType == string.Empty)
            {
                sb.AppendLine("Please select the invoice type (timesheet or expense).");
            }
            if (users == string.Empty)
            {
                sb.AppendLine("Please select atleast one user.");
            }
            if (from == null || to == null)
            {
                sb.AppendLine("Please select from and to date.");
            }
            // Only checked when both dates are set, so a missing date gives just the earlier
            // message; equal dates pass.
            if (dateFrom.SelectedDate.HasValue && dateTo.SelectedDate.HasValue && dateFrom.SelectedDate.Value > dateTo.SelectedDate.Value)
            {
                sb.AppendLine("To Date should be greater than From Date");
            }

            if (sb.Length > 0)
            {
                // Turns each CRLF line break that AppendLine added into <br/>, so the messages
                // show one per line in HTML.
                error1.Text = sb.ToString().Replace("\r\n", "<br/>");
                error1.Visible = true;
                return;
            }
            // The first argument is true only for the Timesheet type, and the two checkbox states
            // are passed as filters. The casts of from and to are reached only after the null
            // check above has returned on a missing date.
            this.grdTimesheet.DataSource = new CommonDB().GetTeForInvoice(cmbInvoiceType.SelectedValue == "Timesheet", users, SessionSettings.GroupId, Convert.ToInt32(invoiceFor), chkUnInvoiced.Checked, chkBillable.Checked, (DateTime)from, (DateTime)to);
            this.grdTimesheet.DataBind();
        }

        /// <summary>
        /// Joins the values of lstSelected into a comma list: items 3 and 7 build ",3,7", which is
        /// trimmed to "3,7". An empty list gives an empty string, which BindTimesheetData and
        /// OnActiveStepChanged treat as missing users.
        /// </summary>
        private string GetSelectedUsers()
        {
            string users = string.Empty;
            foreach (RadListBoxItem item in lstSelected.Items)
            {
                users += "," + item.Value;
            }
            return users.Trim(',');
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            string helpUrl = Constants.GetHelpUrl("invoices.using_invoices.billing.html#invoices.using_invoices.billing");
            // The window title comes from menu item 1 of the menus control, so that item must
            // exist by Init.
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Invoices, this.menuup.GetMenuItem(1).Text, helpUrl, "");
        }


        #endregion

        #region Events

        /// <summary>
        /// Header checkbox handler: copies its state to every row checkbox and to each row's
        /// Selected flag. The finish handler and the item builders read Selected, not the
        /// checkboxes.
        /// </summary>
        protected void ToggleSelectedState(object sender, EventArgs e)
        {
            var headerCheckBox = (sender as CheckBox);
            foreach (GridDataItem item in this.grdTimesheet.MasterTableView.Items)
            {
                (item.FindControl("chkItem") as CheckBox).Checked = headerCheckBox.Checked;
                item.Selected = headerCheckBox.Checked;
            }
        }

        /// <summary>
        /// Row checkbox handler: the checkbox's naming container is its grid row, whose Selected
        /// flag is set to match.
        /// </summary>
        protected void ToggleRowSelection(object sender, EventArgs e)
        {
            ((sender as CheckBox).NamingContainer as GridItem).Selected = (sender as CheckBox).Checked;
        }

        protected void Wizard1_NextButtonClick(object sender, WizardNavigationEventArgs e)
        {
            // Only leaving the general settings step triggers validation and the grid load.
            if (billingWizard.ActiveStep.ID == "wsGeneralSettings")
            {
                // Clearing first matters: a message left from an earlier postback would otherwise
                // cancel this step even when the input is now valid.
                error1.Text = string.Empty;
                error1.Visible = false;
                BindTimesheetData();
                if (error1.Text != string.Empty)
                {
                    // There was an error in validating data, so cancel the NextButtonClick event
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Formats a bound date with the current culture's short date pattern.
        /// </summary>
        protected string GetDate(object date)
        {
            return Convert.ToDateTime(date).ToString("d");
        }

        protected string GetProject(object account, object project)
        {
            return account.ToString() + ":" + project.ToString();
        }
       
        /// <summary>
        /// Line total shown in the grid. A DBNull rate shows 0.00; otherwise it is rate times hours
        /// to two decimals, so 25 and 1.5 give 37.50.
        /// </summary>
        protected string GetTotal(object rate, object hours)
        {
            if (Convert.IsDBNull(rate)) return "0.00";
            return (Convert.ToDecimal(rate) * Convert.ToDecimal(hours)).ToString("N2");
        }

        protected void OnFinishButtonClick(object sender, WizardNavigationEventArgs e)
        {
            // Nothing happens unless at least one grid row is selected.
            if (grdTimesheet.SelectedItems.Count > 0)
            {
                var invoiceDb = new InvoiceDB();
                string invoiceNumber = null;
                // The invoice number comes back through the ref argument.
                invoiceDb.GetInvoiceDefaultNumber(SessionSettings.GroupId, ref invoiceNumber, true);
                var defaultSeller = invoiceDb.GetOrgSellerObject(SessionSettings.GroupId);
                // Creates a new invoice for the chosen account, stamped with the current time. It
                // uses USD, a zero discount, a zero paid amount and a zero total, and takes its
                // template from the organization's default seller. Total is then raised by the
                // item builder.
                LorriLia.BusinessLayer.Invoice.Invoice invObj = new LorriLia.BusinessLayer.Invoice.Invoice
                {
                    IsNew = true,
                    Account = Convert.ToInt32(cmbInvoiceFor.SelectedValue),
                    Organization = SessionSettings.GroupId,
                    Number = invoiceNumber,
                    Date = DateTime.Now,
                    Currency = "USD",
                    Description = "",
                    Discount = 0,
                    CreatedUser = SessionSettings.UserId,
                    CreatedDate = DateTime.Now,
                    ModifiedUser = SessionSettings.UserId,
                    ModifiedDate = DateTime.Now,
                    TermId = -1,
                    AmountPaid = 0,
                    IsArchive = false,
                    POnumber = "",
                    InternalMemo = "",
                    InternalNotes = "",
                    Total = 0,
                    TemplateId = defaultSeller.InvoiceTemplate
                };
                invObj.Items = new System.Collections.Generic.List<InvoiceItem>();
                string itemIds = string.Empty;
                // Each builder adds lines to invObj.Items, adds their totals to invObj.Total and
                // returns the comma list of used entry ids. The detailed form is used when neither
                // summary nor partial is checked.
                if (rbSummary.Checked)
                    itemIds = GetSummaryInvoiceItems(invObj);
                else if (rbPartial.Checked)
                    itemIds = GetPartialInvoiceItems(invObj);
                else
                    itemIds = GetDetailedInvoiceItems(invObj);
                invoiceDb.ProcessInvoice(invObj);
                // A positive InvoiceId means the save produced an invoice; only then are the
                // entries marked invoiced and the browser sent to the invoice view. Otherwise the
                // page stays as it is.
                if (invObj.InvoiceId > 0)
                {
                    var teObj = new CommonDB();
                    teObj.UpdateTeItemAsInvoiced(cmbInvoiceType.SelectedValue == "Timesheet" ? 8 : 7, itemIds);
                    Response.Redirect(string.Format("{0}?orgid={1}&invId={2}&pgNo=-1", ocr.AppPath("invoice/viewinvoice.aspx"), SessionSettings.GroupId, invObj.InvoiceId));
                }
            }
        }

        /// <summary>
        /// Builds one line per run of consecutive selected rows with the same name, so rows must
        /// arrive grouped by name. Quantity and total accumulate across the run. The description
        /// keeps the first row's date as start and gets {0} filled with the last row's date when
        /// the run closes. Rows for A on 1/1 with 2 hours at 10 and A on 1/2 with 3 hours at 10
        /// give one line A with quantity 5, total 50, start 1/1 and end 1/2.
        /// </summary>
        private string GetSummaryInvoiceItems(LorriLia.BusinessLayer.Invoice.Invoice invoiceObject)
        {
            string lastName = string.Empty;
            string lastDate = string.Empty;
            string itemIds = string.Empty;
            InvoiceItem item = null;
            foreach (GridDataItem gridItem in grdTimesheet.Items)
            {
                // Header, footer and other grid item types are skipped; only data rows count.
                if (gridItem.ItemType == GridItemType.Item || gridItem.ItemType == GridItemType.AlternatingItem)
                {
                    if (gridItem.Selected == true)
                    {
                        var rate = (System.Web.UI.WebControls.Literal)gridItem.FindControl("litRate");
                        var hours = (System.Web.UI.WebControls.Literal)gridItem.FindControl("litHours");
                        var name = (System.Web.UI.WebControls.HiddenField)gridItem.FindControl("hdnName");
                        var hdnId = (System.Web.UI.WebControls.HiddenField)gridItem.FindControl("hdnId");
                        var description = (System.Web.UI.WebControls.Literal)gridItem.FindControl("litDescription");
                        var date = (System.Web.UI.WebControls.Literal)gridItem.FindControl("litDate");
                        // Ids are collected as a comma list for marking entries as invoiced.
                        // Each id is matched whole between commas, so it is added only once.
                        itemIds = ("," + itemIds + ",").Contains("," + hdnId.Value + ",") ? itemIds : itemIds + "," + hdnId.Value;
                        // A new name closes the open line: its total is added to the invoice, its
                        // end date is filled in, and it is stored before a new line starts.
                        if (name.Value != lastName)
                        {
                            if (item != null)
                            {
                                invoiceObject.Total = invoiceObject.Total + item.ItemTotal;
                                item.ItemDescription = string.Format(item.ItemDescription, lastDate);
                                invoiceObject.Items.Add(item);
                            }
                            lastName = name.Value;
                            lastDate = date.Text;
                            // An empty rate makes the unit cost and total zero, while the hours
                            // still count toward quantity.
                            item = new InvoiceItem
                            {
                                UnitCost = string.IsNullOrEmpty(rate.Text) ? 0 : Convert.ToDouble(rate.Text),
                                Quantity = Convert.ToDouble(hours.Text),
                                ItemName = name.Value,
                                ItemDescription = "Total hours worked \nStart Date : " + date.Text + "\nEnd Date :{0}",
                                ItemTotal = string.IsNullOrEmpty(rate.Text) ? 0 : Convert.ToDouble(rate.Text) * Convert.ToDouble(hours.Text)
                            };
                        }
                        else
                        {
                            item.Quantity = item.Quantity + Convert.ToDouble(hours.Text);
                            item.ItemTotal += string.IsNullOrEmpty(rate.Text) ? 0 : Convert.ToDouble(rate.Text) * Convert.ToDouble(hours.Text);
                            lastDate = date.Text;
                        }
                    }
                }
            }
            // The loop leaves the last run open, so it is closed here the same way.
            invoiceObject.Total = invoiceObject.Total + item.ItemTotal;
            item.ItemDescription = string.Format(item.ItemDescription, lastDate);
            invoiceObject.Items.Add(item);
            return itemIds.Trim(',');
        }

        /// <summary>
        /// Works like the summary builder, but runs are grouped by consecutive equal dates, with
        /// lastName holding the date text. A line takes the name and rate of its run's first row,
        /// while quantity and total sum the whole run. Rows on 1/1 for A with 2 hours at 10 and B
        /// with 3 hours at 20 give one line named A with quantity 5 and total 80.
        /// </summary>
        private string GetPartialInvoiceItems(LorriLia.BusinessLayer.Invoice.Invoice invoiceObject)
        {
            string lastName = string.Empty;
            string itemIds = string.Empty;
            InvoiceItem item = null;
            foreach (GridDataItem gridItem in grdTimesheet.Items)
            {
                if (gridItem.ItemType == GridItemType.Item || gridItem.ItemType == GridItemType.AlternatingItem)
                {
                    if (gridItem.Selected == true)
                    {
                        var rate = (System.Web.UI.WebControls.Literal)gridItem.FindControl("litRate");
                        var hours = (System.Web.UI.WebControls.Literal)gridItem.FindControl("litHours");
                        var name = (System.Web.UI.WebControls.HiddenField)gridItem.FindControl("hdnName");
                        var hdnId = (System.Web.UI.WebControls.HiddenField)gridItem.FindControl("hdnId");
                        var description = (System.Web.UI.WebControls.Literal)gridItem.FindControl("litDescription");
                        var date = (System.Web.UI.WebControls.Literal)gridItem.FindControl("litDate");
                        // Wrapping both sides in commas matches whole ids: with itemIds ",5,12",
                        // checking id 2 looks for ",2," in ",,5,12,," and finds none, so 2 is
                        // appended.
                        itemIds = ("," + itemIds + ",").Contains("," + hdnId.Value + ",") ? itemIds : itemIds + "," + hdnId.Value;
                        if (date.Text != lastName)
                        {
                            if (item != null)
                            {
                                invoiceObject.Total = invoiceObject.Total + item.ItemTotal;
                                invoiceObject.Items.Add(item);
                            }
                            lastName = date.Text;
                            item = new InvoiceItem
                            {
                                UnitCost = string.IsNullOrEmpty(rate.Text) ? 0 : Convert.ToDouble(rate.Text),
                                Quantity = Convert.ToDouble(hours.Text),
                                ItemName = name.Value,
                                ItemDescription = "Total hours worked on : " + date.Text,
                                ItemTotal = string.IsNullOrEmpty(rate.Text) ? 0 : Convert.ToDouble(rate.Text) * Convert.ToDouble(hours.Text)
                            };
                        }
                        else
                        {
                            item.Quantity = item.Quantity + Convert.ToDouble(hours.Text);
                            item.ItemTotal = item.ItemTotal + (string.IsNullOrEmpty(rate.Text) ? 0 : Convert.ToDouble(rate.Text) * Convert.ToDouble(hours.Text));
                        }
                    }
                }
            }
            // Adds the last open run, which the loop never closes.
            invoiceObject.Total = invoiceObject.Total + item.ItemTotal;
            invoiceObject.Items.Add(item);
            return itemIds.Trim(',');
        }

        /// <summary>
        /// Makes one invoice line per selected row, using the row's own description text.
        /// </summary>
        private string GetDetailedInvoiceItems(LorriLia.BusinessLayer.Invoice.Invoice invoiceObject)
        {
            string itemIds = string.Empty;
            foreach (GridDataItem gridItem in grdTimesheet.Items)
            {
                if (gridItem.ItemType == GridItemType.Item || gridItem.ItemType == GridItemType.AlternatingItem)
                {
                    if (gridItem.Selected == true)
                    {
                        var rate = (System.Web.UI.WebControls.Literal)gridItem.FindControl("litRate");
                        var hours = (System.Web.UI.WebControls.Literal)gridItem.FindControl("litHours");
                        var name = (System.Web.UI.WebControls.HiddenField)gridItem.FindControl("hdnName");
                        var hdnId = (System.Web.UI.WebControls.HiddenField)gridItem.FindControl("hdnId");
                        var description = (System.Web.UI.WebControls.Literal)gridItem.FindControl("litDescription");
                        var date = (System.Web.UI.WebControls.Literal)gridItem.FindControl("litDate");
                        itemIds = ("," + itemIds + ",").Contains("," + hdnId.Value + ",") ? itemIds : itemIds + "," + hdnId.Value;
                        var item = new InvoiceItem
                                        {
                                            UnitCost = string.IsNullOrEmpty(rate.Text) ? 0 : Convert.ToDouble(rate.Text),
                                            Quantity = Convert.ToDouble(hours.Text),
                                            ItemName = name.Value,
                                            ItemDescription = description.Text,
                                            ItemTotal = string.IsNullOrEmpty(rate.Text) ? 0 : Convert.ToDouble(rate.Text) * Convert.ToDouble(hours.Text)
                                        };
                        invoiceObject.Total = invoiceObject.Total + item.ItemTotal;
                        invoiceObject.Items.Add(item);
                    }
                }
            }
            return itemIds.Trim(',');
        }

        /// <summary>
        /// Runs after the wizard has moved. When a check fails, it steps ActiveStepIndex back by
        /// one, returning the user to the step just left.
        /// </summary>
        protected void OnActiveStepChanged(object sender, EventArgs e)
        {
            if (billingWizard.ActiveStep.ID.Equals("wsGrid"))
            {
                string users = GetSelectedUsers();
                object from = dateFrom.SelectedDate;
                object to = dateTo.SelectedDate;
                string invoiceFor = cmbInvoiceFor.SelectedValue;
                // The invoice type is not checked here; BindTimesheetData already requires it
                // before the grid step is reached.
                if (users == string.Empty || from == null || to == null || invoiceFor == string.Empty)
                {
                    error1.Text = "Please fill the required fields.";
                    error1.Visible = true;
                    billingWizard.ActiveStepIndex = billingWizard.ActiveStepIndex - 1;
                    return;
                }
            }

            else if (billingWizard.ActiveStep.ID.Equals("wsSummary"))
            {
                // An empty grid means the first-step inputs matched no entries.
                if (grdTimesheet.Items.Count == 0)
                {
                    error2.Text = "There are no records... click on the previous button and check the values.";
                    error2.Visible = true;
                    billingWizard.ActiveStepIndex = billingWizard.ActiveStepIndex - 1;
                    return;
                }
                var itemSelected = false;
                // Reads the row checkboxes rather than Selected; one checked box is enough to
                // continue.
                foreach (GridDataItem gridItem in grdTimesheet.Items)
                {
                    var chk = (CheckBox)gridItem.FindControl("chkItem");
                    if (chk != null)
                    {
                        if (chk.Checked)
                        {
                            itemSelected = true;
                            break;
                        }
                    }
                }
                if (!itemSelected)
                {
                    error2.Text = "Please select atleast one Timesheet OR Expense";
                    error2.Visible = true;
                    billingWizard.ActiveStepIndex = billingWizard.ActiveStepIndex - 1;
                    return;
                }
            }
        }


        #endregion

        /// <summary>
        /// Checks the header box only when every row is selected, so selecting all rows one by one
        /// also checks it.
        /// </summary>
        protected void grdTimesheet_PreRender(object sender, EventArgs e)
        {
            if (this.grdTimesheet.Items.Count > 0)
            {
                // Index 0 is the grid's header item.
                GridHeaderItem headerItem = this.grdTimesheet.MasterTableView.GetItems(GridItemType.Header)[0] as GridHeaderItem;
                (headerItem.FindControl("chkHeader") as CheckBox).Checked = (this.grdTimesheet.SelectedItems.Count == this.grdTimesheet.Items.Count);
            }
        }

        /// <summary>
        /// Runs for each data row just before it renders and sets the row checkbox from Selected,
        /// so the checkbox follows selection after every postback.
        /// </summary>
        protected void grdTimesheet_ItemPreRender(object sender, EventArgs e)
        {
            (((sender as GridDataItem)["CheckBoxTemplateColumn"].FindControl("chkItem")) as CheckBox).Checked = ((sender as GridDataItem).Selected == true);
        }

        protected void grdTimesheet_ItemCreated(object sender, GridItemEventArgs e)
        {
            if (e.Item is GridDataItem)
            {
                // The hook is added as each data row is created, so rows rebuilt on postback get
                // it too.
                e.Item.PreRender += new EventHandler(grdTimesheet_ItemPreRender);
            }
        }

        protected void grdTimesheet_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
        }

        /// <summary>
        /// Sums the hours data key of each checked row for the footer total. Checked rows of 2.5
        /// and 4 hours show Total Hours: 6.50, or Total Quantity for non-timesheet types.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            decimal sum;
            sum = 0;
            foreach (GridDataItem item in this.grdTimesheet.MasterTableView.Items)
            {
                CheckBox ck = item.FindControl("ChkItem") as CheckBox;
                if (ck.Checked)
                {
                    var hours = Convert.ToDecimal(item.GetDataKeyValue("hours"));
                    sum = sum + hours;
                }

            }
            if (cmbInvoiceType.SelectedValue == "Timesheet")
                litTotal.Text = "Total Hours: " + sum.ToString("N2");
            else
                litTotal.Text = "Total Quantity: " + sum.ToString("N2");
        }

        /// <summary>
        /// Header text for the date column: the chosen invoice type followed by Date, such as
        /// Timesheet Date.
        /// </summary>
        protected string GetTEDateHeaderText()
        {
            return cmbInvoiceType.SelectedValue + " Date";
        }

        #region Web Form Designer generated code

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Handlers are wired before base.OnInit raises Init, so Page_Init is called during
            // that Init event.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.grdTimesheet.PreRender += new System.EventHandler(this.grdTimesheet_PreRender);
            this.grdTimesheet.ItemCreated += new Telerik.Web.UI.GridItemEventHandler(this.grdTimesheet_ItemCreated);
            this.grdTimesheet.NeedDataSource += new Telerik.Web.UI.GridNeedDataSourceEventHandler(this.grdTimesheet_NeedDataSource);
            this.chkBillable.CheckedChanged += new EventHandler(this.chkBillable_CheckedChanged);
            this.chkUnInvoiced.CheckedChanged += new EventHandler(this.chkUnInvoiced_CheckedChanged);
        }

        #endregion

        /// <summary>
        /// A change to either filter checkbox reloads the grid with the current inputs, running the
        /// same validation and messages.
        /// </summary>
        protected void chkUnInvoiced_CheckedChanged(object sender, EventArgs e)
        {
            BindTimesheetData();
        }

        protected void chkBillable_CheckedChanged(object sender, EventArgs e)
        {
            BindTimesheetData();
        }
    }
}
