/*
 * Describes a payment gateway as a set of settings: its name and display name, key labels,
 * supported currencies, recurring and frequency flags, allowed cards and a sign-up URL. It also
 * declares virtual transaction methods that subclasses override. GetProvider maps a
 * GatewayProvider value to a BluePay, Paypal or Stripe instance. Callers such as PayInvoices then
 * read that instance's DisplayName, CurrencyTypes and Key2Name to decide which payment options to
 * offer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Integration;
using LorriLia.BusinessLayer.Invoice;
using LorriLia.BusinessLayer.Invoice.Helper;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Invoice;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;

namespace LorriLia.General.Invoice
{
    /// <summary>
    /// Base type for each gateway; every processing method here throws, so a working gateway must
    /// be a subclass that overrides them.
    /// </summary>
    public class GatewayBase
    {
        #region Fields

        private string userIdName;
        private string key1Name;
        private string key2Name;
        private string key3Name;
        private string currency_types;
        /// <summary>
        /// Protected so subclasses can set the name directly; GatewayName reads and writes the same
        /// field.
        /// </summary>
        protected  string gatewayName=string.Empty;
        private readonly string[] allowedCardTypes = { "Visa", "MasterCard" };
        private bool isRecurring = false;
        /// <summary>
        /// Starts true, so a subclass that does not change it reports that a frequency should be
        /// shown.
        /// </summary>
        private bool isShowFrequency = true;

        /// <summary>
        /// AddCard appends here, so a list must be assigned through AllowedCards before AddCard is
        /// called, or the call throws a NullReferenceException.
        /// </summary>
        private List<string> allowedCards;
        #endregion

        #region Props
        public string GatewayName
        {
            get { return gatewayName; }
            set { gatewayName = value; }
        }

        public string DisplayName { get; set; }
        public string Key1Name
        {
            get { return key1Name; }
            set { key1Name = value; }
        }
        /// <summary>
        /// PayInvoices splits this value on ':' and the second part on '~', and uses the piece
        /// after '~' as the label of an extra ACH-style option.
        /// </summary>
        public string Key2Name
        {
            get { return key2Name; }
            set { key2Name = value; }
        }

        public string Key3Name
        {
            get { return key3Name; }
            set { key3Name = value; }
        }

        /// <summary>
        /// A single string that PayInvoices checks with string.Contains, so a currency code found
        /// anywhere in it counts as supported.
        /// </summary>
        public string CurrencyTypes
        {
            get { return currency_types; }
            set { currency_types = value; }
        }
        public string Key4Name { get; set; }
        public string UserIdName
        {
            get { return userIdName; }
            set { userIdName = value; }
        }

        public bool IsRecurring { get { return isRecurring; } set { isRecurring = value; } }

        public bool IsShowFrequency { get { return isShowFrequency; } set { isShowFrequency = value; } }

        public List<string> AllowedCards
        {
            get { return allowedCards; }
            set { allowedCards = value; }
        }

        public string SignupURL { get; set; }

        #endregion


        protected void AddCard(string cardType)
        {
            allowedCards.Add(cardType);
        }

        /// <summary>
        /// To Process transaction details
        /// </summary>
        public virtual GenericTransactionInfo ProcessTransaction(InvoiceTransactionInfo invTransInfo, ref string url)
        {
            throw new Exception("Not implemented");
        }

        /// <summary>
        /// To Process transaction details
        /// </summary>
        public virtual void QueryRecurring(InvoiceTransactionInfo transInfo)
        {
            throw new Exception("Not implemented");
        }



        public virtual GenericTransactionInfo GetTransactionResult(Hashtable ht)
        {
            throw new Exception("Not implemented");
        }

        public virtual RecurringMaster GetRecurringTransactionResult(Hashtable ht)
        {
            throw new Exception("Not implemented");
        }

        /// <summary>
        /// Factory keyed on the provider enum; any value other than Bluepay, Paypal or Stripe gets
        /// the plain base instance, whose processing methods throw.
        /// </summary>
        public static GatewayBase GetProvider(GatewayProvider provider)
        {
            GatewayBase gateWay = new GatewayBase();

            switch (provider)
            {
                case GatewayProvider.Bluepay:
                    gateWay = new BluePay();
                    break;

                case GatewayProvider.Paypal:
                    gateWay = new Paypal();
                    break;

                case GatewayProvider.Stripe:
                    gateWay = new Stripe();
                    break;
            }

            return gateWay;
        }
    }
}
