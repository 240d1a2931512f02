/*
 * Renders a read-only, printable preview of one expense report identified by the "eid" query
 * value. Page_Init loads the expense with its details, fills the header labels and totals, then
 * binds three repeaters: a grid with one row per expense line and one column per day, a list of
 * details in day order with type-specific specifics, and a table of attached documents. The grid's
 * nested repeaters are bound from the outer repeater's ItemDataBound handlers, which read the
 * fields ei, noOfDays and days that Page_Init sets first. Attachment link buttons carry the
 * document id in their control ID, so the Command handler can download that file.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Telerik.Web.UI;

using System.Collections.Generic;
using System.Text;

using LorriLia.Utils;
using LorriLia.DBLayer.TE;
using LorriLia.BusinessLayer.TE.Expense;
using LorriLia.BusinessLayer.Framework.Workflow;
using LorriLia.DBLayer.Security;

using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Desktop;

namespace LorriLia.TE.Expense
{
    public partial class ExpensePreview : LorriLia.General.OCBase
    {
        #region Member Variables
        /// <summary>
        /// Created in Page_Init and used there to load the expense and its type info.
        /// </summary>
        protected ExpenseDB edb = null;

        protected GroupExpenseTypeInfo etmi = null;
        /// <summary>
        /// The loaded expense, read by every binding helper and data-bound handler for its dates,
        /// currency and detail list, so it must be set before any DataBind call.
        /// </summary>
        protected ExpenseInfo ei = null;
        /// <summary>
        /// Parsed from the "eid" query value; Convert.ToInt32 yields 0 when the value is missing
        /// and throws on non-numeric text.
        /// </summary>
        protected int ExpenseId = Constants.NotAvailable;
        /// <summary>
        /// Filled by AttachmentSource with the document id list returned for this expense.
        /// </summary>
        protected string docIdListStr = string.Empty;
        #endregion Member Variables

        /// <summary>
        /// Localized text lookup, indexed by the display string itself.
        /// </summary>
        protected OCResources ocr = null;

        protected void Page_Init(object sender, EventArgs e)
        {
            this.ocr = new OCResources();

            this.edb = new ExpenseDB();

            this.ExpenseId = Convert.ToInt32(Request.QueryString["eid"]);
            this.ei = edb.GetExpenseInfo(ExpenseId, null, true);
            this.etmi = edb.GetExpenseTypesInfoForExpenseId(SessionSettings.GroupId, ei.ExpenseId);

            this.lblUserName.Text = HttpUtility.HtmlEncode(ei.UserName);
            this.lblGroupName.Text = HttpUtility.HtmlEncode(ei.GroupName);
            this.lblFromDate.Text = ei.FromDate.ToString(DateTimeConst.MediumDateFormat);
            // ToDate is treated as an exclusive end throughout (the day loops stop before it), so
            // the end date shown is one day earlier.
            this.lblToDate.Text = ei.ToDate.AddDays(-1).ToString(DateTimeConst.MediumDateFormat);

            //CR 304: Last Action needs to show only the first item from history instead of all items in order of time
            if (this.ei.WorkflowHistory != null && this.ei.WorkflowHistory.Count > 0)
            {
                // Index 0 is shown as-is; the order of the history list comes from GetExpenseInfo
                // and is not re-sorted here.
                WorkflowHistoryInfo whInfo = (WorkflowHistoryInfo)this.ei.WorkflowHistory[0];
                this.lblLastAction.Text = string.Format("{0} ({1} - {2})",
                    HttpUtility.HtmlEncode(whInfo.Action),
                    HttpUtility.HtmlEncode(whInfo.Name),
                    whInfo.ActionTimestamp.ToString(DateTimeConst.MediumDateTimeFormat));
            }

            // Example: with ToDate at FromDate plus 7 days this gives 7 + 1 = 8; ProcessDates then
            // emits noOfDays - 1 = 7 column dates, matching the 7 cells ProcessExpense builds per
            // row.
            this.noOfDays = ei.ToDate.Subtract(ei.FromDate).Days + 1;

            // "n2" gives two decimals with group separators; an empty currency code adds no
            // trailing space or code.
            lblBillableAmount.Text = ei.GetBillableAmount().ToString("n2") + (ei.CurrencyCode == string.Empty ? string.Empty : " " + ei.CurrencyCode);
            lblNonBillableAmount.Text = ei.GetNonBillableAmount().ToString("n2") + (ei.CurrencyCode == string.Empty ? string.Empty : " " + ei.CurrencyCode);
            lblGrandTotal.Text = ei.GetAmountTotal().ToString("n2") + (ei.CurrencyCode == string.Empty ? string.Empty : " " + ei.CurrencyCode);

            // Assumes the master page has a control with ID "Body"; without one, setting its style
            // would throw.
            HtmlGenericControl Body = (HtmlGenericControl)this.Page.Master.FindControl("Body");
            Body.Style.Add("background-image", "url(\"\")");

            // Bound during Init so the ItemDataBound handler wired in InitializeComponent builds
            // the nested date and amount repeaters now.
            rptExpenseDetails.DataSource = this.ProcessDetailsArrayList();
            rptExpenseDetails.DataBind();

            rptBottom.DataSource = this.ProcessDetailsOrderedByDate();
            rptBottom.DataBind();

            // A null or empty result, for a missing or rejected value, switches the page into
            // popup mode below.
            string backUrl = GetBackUrl(Request.QueryString["bu"]);
            hypBack.NavigateUrl = backUrl;
            if (backUrl == null || backUrl == string.Empty)
            {
                // With no usable back link the page acts as a standalone popup: Close and Print
                // become script links and Back is hidden.
                hypClose.NavigateUrl = "javascript:{self.close();}";
                hypClose.Visible = true;
                hypBack.Visible = false;
                hypPrint.Visible = true;
                hypPrint.NavigateUrl = "javascript:{window.print();}";
            }

            litComments.Text = GetComments();

            DataTable resultSet = AttachmentSource();

            // The attachment heading row stays hidden and the repeater stays unbound when the
            // expense has no documents.
            if (resultSet.Rows.Count > 0)
            {
                rptAttachmentHeading.Visible = true;
                rptAttachments.DataSource = resultSet;
                rptAttachments.DataBind();
            }
        }

        /// <summary>
        /// Filters the "bu" value before it becomes a link target. Null or empty passes through
        /// unchanged, and any control character rejects the whole value. An absolute URI is kept
        /// only when its scheme is http or https and its host and port equal the current request's.
        /// Anything else is treated as relative and rejected when it starts like a scheme (a colon
        /// before the first '/', '?' or '#') or begins with "//", "/\" or "\", which browsers may
        /// read as another host. Rejection returns string.Empty.
        /// </summary>
        private string GetBackUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
                return url;

            foreach (char c in url)
                if (char.IsControl(c))
                    return string.Empty;

            Uri uri;
            if (Uri.TryCreate(url, UriKind.Absolute, out uri))
                return ((uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                    && string.Equals(uri.Authority, Request.Url.Authority, StringComparison.OrdinalIgnoreCase)) ? url : string.Empty;

            string path = url.Trim();
            // Example: "javascript:x" has its colon at 10 and no '/', '?' or '#', so end is -1 and
            // it is rejected; "list.aspx?t=a:b" has '?' at 9 before the colon at 13, so it is
            // kept.
            int colon = path.IndexOf(':');
            int end = path.IndexOfAny(new char[] { '/', '?', '#' });
            if ((colon >= 0 && (end < 0 || colon < end)) || path.StartsWith("//") || path.StartsWith("/\\") || path.StartsWith("\\"))
                return string.Empty;

            return url;
        }

        /// <summary>
        /// Looks up the document ids linked to this expense, stores them in docIdListStr, then
        /// loads the matching rows; only the first table of the returned set is used.
        /// </summary>
        private DataTable AttachmentSource()
        {
            DocumentDB ddb = new DocumentDB();
            this.docIdListStr = ddb.GetItemDocs(this.ExpenseId, 7, 1);
            DataSet ds = ddb.GetAttachedDocs(docIdListStr, true, SessionSettings.GetConfigureInfo());
            return ds.Tables[0];
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The access check for this expense and the current user runs on every request,
            // postbacks included.
            SecurityObjectDB so = new SecurityObjectDB();
            so.CheckUrlSecurity(BusinessLayer.BusinessConstants.ObjectType.Expense,
                                SessionSettings.GetConfigureInfo(),
                                this.ExpenseId,
                                SessionSettings.UserId, false);

            ((General.PopupMaster)this.Master).Title = ocr["Expense Preview"];
        }

        /// <summary>
        /// Builds HTML for the comments Literal by walking the list from its last element to its
        /// first, so the final element appears at the top. Comment text and user names are
        /// HTML-encoded, while the italic tags and line breaks are emitted as markup. An empty list
        /// yields an empty string.
        /// </summary>
        protected string GetComments()
        {
            List<ExpenseCommentInfo> comments = new ExpenseDB().GetExpenseInfoComments(this.ei.ExpenseId);
            StringBuilder builder = new StringBuilder();

            for (int i = comments.Count - 1; i >= 0; i--)
            {
                ExpenseCommentInfo expenseCommentInfo = comments[i];
                builder.Append("<i>");
                builder.Append(expenseCommentInfo.CommentDate.ToString(DateTimeConst.MediumDateTimeFormat));
                builder.Append("</i>: ");
                builder.Append(HttpUtility.HtmlEncode(expenseCommentInfo.Comment));
                builder.Append(" (");
                builder.Append(HttpUtility.HtmlEncode(expenseCommentInfo.UserName));
                builder.Append(")");
                builder.Append("<br/>");
            }

            return builder.ToString();
        }

        /// <summary>
        /// Picks one detail per expense line for the grid rows. A detail is kept only when its
        /// SerialNumber differs from the one just before it, so consecutive details sharing a
        /// serial collapse: serials 1,1,2,2,3 give three rows. Repeats that are not adjacent each
        /// start a new row, and because i starts at 0, a leading detail with serial 0 is not added.
        /// </summary>
        private ArrayList ProcessDetailsArrayList()
        {
            ArrayList arr = new ArrayList();
            int i = 0;

            foreach (ExpenseDetailInfo edi in this.ei.ExpenseDetails)
            {
                if (i != edi.SerialNumber)
                    arr.Add(edi);
                i = edi.SerialNumber;
            }

            return arr;
        }
        protected void OnExpenseDetailsItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            ExpenseDetailInfo edi = (ExpenseDetailInfo)e.Item.DataItem;

            // The header row gets the date columns; item rows get one amount cell per day.
            if (e.Item.ItemType == ListItemType.Header)
            {
                Repeater rptInner = (Repeater)e.Item.FindControl("rptInner");
                // The handler is attached before DataBind so that it fires for the inner items
                // being created.
                rptInner.ItemDataBound += new RepeaterItemEventHandler(OnInnerItemDataBound);
                rptInner.DataSource = this.ProcessDates();
                rptInner.DataBind();
            }
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Repeater rptInnerExpense = (Repeater)e.Item.FindControl("rptInnerExpense");
                rptInnerExpense.ItemDataBound += new RepeaterItemEventHandler(OnInnerExpenseItemDataBound);
                rptInnerExpense.DataSource = this.ProcessExpense(edi);
                rptInnerExpense.DataBind();

                Label lblExpenseProject = (Label)e.Item.FindControl("lblExpenseProject");
                // Shows "Account/Project", or the account alone when the project name is empty.
                lblExpenseProject.Text = HttpUtility.HtmlEncode((edi.ProjectName == string.Empty) ? edi.AccountName : (edi.AccountName + "/" + edi.ProjectName));

                Label lblExpenseName = (Label)e.Item.FindControl("lblExpenseName");
                lblExpenseName.Text = HttpUtility.HtmlEncode(edi.ExpenseName);
            }
        }
        /// <summary>
        /// Returns noOfDays - 1 dates starting at FromDate. Each date is offset by the shared days
        /// field, not the loop counter, so the dates are right only if days is 0 when the header
        /// binds; every call advances it and nothing in this class resets it.
        /// </summary>
        private ArrayList ProcessDates()
        {
            ArrayList arr = new ArrayList(this.noOfDays);

            int i;
            for (i = 0; i < (this.noOfDays - 1); i++)
                arr.Add(this.ei.FromDate.AddDays(this.days++));

            return arr;
        }
        protected void OnInnerItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Label lblDate = (Label)e.Item.FindControl("lblDate");
                // Two-line header: short month and day over the abbreviated weekday, with the
                // "<br/>" rendered as markup by the label.
                lblDate.Text = ((DateTime)e.Item.DataItem).ToString("MMM dd") + "<br/>(" + ((DateTime)e.Item.DataItem).ToString("ddd") + ")";
            }
        }
        /// <summary>
        /// Builds one cell per day, from FromDate up to but excluding ToDate, for the expense line
        /// identified by edi.SerialNumber. For each day it takes the first detail with that serial
        /// whose ExpenseDate equals the day, time of day included, and formats its amount with the
        /// currency code; days without one get an empty string. The work is days times details.
        /// </summary>
        private ArrayList ProcessExpense(ExpenseDetailInfo edi)
        {
            ArrayList arr = new ArrayList();

            DateTime start = this.ei.FromDate;
            DateTime end = this.ei.ToDate;

            for (DateTime d = start; d < end; d = d.AddDays(1))
            {
                string expAmount = "";
                foreach (ExpenseDetailInfo targetEdi in this.ei.ExpenseDetails)
                {
                    if (targetEdi.SerialNumber.Equals(edi.SerialNumber))
                        if (d.Equals(targetEdi.ExpenseDate))
                        {
                            expAmount = targetEdi.Amount.ToString("n2") + (ei.CurrencyCode == string.Empty ? string.Empty : " " + ei.CurrencyCode);
                            break;
                        }
                }
                arr.Add(expAmount);
            }

            return arr;
        }
        protected void OnInnerExpenseItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Label lblExpAmount = (Label)e.Item.FindControl("lblExpAmount");
                lblExpAmount.Text = e.Item.DataItem.ToString();
            }
        }
        /// <summary>
        /// Flattens the details into day order: for each day in the range, the matching details are
        /// added in their list order. Details dated outside FromDate to ToDate (exclusive), or with
        /// a time of day unlike FromDate's, are not listed.
        /// </summary>
        private ArrayList ProcessDetailsOrderedByDate()
        {
            ArrayList arr = new ArrayList();

            DateTime start = this.ei.FromDate;
            DateTime end = this.ei.ToDate;

            for (DateTime d = start; d < end; d = d.AddDays(1))
            {
                foreach (ExpenseDetailInfo targetEdi in this.ei.ExpenseDetails)
                {
                    if (targetEdi.ExpenseDate.Equals(d))
                        arr.Add(targetEdi);
                }
            }

            return arr;
        }

        protected void on_rptBottom_dataBound(object sender, RepeaterItemEventArgs e)
        {
            ExpenseDetailInfo edi = (ExpenseDetailInfo)e.Item.DataItem;
            string specifics = string.Empty;

            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Label lblExpenseDate = (Label)e.Item.FindControl("lblExpenseDate");
                lblExpenseDate.Text = edi.ExpenseDate.ToString(DateTimeConst.MediumDateFormat);
                Label lblExpenseProject = (Label)e.Item.FindControl("lblExpenseProject");
                lblExpenseProject.Text = HttpUtility.HtmlEncode((edi.ProjectName == string.Empty) ? edi.AccountName : (edi.AccountName + "/" + edi.ProjectName));
                Label lblExpenseName = (Label)e.Item.FindControl("lblExpenseName");
                lblExpenseName.Text = HttpUtility.HtmlEncode(edi.ExpenseName);

                if (edi != null)
                {
                    // Each type id pairs with a detail subclass; the cast on DataItem throws
                    // InvalidCastException if a detail's type id and its runtime class disagree.
                    switch (edi.ExpenseTypeId)
                    {
                        case 1: //Airfare
                            ExpenseAirfareInfo eai = (ExpenseAirfareInfo)e.Item.DataItem;
                            specifics = ocr["<b>Departure Airport:</b> "] + HttpUtility.HtmlEncode(eai.DepartureAirport) + "<br />";
                            specifics = specifics + ocr["<b>Arrival Airport:</b> "] + HttpUtility.HtmlEncode(eai.ArrivalAirport) + "<br />";
                            // DateTime.MinValue marks an unset date and is shown blank.
                            specifics = specifics + ocr["<b>Departure Date:</b> "] + ((eai.DepartureDate == DateTime.MinValue) ? string.Empty : eai.DepartureDate.ToString(DateTimeConst.MediumDateFormat)) + "<br />";
                            specifics = specifics + ocr["<b>Arrival Date:</b> "] + ((eai.ArrivalDate == DateTime.MinValue) ? string.Empty : eai.ArrivalDate.ToString(DateTimeConst.MediumDateFormat)) + "<br />";
                            specifics = specifics + ocr["<b>Description:</b> "] + HttpUtility.HtmlEncode(eai.Description) + "<br />";
                            break;
                        case 2: //Hotel
                            ExpenseHotelInfo ehi = (ExpenseHotelInfo)e.Item.DataItem;
                            specifics = ocr["<b>Hotel Name:</b> "] + HttpUtility.HtmlEncode(ehi.HotelName) + "<br />";
                            specifics = specifics + ocr["<b>City:</b> "] + HttpUtility.HtmlEncode(ehi.city) + "<br />";
                            specifics = specifics + ocr["<b>From Date:</b> "] + ((ehi.FromDate == DateTime.MinValue) ? string.Empty : ehi.FromDate.ToString(DateTimeConst.MediumDateFormat)) + "<br />";
                            specifics = specifics + ocr["<b>To Date:</b> "] + ((ehi.ToDate == DateTime.MinValue) ? string.Empty : ehi.ToDate.ToString(DateTimeConst.MediumDateFormat)) + "<br />";
                            specifics = specifics + ocr["<b>Description:</b> "] + HttpUtility.HtmlEncode(ehi.Description) + "<br />";
                            break;
                        case 3: //Car
                            ExpenseAutorentalInfo eari = (ExpenseAutorentalInfo)e.Item.DataItem;
                            specifics = ocr["<b>Rental Agency:</b> "] + HttpUtility.HtmlEncode(eari.RentalAgency) + "<br />";
                            specifics = specifics + ocr["<b>City:</b> "] + HttpUtility.HtmlEncode(eari.city) + "<br />";
                            specifics = specifics + ocr["<b>From Date:</b> "] + ((eari.FromDate == DateTime.MinValue) ? string.Empty : eari.FromDate.ToString(DateTimeConst.MediumDateFormat)) + "<br />";
                            specifics = specifics + ocr["<b>To Date:</b> "] + ((eari.ToDate == DateTime.MinValue) ? string.Empty : eari.ToDate.ToString(DateTimeConst.MediumDateFormat)) + "<br />";
                            specifics = specifics + ocr["<b>Description:</b> "] + HttpUtility.HtmlEncode(eari.Description) + "<br />";
                            break;
                        case 4: //Taxi
                            ExpenseTaxiInfo eti = (ExpenseTaxiInfo)e.Item.DataItem;
                            specifics = ocr["<b>Taxi Name:</b> "] + HttpUtility.HtmlEncode(eti.TaxiLineName) + "<br />";
                            specifics = specifics + ocr["<b>City:</b> "] + HttpUtility.HtmlEncode(eti.city) + "<br />";
                            specifics = specifics + ocr["<b>Description:</b> "] + HttpUtility.HtmlEncode(eti.Description) + "<br />";
                            break;
                        case 5: // Telephone
                            ExpenseTelephoneInfo eti1 = (ExpenseTelephoneInfo)e.Item.DataItem;
                            specifics = "<b>City:</b> " + HttpUtility.HtmlEncode(eti1.city) + "<br />";
                            specifics = specifics + ocr["<b>Phone Number:</b> "] + HttpUtility.HtmlEncode(eti1.PhoneNumber) + "<br />";
                            specifics = specifics + "<b>Description:</b> " + HttpUtility.HtmlEncode(eti1.Description) + "<br />";
                            break;
                        // Type ids without a case show only the base description.
                        default:
                            specifics = specifics + ocr["<b>Description:</b> "] + HttpUtility.HtmlEncode(edi.Description) + "<br />";
                            break;
                    }

                    Label lblExpenseDetails = (Label)e.Item.FindControl("lblExpenseDetails");
                    lblExpenseDetails.Text = specifics;
                }

                Label lblIsBillable = (Label)e.Item.FindControl("lblIsBillable");
                // Only the exact string "Y" counts as billable.
                lblIsBillable.Text = (edi.IsBillable == "Y") ? "Yes" : "No";
            }
        }
        protected void hypfile_Command(object sender, CommandEventArgs e)
        {
            // The button's ID was set to the document id in rptAttachments_ItemDataBound, and it
            // is parsed back here to load that document.
            LinkButton LB = (LinkButton)sender;
            DocumentDB ddoc = new DocumentDB();
            DocumentInfo docInfo = ddoc.GetDocumentInfo(Convert.ToInt32(LB.ID));

            ReturnStatus status = UpDownLoad.DownloadFile(docInfo.DocumentName, docInfo.DocumentPath);
            // On failure the encoded file name goes into the error label and the method returns;
            // on success any earlier message is hidden.
            if (status == ReturnStatus.Failure)
            {
                lblDocumentErrorMsg.Text = ocr["Error - Download File failed: "] + HttpUtility.HtmlEncode(docInfo.DocumentName) + "<br/>";
                lblDocumentErrorMsg.Visible = true;
                return;
            }
            else
                lblDocumentErrorMsg.Visible = false;
        }
        protected void rptAttachments_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {

            // Cast before the item-type check; for header and footer rows DataItem is null and dr
            // is not used.
            DataRowView dr = (DataRowView)e.Item.DataItem;

            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                DataRow drr = dr.Row;

                LinkButton hypFileVal = (LinkButton)e.Item.FindControl("hypFileVal");
                hypFileVal.Text = HttpUtility.HtmlEncode(drr["documentName"].ToString());
                // Replacing the control ID with the document id is what lets hypfile_Command tell
                // which file was clicked.
                hypFileVal.ID = drr["documentId"].ToString();
                hypFileVal.Command += new CommandEventHandler(hypfile_Command);

                Label lblCreatedByVal = (Label)e.Item.FindControl("lblCreatedByVal");
                lblCreatedByVal.Text = HttpUtility.HtmlEncode(drr["createdByUser"].ToString());

                Label lblModifiedVal = (Label)e.Item.FindControl("lblModifiedVal");
                // Shown with the default ToString format of the value, not the page's date format
                // constants.
                lblModifiedVal.Text = drr["lastModifiedTimestamp"].ToString();

            }
        }


        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent must run before base.OnInit, because base.OnInit raises the Init
        /// event and Page_Init is only subscribed inside InitializeComponent.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
            this.rptExpenseDetails.ItemDataBound += new RepeaterItemEventHandler(OnExpenseDetailsItemDataBound);
            this.rptBottom.ItemDataBound += new RepeaterItemEventHandler(on_rptBottom_dataBound);
            this.rptAttachments.ItemDataBound += new RepeaterItemEventHandler(rptAttachments_ItemDataBound);
        }
        #endregion

        /// <summary>
        /// Inclusive day count of the expense range, set in Page_Init and read by ProcessDates.
        /// </summary>
        private int noOfDays = 0;
        /// <summary>
        /// Running day offset consumed by ProcessDates.
        /// </summary>
        private int days = 0;
    }
}
