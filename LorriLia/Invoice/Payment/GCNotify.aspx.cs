/*
 * Receives Google Checkout notification XML posted in the request body, turns new-order
 * notifications and charged state-change notifications into a GenericTransactionInfo, and stores
 * it with history. Page_Load deserializes the body and picks a branch by runtime type.
 * UpdateTransInfo fills the amount, the invoice id and a '#'-separated TransactionNotes string
 * from the cart's private item data. WriteTransactionValues saves the transaction, logs the raw
 * XML, and parses TransactionNotes back by position to create a recurring record or call an
 * external URL. So the layout UpdateTransInfo writes into TransactionNotes must match the indexes
 * WriteTransactionValues reads.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.BusinessLayer.Invoice;
using LorriLia.DBLayer.Invoice;
using LorriLia.Utils;
using GCheckout.AutoGen;
using GCheckout.Util;
using Helper = LorriLia.BusinessLayer.Invoice.Helper;

namespace LorriLia.Invoice.Payment
{
    public class GCNotify : LorriLia.General.OCBase
    {
        /// <summary>
        /// Created for each request in Page_Load; only the state-change branch uses it, to look up
        /// the stored order by transaction id.
        /// </summary>
        private InvoiceDB idb = null;
        protected HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                idb = new InvoiceDB();
                System.IO.Stream stream = Request.InputStream;
                System.IO.StreamReader sr = new System.IO.StreamReader(stream);
                // The whole body is read as one string because it is both deserialized and later
                // saved unchanged as the history raw data.
                String Xml = sr.ReadToEnd();
                stream.Close();

                Object NOTIFY = EncodeHelper.Deserialize(Xml);
                GenericTransactionInfo gInfo = new GenericTransactionInfo();

                // The comparison is on the exact type, so other notification types match neither
                // branch and no acknowledgment is written for them.
                if (NOTIFY.GetType() == typeof(NewOrderNotification))
                {
                    NewOrderNotification N1 = (NewOrderNotification)NOTIFY;
                    gInfo.TransactionID = N1.googleordernumber;
                    gInfo.IsRecurring = false;
                    gInfo.PaymentDate = N1.timestamp;
                    // Only CHARGED maps to Pending here; every other financial state is recorded
                    // as Failed.
                    if (N1.financialorderstate == FinancialOrderState.CHARGED)
                        gInfo.PaymentStatus = Helper.TransactionStatus.Pending;
                    else
                        gInfo.PaymentStatus = Helper.TransactionStatus.Failed;

                    gInfo.BuyerEmail = N1.buyerbillingaddress.email;

                    UpdateTransInfo(N1, ref gInfo);
                    WriteTransactionValues(gInfo, Xml);

                    // The acknowledgment echoes the notification's serial number. It is written
                    // only after the transaction is saved, so an exception above skips it.
                    NotificationAcknowledgment ack = new NotificationAcknowledgment();
                    ack.serialnumber = N1.serialnumber;
                    Response.BinaryWrite(EncodeHelper.Serialize(ack));
                    Response.StatusCode = 200;
                }
                else if (NOTIFY.GetType() == typeof(OrderStateChangeNotification))
                {
                    OrderStateChangeNotification N2 = (OrderStateChangeNotification)NOTIFY;
                    gInfo.TransactionID = N2.googleordernumber;
                    gInfo.IsRecurring = false;
                    gInfo.PaymentDate = N2.timestamp;

                    // State changes to anything other than CHARGED write nothing but are still
                    // acknowledged.
                    if (N2.newfinancialorderstate == FinancialOrderState.CHARGED)
                    {
                        gInfo.PaymentStatus = Helper.TransactionStatus.Pending;
                        DataTable invoiceDtl = idb.GetInvoiceIdByTransactionId(gInfo.TransactionID);
                        if (invoiceDtl.Rows.Count > 0)
                        {
                            // The first row's error_description column is deserialized as a
                            // NewOrderNotification to rebuild the cart details; the cast throws if
                            // it holds another type. The notes then begin with that stored order's
                            // financial state, not the new one.
                            object orgObject = EncodeHelper.Deserialize(invoiceDtl.Rows[0]["error_description"].ToString());
                            NewOrderNotification orgXml = (NewOrderNotification)orgObject;
                            UpdateTransInfo(orgXml, ref gInfo);
                            WriteTransactionValues(gInfo, Xml);
                        }
                    }

                    NotificationAcknowledgment ack = new NotificationAcknowledgment();
                    ack.serialnumber = N2.serialnumber;
                    Response.BinaryWrite(EncodeHelper.Serialize(ack));
                    Response.StatusCode = 200;
                }
            }
            catch (Exception ex)
            {
                // Only the message is kept; the original exception type and stack trace are
                // dropped.
                throw new OCException(ex.Message);
            }
        }

        private void UpdateTransInfo(NewOrderNotification N1, ref GenericTransactionInfo gInfo)
        {
            // Each item overwrites the same fields, so with several items the last one decides
            // Amount, InvoiceID and TransactionNotes.
            foreach (Item I in N1.shoppingcart.items)
            {
                gInfo.Amount = Convert.ToDouble(I.unitprice.Value);
                gInfo.AmountPaid = gInfo.Amount.ToString();
                gInfo.Currency = "USD";
                // The first private-data element's inner XML must parse as an int invoice id, or
                // Convert throws.
                gInfo.InvoiceID = Convert.ToInt32(((System.Xml.XmlElement)I.merchantprivateitemdata.Any[0]).InnerXml);

                // Notes start as state#invoiceId#amount, for example CHARGED#42#9.99;
                // WriteTransactionValues relies on these first three '#' segments.
                gInfo.TransactionNotes = N1.financialorderstate + "#" + gInfo.InvoiceID + "#" + gInfo.Amount;

                gInfo.IsRecurring = (I.subscription != null);
                int i = 0;

                if (gInfo.IsRecurring)
                {
                    // Appends the first two recurrent-item private values as rInfo:a:b, which
                    // becomes notes segment 3 and supplies the period and the cycle count.
                    string rInfo = I.subscription.recurrentitem.merchantprivateitemdata.Any[i++].InnerXml;
                    rInfo = rInfo + ":" + I.subscription.recurrentitem.merchantprivateitemdata.Any[i++].InnerXml;
                    gInfo.TransactionNotes = gInfo.TransactionNotes + "#rInfo:" + rInfo;
                }
                if (I.merchantprivateitemdata != null)
                {
                    // With more than one element, element 0 is the invoice id and elements 1 to 4
                    // are joined into externalInfo:e1:e2:e3:e4. With fewer than five elements,
                    // indexing throws IndexOutOfRangeException.
                    if (I.merchantprivateitemdata.Any.Length > 1)
                    {
                        i = 0;
                        gInfo.InvoiceID = Convert.ToInt32(I.merchantprivateitemdata.Any[i++].InnerXml);

                        string extInfo = I.merchantprivateitemdata.Any[i++].InnerXml;
                        extInfo = extInfo + ":" + I.merchantprivateitemdata.Any[i++].InnerXml;
                        extInfo = extInfo + ":" + I.merchantprivateitemdata.Any[i++].InnerXml;
                        extInfo = extInfo + ":" + I.merchantprivateitemdata.Any[i++].InnerXml;
                        gInfo.TransactionNotes = gInfo.TransactionNotes + "#externalInfo:" + extInfo;
                    }
                }
            }
        }

        private void WriteTransactionValues(GenericTransactionInfo gInfo, String RequestXml)
        {
            InvoiceDB uDb = new InvoiceDB();
            uDb.InsertOrUpdateTransaction(gInfo);

            /* Insert update history */
            LorriLia.BusinessLayer.Invoice.Invoice inv = uDb.GetInvoiceObject(gInfo.InvoiceID, false);
            InvoiceDB oDb = new InvoiceDB();
            // Logs the raw notification XML against the invoice that was loaded by the id
            // UpdateTransInfo set.
            oDb.InsertInvoiceTransactionHistory(inv.InvoiceId, inv.Organization, LorriLia.Utils.Constants.NotAvailable, "Information", "GoogleCheckout Gateway",
                                         "Raw Data from GoogleCheckout", RequestXml);

            // Parsing is positional: index 3 is the rInfo segment only when the order is
            // recurring, and the external info is always read from the last segment.
            string[] checkExternalReqInfo = gInfo.TransactionNotes.Split('#');
            bool isExternalReq = gInfo.TransactionNotes.Contains("externalInfo:");

            if (gInfo.IsRecurring)
            {
                RecurringMaster rm = new RecurringMaster();
                rm.InvoiceID = inv.InvoiceId;
                rm.IsError = false;
                rm.Amount = gInfo.Amount;
                rm.BuyerEmail = inv.BuyerInfo.Email;
                rm.SellerEmail = inv.SellerInfo.InvoiceEmail;
                rm.RecurringId = gInfo.TransactionID;
                // The first next-recurring date is the notification's timestamp.
                rm.NextRecurring = gInfo.PaymentDate;
                rm.IsParticipator = true;
                // For example, rInfo:X:12 splits into [rInfo, X, 12]; X goes to FillPeriod and 12
                // becomes Cycles.
                string[] rInfo = checkExternalReqInfo[3].Split(':');
                RecurringMaster.FillPeriod(rInfo[1], rm);
                rm.Cycles = Convert.ToInt32(rInfo[2]);
                rm.Frequency = 1;
                uDb.InsertRecurringMaster(rm);
            }

            if (isExternalReq)
            {
                string[] extReqInfo = checkExternalReqInfo.Last().Split(':');
                // Segment 3 is decoded twice, first with FromBase64String and then with
                // FromBase64UrlSafeString, to get the target URL.
                string extUrl = BaseConversion.FromBase64UrlSafeString( BaseConversion.FromBase64String(extReqInfo[3]));
                // Segments 1, 2 and 4 become extAcctId, extInvId and customData beside the
                // invoice's own account, id, status and amount.
                String reqString = String.Format("OCAccountMetaId={0}&extAcctId={1}&extInvId={2}&OCInvoiceId={3}&TransactionStatus={4}&Amount={5}&customData={6}&Provider=Google Checkout",
                                        inv.Account, extReqInfo[1], extReqInfo[2], inv.InvoiceId, gInfo.PaymentStatus.ToString(), gInfo.AmountPaid, extReqInfo[4]);
             
                NotifyExternalUser.SendNotification(extUrl, reqString);
            }
        }
    }
}
