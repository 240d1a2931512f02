/*
 * Shows the expense lines of one expense for reimbursement and records what was paid. Init reads
 * the user, date range and name from the query string. Load fetches the expense details, copies
 * them into a string-valued DataSet bound to the repeater, and fetches any existing payment
 * record. The protected helpers getTotalAmount, getAmount, getNotes, getGrndTotal and getNewBal
 * read that DataSet and mPayInfo to produce formatted figures. On Save, insertData reads the
 * per-row and payment form fields and updates the detail rows. It then inserts a payment record
 * when none was loaded or updates the loaded one, and redirects back to payments.aspx.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.TE.Expense;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.TE;
using LorriLia.General;
using LorriLia.UserControl.Framework;
using LorriLia.Utils;

namespace LorriLia.TE.Expense
{
    /// <summary>
    /// Summary description for editPayments.
    /// </summary>
    public class editPayments : OCPage
    {
    	protected OCResources ocr;
        protected Menus menuup;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected Label lblTitle;
        protected Repeater rptPayment;
        protected OcButton btnSave;
        protected LinkButton btnCancel;
        
        protected String helpurl = String.Empty;
        /// <summary>
        /// Set to the number of repeater items after binding. It stays -1 until loadData runs.
        /// </summary>
        protected int rowNumber = -1;
        protected System.Data.DataSet mExpDtlsDS = null;
        protected System.Data.DataSet mExpPaymtDS = null;
        /// <summary>
        /// Running totals shared by getGrndTotal and getNewBal. getGrndTotal adds to mTotalAmt and
        /// getNewBal resets both to zero, so the two must be called in that order, once each.
        /// </summary>
        protected float mTotalAmt = 0;
        protected float mGrandTot = 0;
        
        private String strUserId;
        private String strFrmDate;
        private String strToDate;

        /// <summary>
        /// The existing payment record for the expense, or null. Whether it is present decides if
        /// Save inserts or updates.
        /// </summary>
        private ReimbursementPaymentInfo mPayInfo = null;
        private List<ExpenseDetailInfo> expDetList = null;
        #region Initialization

        protected void Page_Init(Object sender, EventArgs e)
        {
            ocr = new OCResources();
            
            strUserId = Request.QueryString["uid"];
            strFrmDate = Request.QueryString["frmDate"];
            strToDate = Request.QueryString["toDate"];

            // The whole title, including the user name taken from the query string, is
            // HTML-encoded before display.
            lblTitle.Text = HttpUtility.HtmlEncode("Expenses for " + Request.QueryString["uname"]  + " " + strFrmDate + " - " + strToDate);
        }

        protected void Page_Load(Object sender, EventArgs e)
        {
            menuup.Select((int)MenuItem.Reimbursements);
            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("expenses.using_expense.html#expenses.using_expense.reimbursements");
            SetFramework(false,(int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Expense,
                menuup.GetMenuItem((int)MenuItem.Reimbursements).Text,helpurl,"calculatesum()");
            // Runs on every request, postbacks included, so mExpDtlsDS and mPayInfo are loaded
            // before the Save or Cancel command handler uses them.
            loadData();
        }
        #endregion

        /// <summary>
        /// Appends the item index to a prefix. For example, ("reimb", 2) gives "reimb2", the same
        /// pattern insertData reads from Request.Form.
        /// </summary>
        protected string getCellName(string cell, int itemIndex)
        {
            string cellName = cell + itemIndex.ToString();
            return cellName;
        }
        private void loadData()
        {
            var db = new PaymentsDB();
            // A missing expid converts to 0. A non-numeric expid makes Convert.ToInt32 throw.
            expDetList = db.GetExpensesById(Convert.ToInt32(Request.QueryString["expid"]));

            createDS();
            this.rptPayment.DataSource = mExpDtlsDS;
            this.rptPayment.DataBind();
            rptPayment.Visible = true;
            rowNumber = rptPayment.Items.Count;

            mPayInfo = db.GetExpensePayments(Convert.ToInt32(Request.QueryString["expid"]));
        }

        #region Binding Data with Textboxes
        private void createDS()
        {
            // Every column is added without a type, so all values are stored as strings. Amounts
            // are pre-formatted with two decimals by formatCurrency.
            mExpDtlsDS = new System.Data.DataSet();
            mExpDtlsDS.Tables.Add();
            mExpDtlsDS.Tables[0].Columns.Add("expenseId");
            mExpDtlsDS.Tables[0].Columns.Add("expenseDetailId");
            mExpDtlsDS.Tables[0].Columns.Add("expenseTypeId");
            mExpDtlsDS.Tables[0].Columns.Add("Date");
            mExpDtlsDS.Tables[0].Columns.Add("ExpenseType");
            mExpDtlsDS.Tables[0].Columns.Add("PaymentMode");
            mExpDtlsDS.Tables[0].Columns.Add("Amount");
            mExpDtlsDS.Tables[0].Columns.Add("Reimbursed");
            mExpDtlsDS.Tables[0].Columns.Add("Details");
            mExpDtlsDS.Tables[0].Columns.Add("Note");

            foreach(ExpenseDetailInfo edi in expDetList)
            {
                System.Data.DataRow dataRow;
                dataRow = mExpDtlsDS.Tables[0].NewRow();
                dataRow["expenseId"] = edi.ExpenseId;
                dataRow["expenseDetailId"] = edi.ExpenseDetailId;
                dataRow["expenseTypeId"] = edi.ExpenseTypeId;
                dataRow["Date"] = edi.ExpenseDate.ToString("dd MMM, yyyy");
                dataRow["ExpenseType"] = edi.ExpenseName;                
                dataRow["PaymentMode"] = edi.PaymentMethodId;
                dataRow["Amount"] = formatCurrency(edi.Amount.ToString());
                dataRow["Reimbursed"] = formatCurrency(edi.Reimbursed.ToString());
                dataRow["Details"] = edi.Description;
                dataRow["Note"] = edi.ReimbursedNote;
                mExpDtlsDS.Tables[0].Rows.Add(dataRow);
            }
        }
        #endregion  Binding Data with Textboxes

        /// <summary>
        /// Gets the name of the Payment Mode 
        /// </summary>
        /// <param name="paymentMode">The type from the DB</param>
        /// <returns>The personalised payment mode name (credit card etc)</returns>
        protected string GetPaymentName(object paymentMode)
        {
            // The stored number is cast to ExpensePaymentType and mapped to its display name.
            return BusinessConstants.ExpensePaymentName((LorriLia.BusinessLayer.BusinessConstants.ExpensePaymentType)Convert.ToInt32(paymentMode));
        }

        /// <summary>
        /// Sums the named column by parsing each stored string back to a float. For example, rows
        /// "10.50" and "4.00" in Amount give 14.5, which is returned as "14.50".
        /// </summary>
        protected string getTotalAmount(string str)
        {
            float total = 0;
            
            foreach (System.Data.DataRow dr in mExpDtlsDS.Tables[0].Rows)
            {
                total += Convert.ToSingle(dr[str]);
            }
           
            string returnStr = total.ToString();

            returnStr = formatCurrency(returnStr);
            return returnStr;

            
        }

        /// <summary>
        /// Picks one field of the payment record by key. An unknown key, or no record at all,
        /// yields "0.00".
        /// </summary>
        protected string getAmount(string str) 
        {
            float total = 0;

            if (mPayInfo != null)/** if not null**/
            {
                switch (str)
                {
                    case "payment":
                        total = total + mPayInfo.Payment;
                        break;
                    case "adjustment":
                        total = total + mPayInfo.Adjustment;
                        break;
                    case "cashAdvance":
                        total = total + mPayInfo.CashAdvance;
                        break;
                }
            }
            string returnStr = total.ToString();

            returnStr = formatCurrency(returnStr);
            return returnStr;
        }

        /// <summary>
        /// Returns the adjustment or payment note by key. It returns an empty string when the key
        /// is unknown or no record exists.
        /// </summary>
        protected string getNotes(string str)
        {
            var textNote = string.Empty;

            if (mPayInfo != null)
            {
                switch (str)
                {
                    case "adjustmentNote":
                        textNote = mPayInfo.AdjustmentNote;
                        break;
                    case "paymentNote":
                        textNote = mPayInfo.PaymentNote;
                        break;
                }
            }
            return textNote;
        }

        /// <summary>
        /// Adds every Reimbursed value onto mTotalAmt, then subtracts the cash advance when a
        /// record exists. For example, reimbursed 100 with advance 30 gives mTotalAmt 100 and
        /// mGrandTot 70, shown as "70.00".
        /// </summary>
        protected string getGrndTotal()
        {

            foreach (System.Data.DataRow dr in mExpDtlsDS.Tables[0].Rows)
            {
                mTotalAmt += Convert.ToSingle(dr["Reimbursed"]);
            }
            
            if( mPayInfo != null)
                mGrandTot = mTotalAmt - mPayInfo.CashAdvance;
            else
                mGrandTot = mTotalAmt;

            string returnStr = mGrandTot.ToString();

            returnStr = formatCurrency(returnStr);
            return returnStr;
        }

        /// <summary>
        /// Relies on getGrndTotal having just run and returns mTotalAmt minus mGrandTot. With the
        /// numbers above that is 100 − 70, returned as "30.00", which equals the cash advance;
        /// without a record it is "0.00". It then clears both totals for the next use.
        /// </summary>
        protected string getNewBal()
        {
            mTotalAmt -=  mGrandTot;
            
            string returnStr = mTotalAmt.ToString();

            returnStr = formatCurrency(returnStr);

            mTotalAmt = 0;
            mGrandTot = 0;
            return returnStr;
        }

        protected void btnCommand(object o, CommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "Save":
                    insertData();
                    break;

                case "Cancel":
                    GoBackToPreviousScreen();
                    break;
            }
        }

        private void GoBackToPreviousScreen()
        {
            var redir = "te/expense/payments.aspx?uid=" + strUserId
                        + "&frmDate=" + strFrmDate 
                        + "&toDate=" + strToDate;
            
            // Response.Redirect ends the current response, so nothing after this call runs in the
            // request.
            Response.Redirect(ocr.AppPath(redir));
        }

        #region Insert Data
        private void insertData()
        {
            PaymentsDB pmtDB = new PaymentsDB();
            // Works on a copy, so the bound DataSet keeps the values it was displayed with.
            var expDS = mExpDtlsDS.Copy();
            var details = new List<ExpenseDetailInfo>();
            
            // Row i of the DataSet pairs with the form fields reimb{i} and note{i}. The row order
            // from GetExpensesById must therefore stay the same between display and save.
            for (var i = 0; i < expDS.Tables[0].Rows.Count; i++)
            {
                expDS.Tables[0].Rows[i]["Reimbursed"] = Request.Form["reimb" + i.ToString()];
                expDS.Tables[0].Rows[i]["Note"] = Request.Form["note" + i.ToString()];

                var expDetailInfo = new ExpenseDetailInfo
                    {
                        ExpenseId = Convert.ToInt32(expDS.Tables[0].Rows[i]["expenseId"]),
                        ExpenseDetailId = Convert.ToInt32(expDS.Tables[0].Rows[i]["expenseDetailId"]),
                        Reimbursed = OCConvert.ReplaceDBNull(Request.Form["reimb" + i.ToString()], 0.0),
                        ReimbursedNote = Convert.ToString(Request.Form["note" + i.ToString()])
                    };
                details.Add(expDetailInfo);
            }
            // All detail rows are written in one call before the payment record is touched.
            pmtDB.UdpExpenseDetails(details);

            // mPayInfo was loaded by loadData on this same request, so a record saved earlier is
            // updated rather than inserted again.
            if (mPayInfo == null)
            {
				// The constructor order is expense id, cash advance, adjustment, adjustment note,
				// payment and payment note. Each empty numeric field becomes 0.
				mPayInfo = new ReimbursementPaymentInfo(string.IsNullOrEmpty(Request.QueryString["expid"]) 
                                  ? 0 : Convert.ToInt32(Request.QueryString["expid"]),
                                  string.IsNullOrEmpty(Request.Form["cshAdvs"])
                                  ? 0 : Convert.ToSingle(Request.Form["cshAdvs"]),
				string.IsNullOrEmpty(Request.Form["cshAdjst"]) 
				? 0 : Convert.ToSingle(Request.Form["cshAdjst"]),
				Request.Form["txtAdjNotes"],
				string.IsNullOrEmpty(Request.Form["cshPaid"]) 
				? 0 : Convert.ToSingle(Request.Form["cshPaid"]),
				Request.Form["txtPaidNotes"]);

                mPayInfo.AdjustmentDate = DateTime.Now;
                mPayInfo.PaymentDate = DateTime.Now;
                pmtDB.InsExpensePayment(mPayInfo);
            }
            else
            {
				// Overwrites each field of the loaded record from the form, using the same
				// empty-to-0 rule, and stamps both dates with the current time.
				mPayInfo.ExpenseId = string.IsNullOrEmpty(Request.QueryString["expid"]) 
                                  ? 0 : Convert.ToInt32(Request.QueryString["expid"]);
			    mPayInfo.CashAdvance = 
				string.IsNullOrEmpty(Request.Form["cshAdvs"]) 
				? 0 : Convert.ToSingle(Request.Form["cshAdvs"]);
			
			    mPayInfo.Adjustment = 
				string.IsNullOrEmpty(Request.Form["cshAdjst"]) 
				? 0 : Convert.ToSingle(Request.Form["cshAdjst"]);
			
			    mPayInfo.AdjustmentNote = Request.Form["txtAdjNotes"];
                mPayInfo.AdjustmentDate = DateTime.Now;

			    mPayInfo.Payment =
				string.IsNullOrEmpty(Request.Form["cshPaid"]) 
				? 0 : Convert.ToSingle(Request.Form["cshPaid"]);
			
                   
			    mPayInfo.PaymentNote = Request.Form["txtPaidNotes"];
                    mPayInfo.PaymentDate = DateTime.Now;
                    pmtDB.UpdExpensePayment(mPayInfo);
            }
            GoBackToPreviousScreen();
        }
        #endregion
        /// <summary>
        /// Pads a number's string to at least two decimals. For example, "12" becomes "12.00",
        /// "12.5" becomes "12.50", and "12.345" is left as it is.
        /// </summary>
        private string formatCurrency(string temp)
        {
            if (temp.Contains("."))
            {
                var parts = temp.Split('.');
                if (parts[1].Length == 1)
                {
                    temp += "0";
                }
            }
            else
            {
                temp += ".00";
            }
            return temp;
        }
        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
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
            this.Init += Page_Init;
            this.Load += Page_Load;
        }
        #endregion
    }

}
