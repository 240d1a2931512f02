// Stand-in for Google Checkout's .NET library (a retired payment service, not served as a
// package): the notification messages the program reads and the acknowledgment it answers, as
// XML of the Checkout schema, read and written with XmlSerializer. No request is sent anywhere.
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace GCheckout.AutoGen
{
    public static class Schema
    {
        public const string Ns = "http://checkout.google.com/schema/2";
    }

    public enum FinancialOrderState
    {
        REVIEWING, CHARGEABLE, CHARGING, CHARGED, PAYMENT_DECLINED, CANCELLED, CANCELLED_BY_GOOGLE
    }

    public class Address
    {
        [XmlElement("email")] public string email;
    }

    public class Money
    {
        [XmlAttribute("currency")] public string currency;
        [XmlText] public decimal Value;
    }

    public class anyMultiple
    {
        [XmlAnyElement] public XmlElement[] Any;
    }

    public class RecurrentItem
    {
        [XmlElement("merchant-private-item-data")] public anyMultiple merchantprivateitemdata;
    }

    public class Subscription
    {
        [XmlElement("recurrent-item")] public RecurrentItem recurrentitem;
    }

    public class Item
    {
        [XmlElement("unit-price")] public Money unitprice;
        [XmlElement("merchant-private-item-data")] public anyMultiple merchantprivateitemdata;
        [XmlElement("subscription")] public Subscription subscription;
    }

    public class ShoppingCart
    {
        [XmlArray("items"), XmlArrayItem("item")] public Item[] items;
    }

    [XmlRoot("new-order-notification", Namespace = Schema.Ns)]
    public class NewOrderNotification
    {
        [XmlAttribute("serial-number")] public string serialnumber;
        [XmlElement("google-order-number")] public string googleordernumber;
        [XmlElement("buyer-billing-address")] public Address buyerbillingaddress;
        [XmlElement("timestamp")] public DateTime timestamp;
        [XmlElement("financial-order-state")] public FinancialOrderState financialorderstate;
        [XmlElement("shopping-cart")] public ShoppingCart shoppingcart;
    }

    [XmlRoot("order-state-change-notification", Namespace = Schema.Ns)]
    public class OrderStateChangeNotification
    {
        [XmlAttribute("serial-number")] public string serialnumber;
        [XmlElement("google-order-number")] public string googleordernumber;
        [XmlElement("timestamp")] public DateTime timestamp;
        [XmlElement("new-financial-order-state")] public FinancialOrderState newfinancialorderstate;
    }

    [XmlRoot("notification-acknowledgment", Namespace = Schema.Ns)]
    public class NotificationAcknowledgment
    {
        [XmlAttribute("serial-number")] public string serialnumber;
    }
}

namespace GCheckout.Util
{
    using GCheckout.AutoGen;

    public static class EncodeHelper
    {
        private static readonly Type[] Messages = { typeof(NewOrderNotification), typeof(OrderStateChangeNotification), typeof(NotificationAcknowledgment) };

        /// <summary>The message the XML holds, by its root element.</summary>
        public static object Deserialize(string xml)
        {
            using (var reader = XmlReader.Create(new StringReader(xml)))
            {
                reader.MoveToContent();
                foreach (Type type in Messages)
                {
                    var serializer = new XmlSerializer(type);
                    if (serializer.CanDeserialize(reader)) return serializer.Deserialize(reader);
                }
            }
            throw new ArgumentException("Not a Google Checkout message: " + xml);
        }

        /// <summary>The message as UTF-8 XML.</summary>
        public static byte[] Serialize(object message)
        {
            using (var stream = new MemoryStream())
            {
                using (var writer = new StreamWriter(stream, new UTF8Encoding(false)))
                    new XmlSerializer(message.GetType()).Serialize(writer, message);
                return stream.ToArray();
            }
        }
    }
}
