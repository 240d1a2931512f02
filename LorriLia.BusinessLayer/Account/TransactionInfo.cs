/*
 * Carries the details of one purchase, from buyer contact data and card fields to amounts, and
 * renders them as a log line or an HTML receipt. The constructor seeds an order id from the
 * account id and the current time and leaves both addresses null, so BillingAddress has to be set
 * before PrettyPrintInfo runs. CheckCreditCardValidity and the CardNumber1 to CardNumber4 views
 * all read the same raw _cardNumber text, and only the validity check strips non-digits from it.
 */
using LorriLia.Utils;
using System;
using System.Globalization;
using System.Text;
using System.Web;

namespace LorriLia.BusinessLayer.Account
{
	/// <summary>
	/// transaction info 
	/// </summary>
	[Serializable]
	public class TransactionInfo
	{
		private string _merchant;
		private string _orderId;
		private DateTime _purchaseDate;
		private string _emailAddress;
		private string _returnUrl;
		private string _productDesc;
		private string _nameOnCard;
		private string _cardName;
		private string _cardNumber;
		private DateTime _expirationDate;
		private AddressInfo _billingAddress;
		private AddressInfo _shippingAddress;
		private string _phoneNumber;
		private double _amount;
		private double _shippingAmount;
		private PurchaseMethod _purchaseMethod;
		private string _purchaseOrderNumber;

		private string _companyName = string.Empty;
		private string _personName = string.Empty;
		private string _notes = string.Empty;

		public TransactionInfo(int AccountId)
		{
			_merchant = string.Empty;
			// The account id becomes part of the custom date format string. The result is the id,
			// a hyphen, then year, month, day, 12-hour hour and minute, using the invariant
			// culture. The digits and minus sign of an int pass through the format unchanged.
			_orderId = DateTime.Now.ToString(AccountId.ToString() + "-yyyyMMddhhmm", DateTimeFormatInfo.InvariantInfo);
		
			_purchaseDate = DateTime.MinValue;
			_emailAddress = string.Empty;
			_returnUrl = string.Empty;
			_productDesc = string.Empty;
			_nameOnCard = string.Empty;
			_cardName = string.Empty;
			_cardNumber = string.Empty;
			_expirationDate = DateTime.MinValue;
			// Both addresses start null. dump prints a null address as empty text, while
			// PrettyPrintInfo calls ToString on the billing address.
			_billingAddress = null;
			_shippingAddress = null;
			_phoneNumber = string.Empty;
			_amount = 0.0;
			_shippingAmount = 0.0;
			_purchaseMethod = PurchaseMethod.CreditCard;
			_purchaseOrderNumber = string.Empty;

			_companyName = string.Empty;
			_personName = string.Empty;
			_notes = string.Empty;
		}

		public string Merchant
		{
			get { return _merchant; }
			set { _merchant = value; }
		}

		public string CompanyName
		{
			get { return _companyName; }
			set { _companyName = value; }
		}

		public string PersonName
		{
			get { return _personName; }
			set { _personName = value; }
		}

		public string Notes
		{
			get { return _notes; }
			set { _notes = value; }
		}

		public string OrderId
		{
			get { return _orderId; }
			set { _orderId = value; }
		}

		public DateTime PurchaseDate
		{
			get { return _purchaseDate; }
			set { _purchaseDate = value; }
		}

		public string EmailAddress
		{
			get { return _emailAddress; }
			set { _emailAddress = value; }
		}

		public string ReturnUrl
		{
			get { return _returnUrl; }
			set { _returnUrl = value; }
		}

		public string ProductDesc
		{
			get { return _productDesc; }
			set { _productDesc = value; }
		}

		public string NameOnCard
		{
			get { return _nameOnCard; }
			set { _nameOnCard = value; }
		}

		public string CardName
		{
			get { return _cardName; }
			set { _cardName = value; }
		}

		public string CardNumber
		{
			get { return _cardNumber; }
			set { _cardNumber = value; }
		}

		/// <summary>
		/// CardNumber1 to CardNumber4 split the raw number for display into four-character groups
		/// at offsets 0, 4, 8 and 12.
		/// </summary>
		public string CardNumber1
		{
			get
			{
				return _cardNumber.Length > 0 ? _cardNumber.Substring(0, 4) : string.Empty;
			}
		}

		public string CardNumber2
		{
			get
			{
				return _cardNumber.Length > 4 ? _cardNumber.Substring(4, 4) : "";
			}
		}

