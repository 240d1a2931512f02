/*
 * Shows an expense's payments in a repeater and supplies the helper methods its markup calls for
 * per-mode amounts, notes and totals. Page_Load stops the response when the cash advance module is
 * off, and on first load binds the rows that payment.getAll returns for the current record id. The
 * total helpers read those rows again on each call, and the per-mode helpers look up rows in
 * paymentDt by PaymentMode. Amounts come back as two-decimal strings passed through ocr.__.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using LorriLia;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.TE.Basics;

namespace LorriLia.TE.Expense
{
    public partial class editPayments : OCPage
    {
        public int rowNumber = 0;
        public void Page_Load(object sender, EventArgs e)
        {
            if (!OCManagement.IsEnabled("cashAdvance"))
            {
                Response.Write("<b>" + ocr.__("Cash Advance module is currently disabled; please contact your system administrator.") + "</b>");
                this.rptPayment.Visible = false;
                // Response.End ends the request here, so nothing below runs when the module is
                // disabled.
                Response.End();
            }

            this.lblTitle.Text = ocr.Section("Edit Payments");
            if (!Page.IsPostBack)
            {

                // Title to this page has to be filled in
                GetLabelControl("lblTitle").Text = ocr.__("Expense Reimbursement");

                DataTable dt = payment.getAll(tib.GetRecord("id"));
                // An empty table leaves the repeater unbound, so it renders no items.
                if (dt.Rows.Count > 0)
                {
                    this.rptPayment.DataSource = dt;
                    this.rptPayment.DataBind();
                }

            }
        }

        public String GetPaymentName(object code)
        {
            return GetPaymentModeFullName(Convert.ToString(code));
        }

        /// <summary>
        /// Builds per-row control names, e.g. ("amt", 3) gives "amt3".
        /// </summary>
        public string getCellName(string cellName, int index)
        {
            return cellName + index.ToString();
        }

        public decimal getTotalAmount(string type)
        {
            decimal total = 0;
            DataTable dt = payment.getAll(tib.GetRecord("id"));
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (type == "Amount")
                    total += (decimal)dt.Rows[i]["Amount"];
                else
                {
                    decimal reimbursed = (decimal)dt.Rows[i]["Reimbursed"];
                    // A zero Reimbursed falls back to Amount: Amount 50 with Reimbursed 0 adds 50,
                    // while Reimbursed 40 adds 40.
                    total += reimbursed == 0 ? (decimal)dt.Rows[i]["Amount"] : reimbursed;
                }
            }
            return total;
        }

        public string getAmount(string mode)
        {
            string amount = "0.00";

            // Only the first matching row is used, and with no match the "0.00" default is
            // returned.
            DataRow[] pRow = paymentDt.Select("PaymentMode='" + mode + "'");
            if (pRow != null && pRow.Length > 0)
            {
                amount = String.Format("{0:f2}", pRow[0]["PaymentAmount"]);
            }

            return ocr.__(amount);
        }

        public string getNotes(string mode)
        {
            string notes = "";

            DataRow[] pRow = paymentDt.Select("PaymentMode='" + mode + "'");
            if (pRow != null && pRow.Length > 0)
            {
                notes = pRow[0]["PaymentNotes"].ToString();
            }

            return ocr.__(notes);
        }

        public string getGrndTotal()
        {
            decimal total = getTotalAmount("Reimbursed");

            DataRow[] cRow = paymentDt.Select("PaymentMode='cashAdvance'");
            if (cRow != null && cRow.Length > 0)
            {
                // The cash advance payment is added on top of the reimbursed total, e.g. 120 + 30
                // gives "150.00".
                total += (decimal)cRow[0]["PaymentAmount"];
            }

            return ocr.__(String.Format("{0:f2}", total));
        }

        public string getNewBal()
        {
            // decimal.Parse throws if getCashAdvAmt returns text that is not a number.
            decimal bal = decimal.Parse(cash.getCashAdvAmt());

            DataRow[] cRow = paymentDt.Select("PaymentMode='cashAdvance'");
            if (cRow != null && cRow.Length > 0)
            {
                // With a balance of 200 and a cash advance payment of 30, bal becomes 170 before
                // the other modes are taken off.
                bal -= (decimal)cRow[0]["PaymentAmount"];
            }

            // Every non-cash-advance payment is subtracted from the balance.
            DataRow[] pRow = paymentDt.Select("PaymentMode<>'cashAdvance'");
            foreach (DataRow r in pRow)
                bal -= (decimal)r["PaymentAmount"];

            return ocr.__(String.Format("{0:f2}", bal));
        }
    }
}
