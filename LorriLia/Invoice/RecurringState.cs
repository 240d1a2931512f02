/*
 * Runs one pass over the recurring invoices the database marks as qualified and asks each one's
 * payment gateway about its recurring subscription. ProcessRecurringInvoices loads the qualified
 * rows and fills the static htGateWays table with each group's gateway list, fetching each group
 * once. It then hands every row to QueryPay. QueryPay picks the gateway matching the row's
 * provider from that table, builds an InvoiceTransactionInfo from the row, and passes it to the
 * provider's QueryRecurring.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using LorriLia.BusinessLayer.Invoice;
using LorriLia.DBLayer.Invoice;
using LorriLia.General.Invoice;
using LorriLia.Utils;

namespace LorriLia.Invoice
{
    public class RecurringState
    {
        /// <summary>
        /// Set while a pass runs; a callback that sees it true returns without doing anything.
        /// </summary>
        public bool Started;
        public System.Threading.Timer RecurringTimer;
        static string error;
        /// <summary>
        /// Maps group id to that group's gateway list, rebuilt at the start of each pass that finds
        /// rows.
        /// </summary>
        private static Hashtable htGateWays;

        /// <summary>
        /// State must be a RecurringState, as the cast below requires.
        /// </summary>
        public static void ProcessRecurringInvoices(Object State)
        {
            RecurringState myState = (RecurringState)State;
            if (!myState.Started)
            {
                myState.Started = true;
                try
                {
                    InvoiceDB Invoicedb = new InvoiceDB();
                    DataSet ds = Invoicedb.GetQualifiedRecurringMaster();
                    int groupId = Constants.NotAvailable;
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        htGateWays = new Hashtable();
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            groupId = Convert.ToInt32(dr["group_id"]);
                            // Rows whose group is NotAvailable get no lookup, so QueryPay finds no
                            // entry for them and skips them.
                            if (groupId != Constants.NotAvailable && !htGateWays.ContainsKey(groupId))
                            {
                                htGateWays.Add(groupId, Invoicedb.GetGatewaysByGroup(groupId));
                            }
                            QueryPay(dr);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception ends the whole pass, so rows after the failing one wait for the
                    // next pass.
                    error = ex.Message;
                }
                finally
                {
                    // Cleared in finally so a failed pass does not block later ones.
                    myState.Started = false;
                }
            }
        }

        private static void QueryPay(DataRow dr)
        {
            Helper.GatewayProvider pv = Helper.GetProviderFromString((string)dr["provider"]);
            InvoiceTransactionInfo PayInfo = null;
            int orgId = Convert.ToInt32(dr["group_id"]);
            // A row is skipped when its group has no gateway list or no gateway in it matches the
            // row's provider.
            if (htGateWays[orgId] != null)
            {
                List<GatewayInfo> Gateways = (List<GatewayInfo>)htGateWays[orgId];
                GatewayInfo gi = Gateways.Find(gi2 => gi2.Provider == Helper.GetProviderFromString((string)dr["provider"]));
                if (gi != null)
                {
                    PayInfo = new InvoiceTransactionInfo();
                    PayInfo.Gateway = gi;
                    int invoiceId = Convert.ToInt32(dr["invoice_id"]);
                    PayInfo.InvoiceObj = new InvoiceDB().GetInvoiceObject(invoiceId);
                    PayInfo.InvoiceObj.RInfo = new RecurringMaster();
                    // A null amount becomes 0, and further down a null auto-pay flag reads as
                    // false and null emails as empty strings.
                    PayInfo.Amount = (Convert.IsDBNull(dr["amount"])) ? 0 : Convert.ToDouble(dr["amount"]);
                    PayInfo.InvoiceObj.RInfo.RecurringId = (string)dr["subscription_id"];
                    PayInfo.InvoiceObj.RInfo.NextRecurring = Convert.ToDateTime(dr["next_recurring_date"]).Date;
                    ((RecurringInfo)PayInfo.InvoiceObj.RInfo).StartDate = Convert.ToDateTime(dr["subscription_date"]).Date;
                    ((RecurringInfo)PayInfo.InvoiceObj.RInfo).Frequency = Convert.ToInt32(dr["recurring_frequency"]);
                    ((RecurringInfo)PayInfo.InvoiceObj.RInfo).Cycles = Convert.ToInt32(dr["recurring_times"]);
                    ((RecurringInfo)PayInfo.InvoiceObj.RInfo).Period = (char)(Convert.ToInt32(dr["recurring_period"]));
                    ((RecurringInfo)PayInfo.InvoiceObj.RInfo).IsAutomated = (!Convert.IsDBNull(dr["is_auto_pay"])) && Convert.ToBoolean(dr["is_auto_pay"]);
                    PayInfo.InvoiceObj.Organization = Convert.ToInt32(dr["group_id"]);
                    PayInfo.InvoiceObj.BuyerInfo = new BuyerInfo();
                    PayInfo.InvoiceObj.BuyerInfo.Email = (Convert.IsDBNull(dr["buyer_email"])) ? string.Empty : Convert.ToString(dr["buyer_email"]);
                    PayInfo.InvoiceObj.SellerInfo = new SellerInfo();
                    PayInfo.InvoiceObj.SellerInfo.InvoiceEmail = (Convert.IsDBNull(dr["seller_email"])) ? string.Empty : Convert.ToString(dr["seller_email"]);
                    // Built from the same provider value used to choose the gateway above.
                    GatewayBase Provider = GatewayBase.GetProvider(pv);
                    Provider.QueryRecurring(PayInfo);
                }
            }
        }
    }
}