		public string CardNumber3
		{
			get
			{
				return _cardNumber.Length > 8 ? _cardNumber.Substring(8, 4) : "";
			}
		}

		public string CardNumber4
		{
			get
			{
				// The last group is cut to whatever remains, so a 15-character number gives its
				// final 3 characters here.
				return _cardNumber.Length > 12 ? _cardNumber.Substring(12, Math.Min(4, _cardNumber.Length - 12)) : "";
			}
		}

		public DateTime ExpirationDate
		{
			get { return _expirationDate; }
			set { _expirationDate = value; }
		}

		/// <summary>
		/// ExpirationDay, ExpirationMonth and ExpirationYear read from _expirationDate, which
		/// defaults to DateTime.MinValue and so gives year 1, month 1, day 1 until it is set.
		/// </summary>
		public int ExpirationDay
		{
			get { return _expirationDate.Day; }
		}

		public int ExpirationMonth
		{
			get { return _expirationDate.Month; }
		}

		public int ExpirationYear
		{
			get { return _expirationDate.Year; }
		}

		public AddressInfo BillingAddress
		{
			get { return _billingAddress; }
			set { _billingAddress = value; }
		}

		public AddressInfo ShippingAddress
		{
			get { return _shippingAddress; }
			set { _shippingAddress = value; }
		}

		public string PhoneNumber
		{
			get { return _phoneNumber; }
			set { _phoneNumber = value; }
		}

		public double Amount
		{
			get { return _amount; }
			set { _amount = value; }
		}

		public double ShippingAmount
		{
			get { return _shippingAmount; }
			set { _shippingAmount = value; }
		}

		public PurchaseMethod PurchaseMethod
		{
			get { return _purchaseMethod; }
			set { _purchaseMethod = value; }
		}

		public string PurchaseOrderNumber
		{
			get { return _purchaseOrderNumber; }
			set { _purchaseOrderNumber = value; }
		}

		///<summary>
		///LUHN Formula validation
		///</summary>
		public bool CheckCreditCardValidity()
		{
			int i;
			StringBuilder sb = new StringBuilder();

			//filter number
			for (i = 0; i < _cardNumber.Length; i++)
			{
				// Keeps only the characters 0 to 9, so spaces and dashes in the stored number are
				// ignored.
				if ("0123456789".IndexOf(_cardNumber.Substring(i, 1)) >= 0)
					sb.Append(_cardNumber.Substring(i, 1));
			}

			// After filtering, only 13 to 16 digits are accepted; any other count is rejected
			// before the checksum.
			if (sb.Length < 13 || sb.Length > 16)
			{
				return false;
			}

			//prepend zero
			for (i = sb.Length + 1; i <= 16; i++)
				sb.Insert(0, "0");

			//LUHN algo.
			int digitweight;
			int currentdigit;
			int product;
			int checksum = 0;
			// The loop above added 16 minus the length in zeros, for example 3 for a 13-digit
			// number. Leading zeros add nothing to the sum, so every accepted number is checked as
			// 16 digits.
			string card = sb.ToString();

			for (i = 1; i <= 16; i++)
			{
				// Weight 2 falls on odd positions counted from the left. For 16 digits that is
				// every second digit going leftwards from the one before the last, the usual Luhn
				// doubling.
				digitweight = 1 + (i % 2);
				currentdigit = int.Parse(card.Substring(i - 1, 1));
				product = currentdigit * digitweight;
				// Subtracting 9 from a doubled digit above 9 equals adding its two digits; for
				// example, 7 doubled is 14, which gives 5.
				if (product > 9)
					product -= 9;
				checksum += product;
			}
			// Example: 4111111111111111 gives 8 from the 4, 2 for each of the seven other doubled
			// 1s and 1 for each of the eight undoubled 1s, 30 in all, so it passes.
			return checksum % 10 == 0;
		}

