/*
 * Checks recurring invoices against their payment gateways. RunJob reads the qualifying recurring
 * rows and loads each organization's gateway list once into the static htGateWays table. It then
 * passes each row to QueryPay. QueryPay builds an invoice transaction from the row and the
 * matching gateway, and asks that provider to query the recurring payment.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using LorriLia.BusinessLayer.Invoice;
using LorriLia.DBLayer.Invoice;
using LorriLia.General.Invoice;
using LorriLia.Utils;

namespace LorriLia.General.Quartz.Net
{
    public class RecurringInvoiceJob : JobBase
    {
        public const string GroupName = "Recurring Invoice";

        /// <summary>
        /// This table is static and is rebuilt at the start of each run that has rows, so cached
        /// gateway lists are never used by a later run.
        /// </summary>
        private static Hashtable htGateWays;

        protected override void RunJob()
        {
            try
            {
                var invoiceDb = new InvoiceDB();
                //Get all the Invoices whose recurring schedule has been activated and also whose payment has yet to
                //received. Invoices with Recurring Schedule will always have a corresponding entry in the
                //Recurring_Master table with same invoice_number.                
                var recurringInvoices = invoiceDb.GetQualifiedRecurringMaster();
                var groupId = Constants.NotAvailable;

                // When there is no table or no rows, there is nothing to check and the gateway
                // cache is left as it was.
                if (recurringInvoices.Tables.Count > 0 && recurringInvoices.Tables[0].Rows.Count > 0)
                {
                    htGateWays = new Hashtable();
                    //Query each of these to see if the payment is received
                    foreach (DataRow dr in recurringInvoices.Tables[0].Rows)
                    {
                        groupId = Convert.ToInt32(dr["group_id"]);
                        // Rows whose group id is Constants.NotAvailable add no cache entry;
                        // QueryPay then finds no gateways for them and does nothing.
                        if (groupId != Constants.NotAvailable && !htGateWays.ContainsKey(groupId))
                        {
                            htGateWays.Add(groupId, invoiceDb.GetGatewaysByGroup(groupId));
                        }

                        // An exception thrown for one row is logged, and the remaining
                        // invoices are still checked.
                        try
                        {
                            QueryPay(dr);
                        }
                        catch (Exception rowExp)
                        {
                            log?.WriteError("ProcessRecurringInvoices()",
                                "QueryPay failed for invoice " + dr["invoice_id"] + ". Error : " + rowExp.Message, null);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                log?.WriteDebug("ProcessRecurringInvoices()",
                    "ProcessRecurringInvoices failed. Error : " + exp.Message, null);
            }
        }

        private void QueryPay(DataRow dr)
        {
            var providerType = GatewayProviderEx.GetProviderFromString((string)dr["provider"]);
            var groupId = Convert.ToInt32(dr["group_id"]);
            // The Hashtable indexer returns null for a missing key, so a group without a cached
            // list is skipped. A group whose lookup returned null is skipped too.
            if (htGateWays[groupId] != null)
            {
                // Only a gateway whose provider matches the row's provider string is used; if the
                // group has none, nothing is queried.
                var gateway = ((List<GatewayInfo>)htGateWays[groupId]).Find(
                    gi => gi.Provider == GatewayProviderEx.GetProviderFromString((string)dr["provider"]));
                if (gateway != null)
                {
                    var transInfo = new InvoiceTransactionInfo();
                    transInfo.Gateway = gateway;
                    var invoiceId = Convert.ToInt32(dr["invoice_id"]);
                    var invoiceInfo = new InvoiceDB().GetInvoiceObject(invoiceId, false);
                    transInfo.InvoiceObj = invoiceInfo;
                    // A DBNull amount becomes 0 and missing buyer and seller emails become empty
                    // strings. These values and the row's group overwrite the loaded invoice's
                    // values before the provider query.
                    transInfo.Amount = OCConvert.ReplaceDBNull(dr["amount"], 0d);
                    var recurringMaster = new RecurringMaster(dr);
                    invoiceInfo.RecurringInfo = recurringMaster;
                    invoiceInfo.Organization = Convert.ToInt32(dr["group_id"]);
                    invoiceInfo.BuyerInfo = new BuyerInfo();
                    invoiceInfo.BuyerInfo.Email = OCConvert.ReplaceDBNull(dr["buyer_email"], string.Empty);
                    invoiceInfo.SellerInfo = new SellerInfo();
                    invoiceInfo.SellerInfo.InvoiceEmail = OCConvert.ReplaceDBNull(dr["seller_email"], string.Empty);
                    var providerInstance = GatewayBase.GetProvider(providerType);
                    providerInstance.QueryRecurring(transInfo);
                }
            }
        }
    }
}
