/*
 * Holds the details of one purchase (order id, card, addresses, amounts and payment method) and
 * moves them through .NET serialization, a card-number checksum, a plain-text dump and an HTML
 * receipt. The public constructor fills every field with an empty or minimum value and builds the
 * order id from the account id and the current time. The SerializationInfo constructor and
 * GetObjectData carry the same twenty keys in opposite directions. The card number is kept as
 * entered, and CheckCreditCardValidity, the CardNumber1 to CardNumber4 properties and the receipt
 * each read it in their own way. PrettyPrintInfo relies on PurchaseMethodCustomerGreeting and on
 * resource lookups keyed by the English label text.
 */
using System;
using System.Text;
using System.Security.Permissions;
using System.Runtime.Serialization;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Account
{
    /// <summary>
    /// With Serializable plus ISerializable, the formatter calls GetObjectData to write and the
    /// SerializationInfo constructor to read, so a field added to one must be added to the other
    /// under the same key.
    /// </summary>
    [Serializable()]
    public class transactionInfo : ISerializable
    {
        string _merchant;
        string _orderId;
        DateTime _purchaseDate;
        string _emailAddress;
        string _returnUrl;
        string _productDesc;
        string _nameOnCard;
        string _cardName;
        string _cardNumber;
        DateTime _expirationDate;
        AddressInfo _billingAddress;
        AddressInfo _shippingAddress;
        string _phoneNumber;
        double _amount;
        double _shippingAmount;
        PurchaseMethod _purchaseMethod;
        string _purchaseOrderNumber;

        string _companyName;
        string _personName;
        string _notes;

        /// <summary>
        /// Leaves both addresses null and both dates at DateTime.MinValue, so PrettyPrintInfo needs
        /// BillingAddress set first, and the expiration parts read day 1, month 1, year 1 until a
        /// date is assigned.
        /// </summary>
        public transactionInfo(int AccountId)
        {
            _merchant = String.Empty;
            // The account id is put in front of the custom format string, where its digits and the
            // dash are copied as literal text, so account 42 gives "42-" followed by year, month,
            // day, hour and minute; hh is the 12-hour hour, so 2:05 and 14:05 both contribute
            // 0205.
            _orderId = DateTime.Now.ToString(AccountId.ToString() + "-yyyyMMddhhmm", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            _purchaseDate = DateTime.MinValue;
            _emailAddress = String.Empty;
            _returnUrl = String.Empty;
            _productDesc = String.Empty;
            _nameOnCard = String.Empty;
            _cardName = String.Empty;
            _cardNumber = String.Empty;
            _expirationDate = DateTime.MinValue;
            _billingAddress = null;
            _shippingAddress = null;
            _phoneNumber = String.Empty;
            _amount = 0.0;
            _shippingAmount = 0.0;
            _purchaseMethod = PurchaseMethod.CreditCard;
            _purchaseOrderNumber = String.Empty;

            _companyName = String.Empty;
            _personName = String.Empty;
            _notes = String.Empty;
            
        }

        /// <summary>
        /// GetValue throws SerializationException when a key is absent, so a stream lacking any of
        /// these twenty keys fails to deserialize.
        /// </summary>
        public transactionInfo(SerializationInfo info, StreamingContext context)
        {
            _merchant = (string)info.GetValue("merchant", typeof(string));
            _orderId = (string)info.GetValue("orderId", typeof(string));
            _purchaseDate = (DateTime)info.GetValue("purchaseDate", typeof(DateTime));
            _emailAddress = (string)info.GetValue("emailAddress", typeof(string));
            _returnUrl = (string)info.GetValue("returnUrl", typeof(string));
            _productDesc = (string)info.GetValue("productDesc", typeof(string));
            _nameOnCard = (string)info.GetValue("nameOnCard", typeof(string));
            _cardName = (string)info.GetValue("cardName", typeof(string));
            _cardNumber = (string)info.GetValue("cardNumber", typeof(string));
            _expirationDate = (DateTime)info.GetValue("expirationDate", typeof(DateTime));
            _billingAddress = (AddressInfo)info.GetValue("billingAddress", typeof(AddressInfo));
            _shippingAddress = (AddressInfo)info.GetValue("shippingAddress", typeof(AddressInfo));
            _phoneNumber = (string)info.GetValue("phoneNumber", typeof(string));
            _amount = (double)info.GetValue("amount", typeof(double));
            _shippingAmount = (double)info.GetValue("shippingAmount", typeof(double));
            // The enum is read back as an int and then cast, matching GetObjectData storing the
            // enum value; an integer with no named member still casts without error.
            _purchaseMethod = (PurchaseMethod)(int)info.GetValue("purchaseMethod", typeof(int));
            _purchaseOrderNumber = (string)info.GetValue("purchaseOrderNumber", typeof(string));

            _companyName = (string)info.GetValue("companyName", typeof(string));
            _personName = (string)info.GetValue("personName", typeof(string));
            _notes = (string)info.GetValue("notes", typeof(string));
           
        }

        //serialize 
        //refer to [http://msdn.microsoft.com/en-us/library/system.runtime.serialization.iserializable.aspx]
        [System.Security.SecurityCritical]   
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Key names here must match the strings read in the deserializing constructor exactly;
            // SerializationInfo does not care about order, only about names.
            info.AddValue("merchant", _merchant);
            info.AddValue("orderId", _orderId);
            info.AddValue("purchaseDate", _purchaseDate);
            info.AddValue("emailAddress", _emailAddress);
            info.AddValue("returnUrl", _returnUrl);
            info.AddValue("productDesc",_productDesc);
            info.AddValue("nameOnCard", _nameOnCard);
            info.AddValue("cardName", _cardName);
            info.AddValue("cardNumber", _cardNumber);
            info.AddValue("expirationDate", _expirationDate);
            // The addresses are stored as whole objects, so a non-null AddressInfo must itself be
            // serializable for serialization to succeed.
            info.AddValue("billingAddress", _billingAddress);
            info.AddValue("shippingAddress", _shippingAddress);
            info.AddValue("phoneNumber", _phoneNumber);
            info.AddValue("amount", _amount);
            info.AddValue("shippingAmount", _shippingAmount);
            info.AddValue("purchaseMethod", _purchaseMethod);
            info.AddValue("purchaseOrderNumber", _purchaseOrderNumber);

            info.AddValue("companyName", _companyName);
            info.AddValue("personName", _personName);
            info.AddValue("notes", _notes);

        }
 
        #region Properties
        public string Merchant
        {
            get
            {
                return _merchant;
            }
            set
            {
                _merchant = value;
            }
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
            get
            {
                return _orderId;
            }
            set
            {
                _orderId = value;
            }
        }
        
        public DateTime PurchaseDate
        {
            get
            {
                return _purchaseDate;
            }
            set
            {
                _purchaseDate = value;
            }
        }
        
        public string EmailAddress
        {
            get
            {
                return _emailAddress;
            }
            set
            {
                _emailAddress = value;
            }
        }
        
        public string ReturnUrl
        {
            get
            {
                return _returnUrl;
            }
            set
            {
                _returnUrl = value;
            }
        }
        
        public string ProductDesc
        {
            get
            {
                return _productDesc;
            }
            set
            {
                _productDesc = value;
            }
        }
        
        public string NameOnCard
        {
            get
            {
                return _nameOnCard;
            }
            set
            {
                _nameOnCard = value;
            }
        }

        public string CardName
        {
            get
            {
                return _cardName;
            }
            set
            {
                _cardName = value;
            }
        }

        public string CardNumber
        {
            get
            {
                return _cardNumber;
            }
            set
            {
                _cardNumber = value;
            }
        }

        /// <summary>
        /// The four CardNumber parts cut the stored string into consecutive groups of four without
        /// stripping spaces or dashes; a 15-character number gives groups of 4, 4, 4 and 3, and a
        /// group past the end is empty rather than an error.
        /// </summary>
        public string CardNumber1
        {
            get
            {
                return (_cardNumber.Length > 0 ? _cardNumber.Substring(0, Math.Min(4, _cardNumber.Length)) : string.Empty);
            }
        }

        public string CardNumber2
        {
            get
            {
                return (_cardNumber.Length > 4 ? _cardNumber.Substring(4, Math.Min(4, _cardNumber.Length - 4)) : string.Empty);
            }
        }

        public string CardNumber3
        {
            get
            {
                return (_cardNumber.Length > 8 ? _cardNumber.Substring(8, Math.Min(4, _cardNumber.Length - 8)) : string.Empty);
            }
        }

        public string CardNumber4
        {
            get
            {
                return (_cardNumber.Length > 12 ? _cardNumber.Substring(12, Math.Min(4, _cardNumber.Length - 12)) : string.Empty);
            }
        }
        
        public DateTime ExpirationDate
        {
            get
            {
                return _expirationDate;
            }
            set
            {
                _expirationDate = value;
            }
        }

        /// <summary>
        /// These read straight from ExpirationDate, so the default DateTime.MinValue yields day 1,
        /// month 1 and year 1.
        /// </summary>
        public int ExpirationDay
        {
            get
            {
                return _expirationDate.Day;
            }
        }

        public int ExpirationMonth
        {
            get
            {
                return _expirationDate.Month;
            }
        }

        public int ExpirationYear
        {
            get
            {
                return _expirationDate.Year;
            }
        }
        
        public AddressInfo BillingAddress
        {
            get
            {
                return _billingAddress;
            }
            set
            {
                _billingAddress = value;
            }
        }
        
        public AddressInfo ShippingAddress
        {
            get
            {
                return _shippingAddress;
            }
            set
            {
                _shippingAddress = value;
            }
        }
        
        public string PhoneNumber
        {
            get
            {
                return _phoneNumber;
            }
            set
            {
                _phoneNumber = value;
            }
        }
        
        public double Amount
        {
            get
            {
                return _amount;
            }
            set
            {
                _amount = value;
            }
        }
        
        public double ShippingAmount
        {
            get
            {
                return _shippingAmount;
            }
            set
            {
                _shippingAmount = value;
            }
        }
        
        public PurchaseMethod PurchaseMethod
        {
            get
            {
                return _purchaseMethod;
            }
            set
            {
                _purchaseMethod = value;
            }
        }

        public string PurchaseOrderNumber
        {
            get
            {
                return _purchaseOrderNumber;
            }
            set
            {
                _purchaseOrderNumber = value;
            }
        }
        #endregion

        /// <summary>
        /// Runs the Luhn checksum on the digits of the card number. Non-digits are dropped, lengths
        /// outside 13 to 16 digits fail at once, and the rest are left-padded with zeros to 16, so
        /// the doubled positions are always the odd positions counted from the left.
        /// </summary>
        public bool CheckCreditCardValidity()
        {
            //Strip all non numerical characters
            int i;
	        StringBuilder sbCreditCard = new StringBuilder();
            
	        for (i=0; i<_cardNumber.Length; i++)
            {
        		// Keeps a character only if it is one of the ten digits, so "12-34" becomes
        		// "1234".
        		if(("0123456789".IndexOf(_cardNumber.Substring(i,1))) >= 0)
		        {
			        sbCreditCard.Append(_cardNumber.Substring(i,1));
                }
	        }
        	//Check for a valid length
	        if (sbCreditCard.Length<13 || sbCreditCard.Length>16)
	            return false;
	        else	//Pre-pend the credit card number with the required '0's
	        {
		        // Padding adds 16 minus the length in zeros, e.g. three for a 13-digit number;
		        // leading zeros add nothing to the sum, so the result matches running the check on
		        // the unpadded digits.
		        for (i=sbCreditCard.Length+1; i<=16; i++)
               		 sbCreditCard.Insert(0,"0");
	        }
	        int intAlt=0;
            
	        string strCreditCard = sbCreditCard.ToString();
            
	        //The 1st check is to start at the end of the string and work back,
	        //doubling every other one. Starting by skipping one.
	        for (i=1; i<=16; i++)
	        {
		        // The multiplier is 2 when i is odd and 1 when even, so in the 16-digit string
		        // every second digit starting from the first is doubled, which is every second
		        // digit starting from the second from the right.
		        int intAltMulitplyer = 1 + (i%2);
		        int intAltDigit = int.Parse(strCreditCard.Substring(i-1,1));
		        int intAltProduct = intAltDigit*intAltMulitplyer;
		        // Subtracting 9 from a two-digit product equals adding its digits: a doubled 7
		        // gives 14, and 14 - 9 = 5 = 1 + 4.
		        if (intAltProduct > 9)
		            intAltProduct-=9;
		        intAlt+=intAltProduct;
	        }
            
	        // The checksum decides whether the card number is valid.
	        return ((intAlt%10) == 0);

        }

        /// <summary>
        /// Return string in a specific format: (entry, entry, ...).
        /// Each "entry" is in "(name=value)" format, e.g., "(username=abc)".
        /// </summary>
        /// <param name="isHide">If true hides the card number, else displays it.</param>
        /// <returns>String representation of this class object.</returns>
        public string dump(bool isHide)
        {
            // isHide masks only the card number, with a fixed "****"; every other value is written
            // as is. Null addresses appear as empty text because string concatenation treats null
            // as empty.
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

        /// <summary>
        /// Maps the payment method to a resource key for the opening line of the receipt: credit
        /// card, EFT and staff purchases share the approved-transaction text, purchase orders get
        /// their own, and any other value falls to the generic text.
        /// </summary>
        private string PurchaseMethodCustomerGreeting(PurchaseMethod purMethod)
        {
            OCResources res = new OCResources();
            switch (purMethod)
            {
                case PurchaseMethod.CreditCard:
                case PurchaseMethod.EFT:
                case PurchaseMethod.Staff:
                    return res["Thank you for your approved transaction"];
                case PurchaseMethod.PurchaseOrder:
                    return res["Thank you for your purchase order"];
                default:
                    return res["Thank you for your transaction"];
            }
        }

        /// <summary>
        /// Builds an HTML fragment separated by &lt;br/&gt; tags; user-entered text goes through
        /// HtmlEncode before it is appended, and labels come from resource lookups keyed by the
        /// literal label markup.
        /// </summary>
        public string PrettyPrintInfo(bool isCustomerCopy)
        {
            OCResources res = new OCResources();
            StringBuilder sb = new StringBuilder();
            sb.Append(PurchaseMethodCustomerGreeting(_purchaseMethod) + "<br/>");
            sb.Append("<br/>");

            // Person, company and notes appear only when they differ from the empty string the
            // constructor sets.
            if (_personName != string.Empty)
            {
                sb.Append(res["<b>Person Name:</b> "] + System.Web.HttpUtility.HtmlEncode(_personName) + "<br/>");
            }
            if (_companyName != string.Empty)
            {
                sb.Append(res["<b>Company Name:</b> "] + System.Web.HttpUtility.HtmlEncode(_companyName) + "<br/>");
            }
            if (_notes != string.Empty)
            {
                sb.Append(res["<b>Notes:</b> "] + System.Web.HttpUtility.HtmlEncode(_notes) + "<br/>");
            }

            sb.Append(res["<b>Order Id:</b> "] + System.Web.HttpUtility.HtmlEncode(_orderId.ToString()) + "<br/>");
            // "n2" gives two decimals with group separators in the current culture, e.g. 1234.5
            // becomes "1,234.50" under en-US.
            sb.Append(res["<b>Order Amount:</b> "] + _amount.ToString("n2") + "<br/>");

            // Card details show only for credit-card purchases, with the card number reduced to a
            // fixed mask plus its last four stored characters.
            if (_purchaseMethod == PurchaseMethod.CreditCard)
            {
                sb.Append(res["<b>Card Name:</b> "] + System.Web.HttpUtility.HtmlEncode(_cardName) + "<br/><br/>");
                sb.Append(res["<b>Card Number:</b> "] + "****" + System.Web.HttpUtility.HtmlEncode(_cardNumber.Substring(_cardNumber.Length - 4, 4)) + "<br/>");
            }

            // The purchase order number appears only when the payment method is PurchaseOrder.
            if (_purchaseMethod == PurchaseMethod.PurchaseOrder)
            {
                sb.Append(res["<b>Purchase Order Number:</b> "] + System.Web.HttpUtility.HtmlEncode(_purchaseOrderNumber) + "<br/>");
            }

            sb.Append(res["<b>Phone Number:</b> "] + System.Web.HttpUtility.HtmlEncode(_phoneNumber) + "<br/>");
            sb.Append(res["<b>Address:</b> "] + _billingAddress.ToString() + "<br/>");

            // The internal copy adds the client's REMOTE_ADDR from the current HTTP request, so
            // this branch needs an active HttpContext; the customer copy leaves it out.
            if (!isCustomerCopy)
            {
                sb.Append(res["<b>IP Address:</b> "] + System.Web.HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"] + "<br/>");  
            }

            // The order description goes last, after a blank line.
            sb.Append("<br/>" + res["<b>Order Description:</b> "] + System.Web.HttpUtility.HtmlEncode(_productDesc) + "<br/>");

            return sb.ToString();
        }
    }
}
