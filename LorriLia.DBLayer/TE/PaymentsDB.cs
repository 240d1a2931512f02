/*
 * Reads and writes expense payment data through stored procedures and turns result rows into
 * ReimbursementPaymentInfo and ExpenseDetailInfo objects. Each method follows the same sequence:
 * name the procedure, add its parameters, then call Fill or ExecuteNonQuery. Any exception is
 * rethrown as an OCException that keeps the original message and inner exception. GetExpensesById
 * also loads the expense's detail objects through ExpenseDB and merges the payment rows into them.
 * UdpExpenseDetails is the only method here that wraps its calls in a transaction.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using LorriLia.BusinessLayer.TE.Expense;
using LorriLia.Utils;

namespace LorriLia.DBLayer.TE
{
    /// <summary>
    /// Summary description for PaymentsDB.
    /// </summary>
    public class PaymentsDB : LorriLiaDB
    {
        public PaymentsDB(string connectionString) : base(connectionString) { }

        public PaymentsDB() { }

        ///<summary>
        /// This method returns a list of expenses payments
        ///<param name="userId">UserId who created the expenses</param>
        ///<param name="groupId">GroupId of the expenses</param>
        ///<param name="from_date">Beginning Date of expenses</param>
        ///<param name="to_date">Ending Date of expenses</param>
        /// </summary>
        public List<ReimbursementPaymentInfo> GetExpsBetweenDateRange(int userId, int groupId, DateTime from_date, DateTime to_date)
        {
            // ds stays null until Fill returns, so a failure before that point goes straight to
            // the catch block.
            DataSet ds = null;
            List<ReimbursementPaymentInfo> expenses = new List<ReimbursementPaymentInfo>();
            try
            {
                SetSPDataAdapter("GetPaymentsExpsBetweenDateRangeSP");
                AddParameter("@userId", userId);
                AddParameter("@groupId", groupId);
                AddParameter("@from_date", from_date);
                AddParameter("@to_date", to_date);
                ds = Fill();
                //Constructing expense info

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // A DBNull Reimbursed or Paid value is written back into the row as 0.00
                    // before conversion, so Convert.ToSingle below sees a number and not DBNull,
                    // which it cannot convert. Total gets no such guard.
                    dr["Reimbursed"] = Convert.IsDBNull(dr["Reimbursed"]) ? 0.00 : dr["Reimbursed"];
                    dr["Paid"] = Convert.IsDBNull(dr["Paid"]) ? 0.00 : dr["Paid"];

                    ReimbursementPaymentInfo epinfo = new ReimbursementPaymentInfo();
                    epinfo.ExpenseId = Convert.ToInt32(dr["ExpenseId"]);
                    epinfo.FromDate = Convert.ToDateTime(dr["fromDate"]);
                    epinfo.ToDate = Convert.ToDateTime(dr["toDate"]);
                    // The amounts are narrowed to float, following the types of the
                    // ReimbursementPaymentInfo properties.
                    epinfo.TotalAmount = Convert.ToSingle(dr["Total"]);
                    epinfo.TotalReimbursed = Convert.ToSingle(dr["Reimbursed"]);
                    epinfo.TotalPaid = Convert.ToSingle(dr["Paid"]);
                    expenses.Add(epinfo);
                }
            }
            catch (Exception ex)
            {
                // The exception is wrapped with its own message, so callers see the database error
                // text under OCException.
                throw new OCException(ex.Message, ex);
            }
            return expenses;
        }

        ///<summary>
        /// This method returns a list of expenses details that were claimed for reimbursement
        ///<param name="expenseId">Expense id</param>
        /// </summary>
        public List<ExpenseDetailInfo> GetExpensesById(int expenseId)
        {
            // The list is created inside the try block, so a failure in Fill never returns a
            // partial list.
            List<ExpenseDetailInfo> expenses = null;
            try
            {
                SetSPDataAdapter("GetPaymentsForExpenseIdSP");
                AddParameter("@expenseId", expenseId);
                DataSet ds = Fill();

                //Constructing employee expenses

                expenses = new List<ExpenseDetailInfo>();
                ExpenseDB db = new ExpenseDB();

                // The detail objects come from ExpenseDB and are typed by expense kind. The loop
                // below updates and returns these same instances, so the objects in list change
                // along with the result.
                ArrayList list = db.GetExpenseDetails(expenseId);

                // If no detail in the list matches a row, expDetailinfo stays null and no entry
                // is added for that row.
                foreach (DataRow dr in ds.Tables[0].Select())
                {
                    ExpenseDetailInfo expDetailinfo = null;
                    foreach (ExpenseDetailInfo src in list)
                    {
                        // Rows are matched to details by expenseDetailId. The inner loop breaks on
                        // the first match, so a duplicate detail id in list would only ever
                        // receive the first row.
                        if (src.ExpenseDetailId == Convert.ToInt32(dr["expenseDetailId"]))
                        {
                            expDetailinfo = src;
                            // A DBNull Reimbursed value becomes 0. Otherwise the stored amount is
                            // read as a double.
                            expDetailinfo.Reimbursed = Convert.IsDBNull(dr["Reimbursed"]) ? Convert.ToSingle(0) : Convert.ToDouble(dr["Reimbursed"]);
                            expDetailinfo.ReimbursedNote = Convert.IsDBNull(dr["Note"]) ? string.Empty : Convert.ToString(dr["Note"]);
                            expDetailinfo.PaymentMode = Convert.IsDBNull(dr["PaymentMode"]) ? string.Empty : Convert.ToString(dr["PaymentMode"]);
                            string strValue = string.Empty;

                            // ExpenseTypeId chooses the subtype cast and the HTML label layout.
                            // For example, type 2 with hotel "Inn", city "Rome" and Details "late"
                            // gives "Hotel Name: Inn<br/>City: Rome<br/>Description:late". Any id
                            // outside 1–5 gets only the description.
                            switch (src.ExpenseTypeId)
                            {
                                case 1:
                                    // This cast throws InvalidCastException if an object with
                                    // ExpenseTypeId 1 is not an ExpenseAirfareInfo. The catch
                                    // block then turns that into an OCException. The same holds
                                    // for the cases below.
                                    ExpenseAirfareInfo expAirfareInfo = (ExpenseAirfareInfo)src;
                                    strValue = Convert.IsDBNull(dr["Details"]) ? string.Empty : dr["Details"].ToString();
                                    expDetailinfo.Detail = string.Format("From: {0}<br/>To: {1}<br/>Description:{2}", expAirfareInfo.DepartureAirport, expAirfareInfo.ArrivalAirport, strValue);
                                    break;
                                case 2:
                                    ExpenseHotelInfo expHotelInfo = (ExpenseHotelInfo)src;
                                    strValue = Convert.IsDBNull(dr["Details"]) ? string.Empty : dr["Details"].ToString();
                                    expDetailinfo.Detail = string.Format("Hotel Name: {0}<br/>City: {1}<br/>Description:{2}", expHotelInfo.HotelName, expHotelInfo.city, strValue);
                                    break;
                                case 3:
                                    ExpenseAutorentalInfo expAutorentalInfo = (ExpenseAutorentalInfo)src;
                                    strValue = Convert.IsDBNull(dr["Details"]) ? string.Empty : dr["Details"].ToString();
                                    expDetailinfo.Detail = string.Format("Rental Agency: {0}<br/>City: {1}<br/>Description:{2}", expAutorentalInfo.RentalAgency, expAutorentalInfo.city, strValue);
                                    break;
                                case 4:
                                    ExpenseTaxiInfo expTaxiInfo = (ExpenseTaxiInfo)src;
                                    strValue = Convert.IsDBNull(dr["Details"]) ? string.Empty : dr["Details"].ToString();
                                    expDetailinfo.Detail = string.Format("Taxi Line Name: {0}<br/>City: {1}<br/>Description:{2}", expTaxiInfo.TaxiLineName, expTaxiInfo.city, strValue);
                                    break;
                                case 5:
                                    ExpenseTelephoneInfo expTelephoneInfo = (ExpenseTelephoneInfo)src;
                                    strValue = Convert.IsDBNull(dr["Details"]) ? string.Empty : dr["Details"].ToString();
                                    expDetailinfo.Detail = string.Format("Phone Number: {0}<br/>City: {1}<br/>Description:{2}", expTelephoneInfo.PhoneNumber, expTelephoneInfo.city, strValue);
                                    break;
                                default:
                                    strValue = Convert.IsDBNull(dr["Details"]) ? string.Empty : dr["Details"].ToString();
                                    expDetailinfo.Detail = string.Format("Description:{0}", strValue);
                                    break;
                            }
                            // Leaves the detail search once a match has been filled in.
                            break;
                        }
                    }
                    if (expDetailinfo != null)
                        expenses.Add(expDetailinfo);
                }
            }
            catch (Exception ex)
            {
                throw new OCException(ex.Message, ex);
            }
            return expenses;
        }

        /// <summary>
        /// Gets the expense payment for a given expense id.
        /// </summary>
        /// <param name="expenseId">Expense id.</param>
        /// <returns>returns a ReimbursementPaymentInfo object instance.</returns>
        public ReimbursementPaymentInfo GetExpensePayments(int expenseId)
        {
            try
            {
                SetSPDataAdapter("GetPaymentsExpenseSP");
                AddParameter("@expenseId", expenseId);
                DataSet ds = Fill();
                // Only the first row is used. When there are no rows the method returns null
                // instead of throwing, so callers must check for null.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    // adjustmentNote and paymentNote are converted with ToString, so a DBNull note
                    // becomes an empty string. The numeric columns have no null guard.
                    return new ReimbursementPaymentInfo(Convert.ToInt32(dr["expenseId"]),
                        Convert.ToSingle(dr["cashAdvance"]),
                        Convert.ToSingle(dr["adjustment"]),
                        dr["adjustmentNote"].ToString(),
                        Convert.ToSingle(dr["payment"]),
                        dr["paymentNote"].ToString());
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new OCException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Update's the reimbursed amounts of an expenses claims object.
        /// </summary>
        /// <param name="listInfo">List of expenses detail object</param>
        public void UdpExpenseDetails(List<ExpenseDetailInfo> listInfo)
        {
            try
            {
                // Every detail update runs inside one transaction, so the list is saved all
                // together or not at all. An empty list begins and commits a transaction with no
                // updates.
                InitTransaction();
                foreach (ExpenseDetailInfo info in listInfo)
                {
                    // The procedure is set up again on each pass so each detail gets a fresh
                    // parameter set and not the previous row's parameters.
                    SetSPDataAdapter("UpdPaymentsExpenseDetailsSP");
                    AddParameter("@expenseId", info.ExpenseId);
                    AddParameter("@expenseDetId", info.ExpenseDetailId);
                    AddParameter("@reimbursed_amt", info.Reimbursed, 12, 8, 2);
                    AddParameter("@note", info.ReimbursedNote);

                    ExecuteNonQuery();
                }
                // The commit happens only after every row has succeeded.
                Commit();
            }
            catch (Exception ex)
            {
                // A failure is rolled back and passed on to the caller.
                Rollback();
                throw new OCException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Inserts the payment of an expense.
        /// </summary>
        /// <param name="info">Payment object to store in the database.</param>
        public void InsExpensePayment(ReimbursementPaymentInfo info)
        {
            try
            {
                // Unlike UdpExpenseDetails, this runs without a transaction, as one procedure
                // call.
                SetSPDataAdapter("InsPaymentsExpenseSP");
                AddParameter("@expenseId", info.ExpenseId);
                // The float amounts are cast to double before they are passed, with the same extra
                // arguments used for every money parameter in this class.
                AddParameter("@cashAdvance", (double)info.CashAdvance, 12, 8, 2);
                AddParameter("@adjustment", (double)info.Adjustment, 12, 8, 2);
                AddParameter("@adjustmentNote", info.AdjustmentNote);
                AddParameter("@adjustmentDate", info.AdjustmentDate);
                AddParameter("@payment", (double)info.Payment, 12, 8, 2);
                AddParameter("@paymentNote", info.PaymentNote);
                AddParameter("@paymentDate", info.PaymentDate);

                ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new OCException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Updates the payment of an expense.
        /// </summary>
        /// <param name="info">Payment object to store in the database.</param>
        public void UpdExpensePayment(ReimbursementPaymentInfo info)
        {
            try
            {
                // Sends the same parameter set as InsExpensePayment, but to the update procedure,
                // so both methods must be changed together if the payment fields change.
                SetSPDataAdapter("UpdPaymentsExpenseSP");
                AddParameter("@expenseId", info.ExpenseId);
                AddParameter("@cashAdvance", (double)info.CashAdvance, 12, 8, 2);
                AddParameter("@adjustment", (double)info.Adjustment, 12, 8, 2);
                AddParameter("@adjustmentNote", info.AdjustmentNote);
                AddParameter("@adjustmentDate", info.AdjustmentDate);
                AddParameter("@payment", (double)info.Payment, 12, 8, 2);
                AddParameter("@paymentNote", info.PaymentNote);
                AddParameter("@paymentDate", info.PaymentDate);

                ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new OCException(ex.Message, ex);
            }
        }
    }
}
