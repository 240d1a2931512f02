/*
 * Popup page that shows the transaction history of one invoice. Page_Load takes the invoice id and
 * number from the query string, binds the history rows to the grid and disables the popup's Back,
 * Print, Close and Logout menu items. The protected helpers format row values: totals after
 * discount in the currency's culture, dates in the user's time zone, and status labels.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;

using LorriLia.Utils;
using LorriLia.DBLayer.Invoice;
using LorriLia.General;
using System.Globalization;

namespace LorriLia.Invoice
{
	/// <summary>
	/// Summary description for InvoiceHistory.
	/// </summary>
	public partial class InvoiceHistory : OCBase
	{
		protected System.Web.UI.HtmlControls.HtmlGenericControl litheading;
		protected LorriLia.Component.Web.UI.OCGrid grdinvoicehistory;
		protected LorriLia.Utils.OCResources ocr;
		private PopupMaster master;
		private LorriLia.DBLayer.Invoice.InvoiceDB id;

        protected void Page_Load(object sender, System.EventArgs e)
		{			
			master = (PopupMaster) Master;
			ocr= new OCResources();
			((PopupMaster) Master).Title = ocr["Invoice History"];

			int invId = Convert.ToInt32(Request.QueryString["invId"]);
			string InvNum = Convert.ToString(Request.QueryString["invNum"]);

			// The invoice number comes from the query string, so it is HTML-encoded before it goes
			// into the heading.
			this.litheading.InnerHtml = "Invoice Number: " + HttpUtility.HtmlEncode(InvNum);

			this.id = new InvoiceDB();
			System.Data.DataTable dt = this.id.GetInvoiceTransactionHistory(invId);
			
			this.grdinvoicehistory.DataSource = dt;
			this.grdinvoicehistory.DataBind();

			master.DisableMenuUp((int) MenuUp.Back);
			master.DisableMenuUp((int) MenuUp.Print);
			master.DisableMenuUp ((int) MenuUp.Close);
			master.DisableMenuUp ((int) MenuUp.Logout);
						
		}
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		protected string GetTotal(object dbtot, object dbCur, object discount)
		{
			if (Convert.IsDBNull(dbtot) || Convert.IsDBNull(dbCur))
			{
				return string.Empty;
			}
			else
			{
				double temptot = Convert.ToDouble(dbtot);
				double total;
				// Treats the discount as a percentage of the total, e.g. a total of 200 with
				// discount 10 gives 200 - 20 = 180.
				total = temptot -((temptot*Convert.ToDouble(discount))/100);
				return GetCurrencyFormat(dbCur.ToString(), total);
			}
		}

		private string GetCurrencyFormat(string currency, double val)
		{
			// The "c" format uses the culture that InvoiceDB maps the currency to, so the symbol
			// and separators follow that currency.
			return val.ToString("c", this.id.GetCultureFromCurrency(currency));
		}

		/*
		* Returns contents of date passed after converting it to
		* user's timezone.
		* 
		* @param object dbDate s Date that is to printed on the screen.
		* 
		* @result string User readable date string.
		*/
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		protected string GetDate(object dbDate)
		{
			string strDate;
			try 
			{
				DateTime dt = Convert.ToDateTime(dbDate);
				// A value that cannot be read as a date throws here or above and yields an empty
				// string.
				dt = OCDateTime.ConvertToUserTz(dt, null);
                strDate = dt.ToString(DateTimeConst.MediumDateFormat,CultureInfo.CurrentCulture);
			}
			catch
			{
				strDate = string.Empty;
			}
			return strDate;
		}

		protected bool getVisibility(object o)
		{
			// Returns false only when the value's text is empty, e.g. for DBNull, which gives an
			// empty string.
			if(o.ToString() == string.Empty)
			{
				return false;
			}
			else
			{
				return true;
			}
		}
		protected string GetStatus(object status)
		{
			// Maps each way between the stored codes and the display labels. Any other status is
			// returned as its text.
			switch(status.ToString())
			{
				case "Success":
					return "Paid in Full";					
				case "Partial":
					return "Partially Paid";
			case "Paid in Full":
					return "Success";	
				case "Partially Paid":
					return "Partial";
				default:
					return status.ToString();
			}
		}

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // The Load handler is attached before base.OnInit runs.
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
        }
        #endregion
    }
}