		/// <summary>
		/// Builds a one-line bracketed dump of every field for logs. isHide masks only the card
		/// number; every other field, including names and addresses, is written as stored.
		/// </summary>
		public string dump(bool isHide)
		{
			StringBuilder sb = new StringBuilder();

			sb.Append("(");
			sb.Append("(merchant=" + _merchant + ")");
			sb.Append("(orderId=" + _orderId + ")");
			sb.Append("(purchaseDate=" + _purchaseDate + ")");
			sb.Append("(emailAddress=" + _emailAddress + ")");
			sb.Append("(returnUrl=" + _returnUrl + ")");
			sb.Append("(productDesc=" + _productDesc + ")");
			sb.Append("(nameOnCard=" + _nameOnCard + ")");
			sb.Append("(cardName=" + _cardName + ")");

			sb.Append("(cardNumber=");
			sb.Append(isHide ? "****" : _cardNumber);
			sb.Append(")");

			sb.Append("(expirationDate=" + _expirationDate + ")");
			sb.Append("(billingAddress=" + _billingAddress + ")");
			sb.Append("(shippingAddress=" + _shippingAddress + ")");
			sb.Append("(phoneNumber=" + _phoneNumber + ")");
			sb.Append("(amount=" + _amount + ")");
			sb.Append("(shippingAmount=" + _shippingAmount + ")");
			sb.Append("(purchaseMethod=" + _purchaseMethod + ")");
			sb.Append("(purchaseOrderNumber=" + _purchaseOrderNumber + ")");

			sb.Append("(companyName=" + _companyName + ")");
			sb.Append("(personName=" + _personName + ")");
			sb.Append("(notes=" + _notes + ")");

			sb.Append(")");

			return sb.ToString();
		}

		private string PurchaseMethodCustomerGreeting(PurchaseMethod purMethod)
		{
			var resource = new OCResources();
			switch (purMethod)
			{
				// All three card methods share the approved-transaction greeting, and any method
				// not listed gets the generic one.
				case PurchaseMethod.CreditCard:
				case PurchaseMethod.NormalCcPostal:
				case PurchaseMethod.SslCcPostal:
					return resource["Thank you for your approved transaction"];
				case PurchaseMethod.PurchaseOrder:
					return resource["Thank you for your purchase order"];
				default:
					return resource["Thank you for your transaction"];
			}
		}

		/// <summary>
		/// Builds an HTML receipt. Free-text fields are HTML-encoded before insertion, and the
		/// resource lookups are keyed by their English text including markup. When isCustomerCopy
		/// is false, it adds the remote address of the current request, so that case needs an
		/// active HttpContext.
		/// </summary>
		public string PrettyPrintInfo(bool isCustomerCopy)
		{
			var resource = new OCResources();
			StringBuilder content = new StringBuilder();

			content.Append(PurchaseMethodCustomerGreeting(_purchaseMethod) + "<br/><br/>");

			if (_personName != string.Empty)
			{
				content.Append(resource["<b>Person Name:</b> "] + HttpUtility.HtmlEncode(_personName) + "<br/>");
			}

			if (_companyName != string.Empty)
			{
				content.Append(resource["<b>Company Name:</b> "] + HttpUtility.HtmlEncode(_companyName) + "<br/>");
			}

			if (_notes != string.Empty)
			{
				content.Append(resource["<b>Notes:</b> "] + HttpUtility.HtmlEncode(_notes) + "<br/>");
			}

			content.Append(resource["<b>Order Id:</b> "] + _orderId.ToString() + "<br/>");
			content.Append(resource["<b>Order Amount:</b> "] + _amount.ToString("n2") + "<br/>");

			// Only CreditCard prints card lines; the postal card methods get the approved greeting
			// but no card details.
			if (_purchaseMethod == PurchaseMethod.CreditCard)
			{
				content.Append(resource["<b>Card Name:</b> "] + HttpUtility.HtmlEncode(_cardName) + "<br/><br/>");
				// Shows only the last four characters of the raw number after a **** mask, so the
				// number needs at least four characters here.
				content.Append(resource["<b>Card Number:</b> "] + "****" + HttpUtility.HtmlEncode(_cardNumber.Substring((_cardNumber.Length - 4), 4)) + "<br/>");
			}

			if (_purchaseMethod == PurchaseMethod.PurchaseOrder)
			{
				content.Append(resource["<b>Purchase Order Number:</b> "] + HttpUtility.HtmlEncode(_purchaseOrderNumber) + "<br/>");
			}

			content.Append(resource["<b>Phone Number:</b> "] + HttpUtility.HtmlEncode(_phoneNumber) + "<br/>");
			content.Append(resource["<b>Address:</b> "] + HttpUtility.HtmlEncode(_billingAddress.ToString()) + "<br/>");

			if (isCustomerCopy == false)
			{
				content.Append(resource["<b>IP Address:</b> "] + HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"] + "<br/>");
			}

			content.Append("<br/>" + resource["<b>Order Description:</b> "] + _productDesc + "<br/>");

			return content.ToString();
		}
	}
}
