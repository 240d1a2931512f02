using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

using Newtonsoft.Json;

using LorriLia.Utils;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Template;
using System.Globalization;
using System.Web;
using LorriLia.BusinessLayer.Invoice.Helper;
using LorriLia.BusinessLayer.Invoice;
using LorriLia.DBLayer.Integration;
using LorriLia.BusinessLayer.Group;
using LorriLia.BusinessLayer.Template;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Integration;

namespace LorriLia.DBLayer.Invoice
{
    using Invoice = LorriLia.BusinessLayer.Invoice.Invoice;
    using Constants = LorriLia.Utils.Constants;

    /// <summary>
    /// Data access for invoices and their taxes, terms, notes, payments, recurring masters,
    /// gateways and saved cards. Each method names one stored procedure with SetSPDataAdapter, adds
    /// its parameters, then runs Fill or ExecuteNonQuery on this instance. Any nested data call
    /// must therefore finish before the outer method calls SetSPDataAdapter.
    /// </summary>
    public class InvoiceDB : LorriLiaDB
    {
        OCResources ocr = new OCResources();

        public InvoiceDB(string connectionString) : base(connectionString) { }
        public InvoiceDB() : base() { }

        public DataSet GetInvoiceListByFilter(int groupId, InvoiceListFilter filter, bool isArchive, bool isRecurring , string searchStr)
        {
           
            string strFilter = GetFilterStr(filter);
            // Only an exactly empty searchStr skips the search clause. GetSearchString sets up and
            // fills its own procedure on this instance, so it has to run before
            // GetInvoicesByFilterSP is set up and given its parameters below.
            strFilter = (searchStr == string.Empty) ? strFilter : strFilter + GetSearchString(searchStr);
            SetSPDataAdapter("GetInvoicesByFilterSP");
            AddParameter("@group_id", groupId);
            AddParameter("@isArchive", isArchive);
            AddParameter("@filterStr", strFilter);
            AddParameter("@isRecurring", isRecurring);

            DataSet dSet = Fill();
            // When the first table has no rows, a new DataSet holding one column-less DataTable is
            // returned instead. Callers can always read Tables[0], but they get neither the
            // procedure's columns nor any further tables.
            if (dSet.Tables[0].Rows.Count > 0)
                return dSet;
            else
            {
                DataSet dSetEmpty = new DataSet();
                dSetEmpty.Tables.Add(new DataTable());
                return dSetEmpty;
            }
        }
        public DataSet GetRecurringInvoices(int parentInvoiceId)
        {
            SetSPDataAdapter("GetInvoicesByParentIdSP");
            AddParameter("@parentInvoiceId", parentInvoiceId);

            DataSet dSet = Fill();
            // Same empty-result substitution as GetInvoiceListByFilter.
            if (dSet.Tables[0].Rows.Count > 0)
                return dSet;
            else
            {
                DataSet dSetEmpty = new DataSet();
                dSetEmpty.Tables.Add(new DataTable());
                return dSetEmpty;
            }
        }
        /// <summary>
        /// Returns a SQL condition fragment. Every non-empty value begins with " and ", so it can
        /// only follow an existing condition. It refers to the alias irt and to invoice_date and
        /// invoice_status. AllInvoices and unlisted values give an empty string.
        /// </summary>
        private string GetFilterStr(InvoiceListFilter filter)
        {
            string filterSqlCondition = string.Empty;

           

                switch (filter)
                {
                    case InvoiceListFilter.AllInvoices:
                        filterSqlCondition = string.Empty;
                        break;
                    case InvoiceListFilter.ReceivedInvoices:
                        filterSqlCondition = " and irt.template_type_id = 1";
                        break;
                    case InvoiceListFilter.RecurringInvoices:
                        filterSqlCondition = " and irt.template_type_id = 2";
                        break;
                    case InvoiceListFilter.QuotationInvoices:
                        filterSqlCondition = " and irt.template_type_id = 3";
                        break;
                    // The date filters compare against dates with the time removed:
                    // CONVERT(char(8), x, 112) yields yyyymmdd text, and converting that back to
                    // datetime gives midnight. Each date filter also excludes Success and Void and
                    // keeps template_type_id 1 only.
                    case InvoiceListFilter.Today:                        
                        filterSqlCondition = " and invoice_date = CONVERT(datetime, CONVERT(char(8), GETDATE(), 112))"; 
                        filterSqlCondition += " and invoice_status<>'Success'";
                        filterSqlCondition += " and invoice_status<>'Void'";
                        filterSqlCondition += " and irt.template_type_id = 1";
                        break;
                    case InvoiceListFilter.Yesterday:
                        filterSqlCondition = " and invoice_date = CONVERT(datetime, CONVERT(char(8), DATEADD(Day, -1, GETDATE()), 112))"; 
                        filterSqlCondition += " and invoice_status<>'Success'";
                        filterSqlCondition += " and invoice_status<>'Void'";
                        filterSqlCondition += " and irt.template_type_id = 1";
                        break;
                    case InvoiceListFilter.ThisWeek:
                        // datepart(dw, ...) follows the server's DATEFIRST setting, so the first
                        // day of "this week" moves with it. The range runs from that day to six
                        // days later.
                        filterSqlCondition = " and invoice_date >= " + String.Format("convert(datetime, convert(char(8), {0}, 112))", "dateadd(dd, 1 - datepart(dw, getdate()), getdate())");
                        filterSqlCondition += " and invoice_date <= " + String.Format("convert(datetime, convert(char(8), {0}, 112))", ("dateadd(dd, 1 - datepart(dw, getdate()), getdate()) + 6"));
                        filterSqlCondition += " and invoice_status<>'Success'";
                        filterSqlCondition += " and invoice_status<>'Void'";
                        filterSqlCondition += " and irt.template_type_id = 1";
                        break;
                    case InvoiceListFilter.LastWeek:
                        filterSqlCondition = " and invoice_date >= DATEADD(wk, DATEDIFF(wk, 6, getDate()), -1)"; 
                        filterSqlCondition += " and invoice_date < DATEADD(wk, DATEDIFF(wk, 5, getDate()), -1)";
                        filterSqlCondition += " and invoice_status<>'Success'";
                        filterSqlCondition += " and invoice_status<>'Void'";
                        filterSqlCondition += " and irt.template_type_id = 1";
                        break;
                    case InvoiceListFilter.NextWeek:
                        filterSqlCondition = " and invoice_date > " + String.Format("convert(datetime, convert(char(8), {0}, 112))", "dateadd(dd, 1 - datepart(dw, getdate()), getdate()) + 8");
                        filterSqlCondition += " and invoice_date < " + String.Format("convert(datetime, convert(char(8), {0}, 112))", "dateadd(dd, 1 - datepart(dw, getdate()), getdate()) + 14");//8 + 6
                        filterSqlCondition += " and invoice_status<>'Success'";
                        filterSqlCondition += " and invoice_status<>'Void'";
                        filterSqlCondition += " and irt.template_type_id = 1";
                        break;
                    case InvoiceListFilter.ThisMonth:
                        filterSqlCondition = " and invoice_date >= dateadd(dd, 0, datediff(dd, 0,dateadd(m,0,dateadd(dd,-(day(getdate())-1),getdate()))))";
                        filterSqlCondition  += " and invoice_date <= dateadd(dd, 0, datediff(dd, 0,dateadd(m,0,dateadd(m,1,getdate())-day(dateadd(m,1,getdate())))))";
                        filterSqlCondition += " and invoice_status<>'Success'";
                        filterSqlCondition += " and invoice_status<>'Void'";
                        filterSqlCondition += " and irt.template_type_id = 1";
                        break;
                    case InvoiceListFilter.LastMonth:
                        filterSqlCondition = " and invoice_date >= dateadd(dd, 0, datediff(dd, 0, dateadd(m,-1,dateadd(dd,-(day(getdate())-1),Convert(datetime, getdate(), 110)))))";
                        filterSqlCondition += " and invoice_date <= dateadd(dd, 0, datediff(dd, 0,dateadd(m,-1,dateadd(m,1,getdate())-day(dateadd(m,1,getdate())))))";
                        filterSqlCondition += " and invoice_status<>'Success'";
                        filterSqlCondition += " and invoice_status<>'Void'";
                        filterSqlCondition += " and irt.template_type_id = 1";
                        break;
                    case InvoiceListFilter.NextMonth:
                        filterSqlCondition = " and invoice_date >= dateadd(dd, 0, datediff(dd, 0,dateadd(m,1,dateadd(dd,-(day(getdate())-1),getdate()))))";
                        filterSqlCondition += " and invoice_date <= dateadd(dd, 0, datediff(dd, 0,dateadd(m,1,dateadd(m,1,getdate())-day(dateadd(m,1,getdate())))))";
                        filterSqlCondition += " and invoice_status<>'Success'";
                        filterSqlCondition += " and invoice_status<>'Void'";
                        filterSqlCondition += " and irt.template_type_id = 1";
                        break;
                    case InvoiceListFilter.ThisYear:
                        filterSqlCondition = " and invoice_date >= dateadd(yy, datediff(yy,0, getdate()), 0)";
                        // dateadd(ms, -3, ...) gives the last datetime value before the next year,
                        // since datetime stores time in steps of about 3 ms.
                        filterSqlCondition += " and invoice_date < dateadd(ms,-3,dateadd(yy, datediff(yy,0,getdate())+1, 0))";
                        filterSqlCondition += " and invoice_status<>'Success'";
                        filterSqlCondition += " and invoice_status<>'Void'";
                        filterSqlCondition += " and irt.template_type_id = 1";
                        break;
                    case InvoiceListFilter.LastYear:
                        filterSqlCondition = " and invoice_date >= convert(datetime, convert(char(8), dateadd(yy, datediff(yy,0, getdate())-1, 0), 112))";
                        filterSqlCondition += " and invoice_date < dateadd(ms,-3,dateadd(yy, datediff(yy,0,getdate()), 0))";
                        filterSqlCondition += " and invoice_status<>'Success'";
                        filterSqlCondition += " and invoice_status<>'Void'";
                        filterSqlCondition += " and irt.template_type_id = 1";
                        break;
                    case InvoiceListFilter.NextYear:
                        filterSqlCondition = " and invoice_date >= convert(datetime, convert(char(8), dateadd(yy, datediff(yy,0, getdate())+1, 0), 112))";
                        filterSqlCondition += " and invoice_date < dateadd(ms,-3,dateadd(yy, datediff(yy,0,getdate())+2, 0))";
                        filterSqlCondition += " and invoice_status<>'Success'";
                        filterSqlCondition += " and invoice_status<>'Void'";
                        filterSqlCondition += " and irt.template_type_id = 1";
                        break;                   

                    case InvoiceListFilter.Incomplete:
                    case InvoiceListFilter.Pending:
                    case InvoiceListFilter.Partial:
                    case InvoiceListFilter.Success:
                    case InvoiceListFilter.Failed:
                    case InvoiceListFilter.Disputed:
                    case InvoiceListFilter.Declined:
                    case InvoiceListFilter.Void:
                        // The enum member name is written into the SQL literal. These
                        // InvoiceListFilter names must match the stored invoice_status values
                        // exactly.
                        filterSqlCondition = " and invoice_status = '" + filter.ToString() + "'";
                        break;
                    default:
                        filterSqlCondition = string.Empty;
                        break;
                }
            
            return filterSqlCondition;
        }
        /// <summary>
        /// Builds " and (cond or cond ...)" over every invoice column listed by
        /// GetInvoicesColumnsDtlsSP, choosing each condition from the column's data_type. Single
        /// quotes in the search text are doubled before it is placed inside the LIKE literals.
        /// </summary>
        private string GetSearchString(string searchStr)
        {
            string safeSearchStr = (searchStr ?? string.Empty).Replace("'", "''");

            string whereSearch = " and (";
            SetSPDataAdapter("GetInvoicesColumnsDtlsSP");
            DataSet ds = Fill();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // If account_id is in columns fetch account name and add it as filter
                if (dr["column_name"].ToString().Contains("account_id"))
                {
                    whereSearch += string.Format("(inv.{0} in (select accountmeta.account_id from accountmeta where account_name like '%{1}%')) or ", dr["column_name"].ToString(), safeSearchStr);
                }

                // Any column whose name contains "id" anywhere is left out of the type-based
                // clauses, which also covers names such as "amount_paid". Columns containing
                // account_id already got their account-name clause above.
                if (dr["column_name"].ToString().Contains("id"))
                {

                }
                else
                {
                    if (dr["column_name"].ToString() == "invoice_status")
                    {
                        // invoice_status gets an extra clause that treats NULL as 'Saved'. If its
                        // data_type is NVarChar it also gets the plain LIKE clause below.
                        whereSearch += string.Format("(ISNULL(inv.{0}, 'Saved') like '%{1}%') or ", dr["column_name"].ToString(), safeSearchStr);
                    }

                    // data_type must be the name of a SqlDbType member, matched ignoring case, or
                    // Enum.Parse throws. Types other than NVarChar, DateTime and Bit add no
                    // clause.
                    switch ((SqlDbType)Enum.Parse(typeof(SqlDbType), dr["data_type"].ToString(), true))
                    {
                        case SqlDbType.NVarChar:
                            whereSearch += string.Format("(inv.{0} like '%{1}%') or ", dr["column_name"].ToString(), safeSearchStr);
                            break;
                        case SqlDbType.DateTime:
                            // The date goes in unquoted as yyyyMMdd digits and is compared with
                            // the column rendered in style 112. It is parsed from the raw
                            // searchStr, not from the copy with doubled quotes.
                            whereSearch += string.Format("(CONVERT(char(8), inv.{0},112) = {1}) or ", dr["column_name"].ToString(), OCDateTime.ParseApproximate(searchStr).ToString("yyyyMMdd"));

                            break;
                        case SqlDbType.Bit:
                            // Only "yes" and "no", in any letter case, produce a clause for bit
                            // columns. Other text adds nothing for them.
                            switch (searchStr.ToUpper())
                            {
                                case "YES":
                                    whereSearch += string.Format("(inv.{0} = 1) or ", dr["column_name"].ToString());
                                    break;
                                case "NO":
                                    whereSearch += string.Format("(inv.{0} = 0) or ", dr["column_name"].ToString());
                                    break;
                            }
                            break;
                    }
                }
            }

            // Drops the trailing " or ". At least one clause must have been added. With none,
            // LastIndexOf returns -1 and Substring throws ArgumentOutOfRangeException.
            whereSearch = whereSearch.Substring(0, whereSearch.LastIndexOf(" or "));

            return whereSearch + ")";
        }        
        public DataSet GetInvoiceList(int groupId)
        {     
            SetSPDataAdapter("GetInvoicesByGroupSP");
            AddParameter("@group_id", groupId);

            DataSet dSet = Fill();
            // Same empty-result substitution as GetInvoiceListByFilter.
            if (dSet.Tables[0].Rows.Count > 0)
                return dSet;
            else
            {
                DataSet dSetEmpty = new DataSet();
                dSetEmpty.Tables.Add(new DataTable());
                return dSetEmpty;
            }
        }
        private DataSet GetInvoice(int invoiceId)
        {
            SetSPDataAdapter("GetInvoiceSP");
            AddParameter("@invoice_id", invoiceId);

            DataSet dSet = Fill();

            if (!dSet.IsEmpty())
            {
                // Names are set only when IsEmpty reports data, and then Tables[1] must exist.
                // GetInvoiceObject reads the tables by position, not by these names.
                dSet.Tables[0].TableName = "dtinvoice";
                dSet.Tables[1].TableName = "dtinvoicedetails";
            }

           return dSet;
       }
        /// <summary>
        /// Get Taxes of the input Group
        /// </summary>
        /// <param name="groupId">Integer of the Group Id for which we want to get the Taxes.</param>
        /// <returns>List of Taxes defined for the input Group.</returns>
        public List<TaxInfo> GetTaxes(int groupId,int invoice_id)
        {
            List<TaxInfo> LsTaxes = new List<TaxInfo>();

            SetSPDataAdapter("GetInvoiceTaxByGroupSP");
            AddParameter("@group_id", groupId);
            AddParameter("@invoice_id", invoice_id);
            DataSet dSet = Fill();
            foreach (DataRow dr in dSet.Tables[0].Rows)
            {
                TaxInfo ti = new TaxInfo();
                // tax_id, name and description are cast directly and must be non-null. Only value
                // defaults, to 0.0.
                ti.TaxId = (int)dr["tax_id"];
                ti.Name = (string)dr["name"];
                ti.Description = (string)dr["description"];
                ti.Value = OCConvert.ReplaceDBNull(dr["value"], 0.0);
                LsTaxes.Add(ti);
            }
            return LsTaxes;
        }
        /// <summary>
        /// Get Terms of the input Group
        /// </summary>
        /// <param name="groupId">Integer of the Group Id for which we want to get the Terms.</param>
        /// <returns>List of Terms defined for the input Group.</returns>
        public List<TermInfo> GetTerms(int groupId,int invoice_id)
        {
            List<TermInfo> LsTerms = new List<TermInfo>();

            SetSPDataAdapter("GetInvoiceTermsByGroupSP");
            AddParameter("@group_id", groupId);
            AddParameter("@invoice_id", invoice_id);
            DataSet dSet = Fill();
            foreach (DataRow dr in dSet.Tables[0].Rows)
            {
                TermInfo t = new TermInfo();
                // term_id, name, description and no_of_days are cast directly and must be
                // non-null. Only discount defaults, to 0.0.
                t.TermId = (int)dr["term_id"];
                t.Name = (string)dr["name"];
                t.Description = (string)dr["description"];
                t.Discount = OCConvert.ReplaceDBNull(dr["discount"], 0.0);
                t.NoOfDays = (int)dr["no_of_days"];
                LsTerms.Add(t);
            }
            return LsTerms;
        }
        private DataRow GetSellerInfo(int groupId)
        {
            SetSPDataAdapter("GetInvoiceSellerInfoByGroupSP");
            AddParameter("@group_id", groupId);

            DataSet dSet = Fill();
            // Returns null unless exactly one seller row exists. FillSellerObject accepts that
            // null.
            if (dSet.Tables[0].Rows.Count == 1)
                return dSet.Tables[0].Rows[0];
            else
                return null;
            
        }
        /// <summary>
        /// Get Invoices of an Account
        /// </summary>
        /// <param name="accountId">Integer of the Account Id for which we want to get the Invoices.</param>
        /// <param name="isArchive">Boolean for Archived or not</param>
        /// <param name="filter">Filter to get the Invoices</param>
        /// <returns>Dataset of Invoices of the input Account.</returns>
        public DataSet GetInvoiceListByAccount(int accountId, bool isArchive, InvoiceListFilter filter)
        {      
            SetSPDataAdapter("GetInvoicesByAccountSP");
            AddParameter("@account_id", accountId);
            AddParameter("@isArchive", isArchive);
            AddParameter("@filterStr", GetFilterStr(filter));

            DataSet dSet = Fill();
            // Same empty-result substitution as GetInvoiceListByFilter.
            if (dSet.Tables[0].Rows.Count > 0)
                return dSet;
            else
            {
                DataSet dSetEmpty = new DataSet();
                dSetEmpty.Tables.Add(new DataTable());
                return dSetEmpty;
            }
        }
        /// <summary>
        /// Gets Invoice Internal Notes Of an Invoice
        /// </summary>
        /// <param name="invoiceId">Integer of the Invoice Id of Which the Internal Notes we want to get.</param>
        /// <returns>Dataset of Invoice Internal Notes and Modified Time and their Email Ids.</returns>
        public DataSet GetInvoiceInternalNotes(int invoiceId)
        {
            SetSPDataAdapter("GetInvoiceInternalNotesSP");
            AddParameter("@invoiceId", invoiceId);

            DataSet dSet = Fill();
            // Same empty-result substitution as GetInvoiceListByFilter.
            if (dSet.Tables[0].Rows.Count > 0)
                return dSet;
            else
            {
                DataSet dSetEmpty = new DataSet();
                dSetEmpty.Tables.Add(new DataTable());
                return dSetEmpty;
            }
        }
        /// <summary>
        /// Gets Notes Of an Invoice for Invoice Reminder Mails Only
        /// </summary>
        /// <param name="invoiceId">Integer of the Invoice Id of Which the Notes we want to get.</param>
        /// <returns>List of Invoice Notes and Modified Time and their Email Ids.</returns>
        public List<InvoiceNotes> GetInvoiceNotes(int invoiceId)
        {
            List<InvoiceNotes> LsInvNotes = new List<InvoiceNotes>();
            InvoiceNotes oInvoiceNotes = null;

            SetSPDataAdapter("GetInvoiceNotesSP");
            AddParameter("@invoiceId", invoiceId);

            DataSet dSet = Fill();
            foreach (DataRow dr in dSet.Tables[0].Rows)
            {
                oInvoiceNotes = new InvoiceNotes();
                // Every column is cast directly, so a NULL in any of them throws
                // InvalidCastException.
                oInvoiceNotes.InvoiceId = (int)dr["invoiceId"];
                oInvoiceNotes.InvoiceNoteId = (int)dr["invoiceNoteId"];
                oInvoiceNotes.Description = (string)dr["Description"];
                oInvoiceNotes.ReadOnly = (bool)dr["ReadOnly"];
                oInvoiceNotes.ModifiedDate = (DateTime)dr["LastModified"];
                oInvoiceNotes.ModifiedUser = (string)dr["LastModifiedBy"];
                LsInvNotes.Add(oInvoiceNotes);
            }

            return LsInvNotes;
        }
        public DataSet GetQualifiedRecurringMaster()
        {
            SetSPDataAdapter("GetQualifiedInvoiceRecurringMasterSP");

            return Fill();
        }
        /// <summary>
        /// Gets Next Default Invoice Number Of a Group
        /// Retrieves the default number format, if exists
        /// Then calculating its next number.
        /// </summary>
        /// <param name="id">Integer of the Group Id or Invoice Id for which we want to find the next Default Invoice Number</param>
        /// <param name="invoiceNumber">Returns Generated Invoice Number</param>
        /// <param name="isgroupId">bool value if external id is groupid or not</param>
        /// <returns>Dataset of The Default Invoice Number Format, Also Input Invoice Number.</returns>
        public DataSet GetInvoiceDefaultNumber(int id, ref string invoiceNumber,bool isgroupId = true)
        {
            SetSPDataAdapter("GenInvoiceDefaultNumberSP");
            AddParameter("@id", id);
            AddParameter("@isgroupId", isgroupId);
            DataSet dSet = Fill();
            // The procedure must return at least two tables. The second carries the last number,
            // from which the next one is derived; when it has no rows the number is "Inv0001". The
            // DataSet is returned so the caller can read the number format.
            if (dSet.Tables[1].Rows.Count > 0)            
                invoiceNumber = GetNextDefaultNumber(Convert.ToString(dSet.Tables[1].Rows[0]["invoice_number"]));            
            else
                invoiceNumber = "Inv0001";
            return dSet;
        }
        /// <summary>
        /// Builds the next invoice number by incrementing the numeric tail of the current one while
        /// keeping its prefix and zero padding. For "Inv0012" the tail is "12", the kept prefix is
        /// "Inv00" and the result is "Inv0013". "Inv0099" becomes "Inv0100": one leading zero is
        /// dropped when the number gains a digit.
        /// </summary>
        public static string GetNextDefaultNumber(string strCurrentNumber)
        {
            string nextInvoiceNum = string.Empty;
            string invChar = string.Empty;
            int currentNumber = 0;
		    // Each pass tries the suffix that starts at i. While the parsed value is shorter than
		    // the suffix because of leading zeros, those zeros are kept in invChar and the scan
		    // goes on. The first suffix that parses with no spare characters ends the loop.
		    for(int i=0;i<strCurrentNumber.Length;i++)
		    {
			    if(int.TryParse(strCurrentNumber.Substring(i), out currentNumber))
			    {
				    if(currentNumber.ToString().Length < strCurrentNumber.Substring(i).Length)
				    {
					    invChar = strCurrentNumber.Substring(0, i + (strCurrentNumber.Substring(i).Length - currentNumber.ToString().Length));
                        
				    }
				    else
				    {
					    invChar = strCurrentNumber.Substring(0,i);
					    break;
				    }
			    }
		    }
		    // A string with no parsable tail, such as "Inv" or "Inv12a", leaves currentNumber at 0
		    // and gets "0001" appended, so "Inv" gives "Inv0001". A tail that parses as zero also
		    // takes this branch.
		    if(currentNumber == 0)
            {
                nextInvoiceNum = strCurrentNumber + "0001";
            }
            else
            {
                string nextNumber = (currentNumber + 1).ToString();
                // At most one zero is removed from the prefix per carry, and only when the prefix
                // ends in "0". "Inv9" gives "Inv10" with the prefix untouched.
                if (nextNumber.Length > currentNumber.ToString().Length && invChar.EndsWith("0"))
                    invChar = invChar.Substring(0, invChar.Length - 1);
                nextInvoiceNum = invChar  + nextNumber;
            }

                return nextInvoiceNum;
        }
        public DataSet GetInvoiceOrganizationTemplates(int groupId)
        {
            SetSPDataAdapter("GetInvoiceTemplatesByGroupSP");
            AddParameter("@groupId", groupId);
            return Fill();
        }
        public DataSet GetInvoiceNoOfRecurringTrials(int invoice_id)
        {
            SetSPDataAdapter("GetInvoiceNoOfRecurringTrialsSP");
            AddParameter("@invoice_id",invoice_id);
            DataSet dSet = Fill();
            return dSet;
        }
        /// <summary>
        /// Insert Invoice in the Database
        /// </summary>
        /// <param name="invObj">Instance of Invoice class which contain prop to insert into database.</param>
        /// <returns>integer of the Invoice is inserted or updated in the database</returns>
        public int InsInvoice(Invoice invObj)
        {
            SetSPDataAdapter("InsInvoiceSP");
            AddParameter("@group_id", invObj.Organization);
            AddParameter("@account_id", invObj.Account);
            AddParameter("@invoice_number", invObj.Number);
            AddParameter("@invoice_date", invObj.Date);
            AddParameter("@po_number", invObj.POnumber);
            AddParameter("@currency", invObj.Currency);
            AddParameter("@description", invObj.Description);
            AddParameter("@discount", Convert.ToDouble(invObj.Discount), 8, 2, 3);
            AddParameter("@created_by_user_id", invObj.CreatedUser);
            AddParameter("@created_datetime", invObj.CreatedDate);
            AddParameter("@modified_by_user_id", invObj.ModifiedUser);
            AddParameter("@modified_datetime", invObj.ModifiedDate);
            AddParameter("@termId", invObj.TermId);
            AddParameter("@amountPaid", invObj.AmountPaid, 8, 2, 3);
            AddParameter("@isArchive", invObj.IsArchive);
            AddParameter("@internalMemo", invObj.InternalMemo);
            AddParameter("@templateId", invObj.TemplateId);
            // With no parent, an invoice without RecurringInfo sends @parent by type and size
            // only, with no value. One with RecurringInfo sends Constants.NotAvailable. Any
            // non-zero ParentInvoiceId, negative included, is sent as is.
            if (invObj.ParentInvoiceId == 0)
            {
                
                if (invObj.RecurringInfo == null)
                {
                    AddParameter("@parent", SqlDbType.Int, 4);
                }
                else
                {
                    AddParameter("@parent", Constants.NotAvailable);
                }
            }
            else
            {
                AddParameter("@parent", invObj.ParentInvoiceId);
            }
            AddParameter("@invoice_status", invObj.Status.ToString());
            Object total = invObj.Total;
            CheckFloat(ref total);
            AddParameter("@total", Convert.ToDouble(total), 8, 2, 3);
            AddOutputParameter("@retIndex", SqlDbType.Int, 4);
            ExecuteNonQuery();

            int newInvoiceId = (Int32)GetParameterValue("@retIndex");                        

            return newInvoiceId;
        }
        public void UpdInvoice(Invoice invObj)
        {
            SetSPDataAdapter("UpdInvoiceSP");
            AddParameter("@invoice_id", invObj.InvoiceId);
            AddParameter("@account_id", invObj.Account);
            AddParameter("@invoice_number", invObj.Number);
            AddParameter("@invoice_date", invObj.Date);
            AddParameter("@po_number", invObj.POnumber);
            AddParameter("@currency", invObj.Currency);
            AddParameter("@termId", invObj.TermId);
            AddParameter("@discount", Convert.ToDouble(invObj.Discount), 8, 2, 3);
            AddParameter("@description", invObj.Description);
            AddParameter("@modified_by_user_id", invObj.ModifiedUser);
            AddParameter("@modified_datetime", invObj.ModifiedDate);
            AddParameter("@invoiceStatus", invObj.Status.ToString());
            AddParameter("@internalMemo", invObj.InternalMemo);
            AddParameter("@amountPaid", invObj.AmountPaid, 8, 2, 3);
            AddParameter("@templateId", invObj.TemplateId);
            // Unlike InsInvoice, only a positive ParentInvoiceId counts as a parent here. Zero or
            // a negative value falls through to the RecurringInfo test.
            if (invObj.ParentInvoiceId > 0)
            {
                AddParameter("@parent", invObj.ParentInvoiceId);
            }
            else
            {
                if(invObj.RecurringInfo == null)
                {
                    AddParameter("@parent", SqlDbType.Int, 4);
                }
                else
                {
                    AddParameter("@parent", Constants.NotAvailable);
                }                 
            }
                Object total = invObj.Total;
            CheckFloat(ref total);
            AddParameter("@total", Convert.ToDouble(total), 8, 2, 3);

            ExecuteNonQuery();
        }
        private int InsInvoiceDetail(int invId, InvoiceItem ditem)
        {
            SetSPDataAdapter("InsInvoiceDetailSP");
            AddParameter("@invoice_id", invId);
            AddParameter("@item_name", ditem.ItemName);
            AddParameter("@description", ditem.ItemDescription);
            Object unitCost = ditem.UnitCost;
            CheckFloat(ref unitCost);
            AddParameter("@unit_cost", Convert.ToDouble(unitCost), 8, 2, 3);
            AddParameter("@quantity", ditem.Quantity, 10, 2, 3);
            AddParameter("@tax1", ditem.Tax1);
            AddParameter("@tax2", ditem.Tax2);
            AddOutputParameter("@invoice_detail_id", SqlDbType.Int, 4);
            ExecuteNonQuery();
            return (int)GetParameterValue("@invoice_detail_id");
            
        }
        /// <summary>
        /// Insert the input Tax in the Database.
        /// </summary>
        /// <param name="groupId">Integer of the Group Id for which we want to insert the input Tax.</param>
        /// <param name="name">String of the Tax Name.</param>
        /// <param name="desc">String of the Tax Description.</param>
        /// <param name="val">Float of the Tax Percentage Value.</param>
        public int InsertTax(int groupId, string name, string desc, double val)
        {
            SetSPDataAdapter("InsInvoiceTaxSP");
            AddParameter("@group_id", groupId);
            AddParameter("@name", name);
            AddParameter("@description", desc);
            AddParameter("@value", val, 8, 2, 3);
            AddOutputParameter("@tax_id", SqlDbType.Int, 4);

            ExecuteNonQuery();

            return (int)GetParameterValue("@tax_id");
           
        }
        /// <summary>
        /// Insert the input Term in the Database.
        /// </summary>
        /// <param name="groupId">Integer of the Group Id for which we want to insert the input Term.</param>
        /// <param name="name">String of the Term Name.</param>
        /// <param name="desc">String of the Term Description.</param>
        /// <param name="val">Integer of the Term Value.</param>
        /// <param name="noOfDays">Integer of the Term no of days.</param>
        public int InsertTerm(int groupId, string name, string desc, int val,int noOfDays)
        {
            SetSPDataAdapter("InsInvoiceTermSP");
            AddParameter("@group_id", groupId);
            AddParameter("@name", name);
            AddParameter("@description", desc);
            AddParameter("@discount", val);
            AddParameter("@noOfDays", noOfDays);
            AddOutputParameter("@term_id", SqlDbType.Int, 4);

            ExecuteNonQuery();

           return (int)GetParameterValue("@term_id");
           
        }
        /// <summary>
        /// Insert the input Invoice Note in the Database.
        /// </summary>
        /// <param name="inviceId">Integer of the Invoice Id for which we want to insert the input Invoice Note.</param>
        /// <param name="description">String of the Invoice Description.</param>
        /// <param name="userEmail">String of the User Email Id of the Note.</param>
        /// <param name="readOnly">bool of whether the Note is visible to the external user or not.</param>
        public int InsertInvoiceNote(int inviceId, string description, string userEmail, bool readOnly)
        {
            SetSPDataAdapter("InsInvoiceNoteSP");
            AddParameter("@invoiceId", inviceId);
            AddParameter("@description", description);
            AddParameter("@userEmail", userEmail);
            AddParameter("@readonly", readOnly);
            AddOutputParameter("@invoiceNoteId", SqlDbType.Int, 4);

            ExecuteNonQuery();

            return (int)GetParameterValue("@invoiceNoteId");
           
        }

        /// <summary>
        /// Insert the input Invoice Internal Note in the Database.
        /// </summary>
        /// <param name="inviceId">Integer of the Invoice Id for which we want to insert the input Invoice Note.</param>
        /// <param name="description">String of the Invoice Description.</param>
        /// <param name="userId">Integer of the User Id of the Note.</param>
        /// <param name="readOnly">bool of whether the Note is visible to the external user or not.</param>
        public int InsertInvoiceInternalNote(int inviceId, string description, int userId, bool readOnly)
        {
            SetSPDataAdapter("InsInvoiceInternalNoteSP");
            AddParameter("@invoiceId", inviceId);
            AddParameter("@description", description);
            AddParameter("@userId", userId);
            AddParameter("@readonly", readOnly);
            AddOutputParameter("@invoiceNoteId", SqlDbType.Int, 4);

            ExecuteNonQuery();

            return (int)GetParameterValue("@invoiceNoteId");

        }
        /// <summary>
        /// Insert the input Invoice CreditCard Info in the Database.
        /// </summary>
        /// <param name="cardInfo">Class Object of the Card Info with all its data.</param>
        /// <param name="invoiceId">Integer of the Invoice Id for which we want to insert the CreditCard Info.</param>
        /// <returns>Integer of the LorriLia CreditCard Id for which we inserted the input Credit Card info.</returns>
        public int InsertCreditCardInfo(CardInfo cardInfo,int invoiceId)
        {
            // Stored as the enum's integer value in text, not as its name.
            string cardType = ((int)cardInfo.CreditCardType).ToString();

            SetSPDataAdapter("InsInvoiceCreditCardInfoSP");
            AddParameter("@invoiceId", invoiceId);
            AddParameter("@cardType", cardType);
            AddParameter("@cardLast4Digit", cardInfo.CardLast4Digits);
            AddParameter("@nameOnCard", cardInfo.NameOnCard);
            AddParameter("@expirationMonth", cardInfo.ExpirationMonth);
            AddParameter("@expirationYear", cardInfo.ExpirationYear);
            AddOutputParameter("@ccInfoId", SqlDbType.Int, 4);

            ExecuteNonQuery();

            return (int)GetParameterValue("@ccInfoId");
            
        }
        /// <summary>
        /// Insert Invoice Transaction History.
        /// </summary>
        /// <param name="invoiceId">Integer of the Invoice Id for which we want ot log the Error.</param>
        /// <param name="groupId">Integer of the Group Id for which we want ot log the Error.</param>
        /// <param name="userId">Integer of User who performs the operation.0 if the action was by External User.</param>
        /// <param name="error_type">String to identify its an Error or a Success.</param>
        /// <param name="error_module">String to identify where the Error/Status operation was performed.</param>
        /// <param name="error_title">String to be displayed as the Subject of the Log.</param>
        /// <param name="error_description">String to be displayed as the Description of the Log.</param>
        /// <returns>Integer of the Transaction Id in which the Error log was inserted.</returns>
        public int InsertInvoiceTransactionHistory(int invoiceId, int groupId, int userId,string error_type, string error_module, string error_title,string error_description)
        {
            SetSPDataAdapter("InsInvoiceTransactionHistorySP");
            AddParameter("@invoice_id", invoiceId);
            AddParameter("@user_id", userId);
            AddParameter("@group_id", groupId);
            AddParameter("@error_type", error_type);
            AddParameter("@error_module", error_module);
            AddParameter("@error_title", error_title);
            // The description is URL-decoded before storage, so callers pass it encoded. A literal
            // '+' becomes a space and "%41" becomes "A".
            AddParameter("@error_description", HttpUtility.UrlDecode(error_description));
            AddOutputParameter("@invoice_tran_id", SqlDbType.Int, 4);

            ExecuteNonQuery();            

            return (int)GetParameterValue("@invoice_tran_id");
            
        }
        private void UpdInvoiceDetail(InvoiceItem ditem)
        {
            SetSPDataAdapter("UpdInvoiceItemsSP");
            AddParameter("@invoice_id", ditem.InvoiceId);
            AddParameter("@invoice_detail_id", ditem.InvoiceDetailId);
            AddParameter("@item_name", ditem.ItemName);
            AddParameter("@description", ditem.ItemDescription);
            Object unitCost = ditem.UnitCost;
            CheckFloat(ref unitCost);
            AddParameter("@unit_cost", Convert.ToDouble(unitCost), 8, 2, 3);
            AddParameter("@quantity", ditem.Quantity, 10, 2, 3);
            AddParameter("@tax1", ditem.Tax1);
            AddParameter("@tax2", ditem.Tax2);
            ExecuteNonQuery();
        }
        private void DelInvoiceDetails(int InvoiceId)
        {
            SetSPDataAdapter("DelInvoiceItemsSP");
            AddParameter("@invoice_id", InvoiceId);
            
            ExecuteNonQuery();
            
        }

        private void CheckFloat(ref object obj)
        {
            if (obj == null || obj != null && obj.ToString().Trim().Equals(string.Empty))
            {
                obj = Convert.ToDouble(0);
            }
        }
        /// <summary>
        /// Updates the Tax for the Input Tax Id in the Database.
        /// </summary>
        /// <param name="tax_id">Integer of the Tax Id.</param>
        /// <param name="values">The new updated info to be updated.</param>
        public void UpdateTax(int tax_id,Hashtable values)
        {
            SetSPDataAdapter("UpdInvoiceTaxSP");
            AddParameter("@tax_id", tax_id);
            // The key is lower-case "name" here but "Name" in UpdateTerm, and Hashtable keys are
            // case-sensitive. A missing name throws on ToString. A missing description becomes an
            // empty string through Convert.ToString.
            AddParameter("@name", values["name"].ToString());
            AddParameter("@description", Convert.ToString(values["description"]));
            AddParameter("@value", Convert.ToDouble(values["value"].ToString()), 8, 2, 3);

            ExecuteNonQuery();
        }
        /// <summary>
        /// Deleting the Tax from the Database.
        /// </summary>
        /// <param name="tax_id">Integer of the Tax Id.</param>
        public void DeleteTax(int tax_id)
        {
            SetSPDataAdapter("DelInvoiceTaxSP");      
            AddParameter("@tax_id", tax_id);

            ExecuteNonQuery();
        }
        /// <summary>
        /// Updates the Term for the Input Term Id in the Database.
        /// </summary>
        /// <param name="term_id">Integer of the Term Id.</param>
        /// <param name="values">The new updated info to be updated.</param>
        public void UpdateTerm(int term_id, Hashtable values)
        {
            SetSPDataAdapter("UpdInvoiceTermSP");
            AddParameter("@term_id", term_id);
            AddParameter("@name", values["Name"].ToString());
            AddParameter("@description", Convert.ToString(values["description"]));
            // A missing discount or no_of_days converts to 0.
            AddParameter("@discount", Convert.ToInt32(values["discount"]));
            AddParameter("@noOfDays", Convert.ToInt32(values["no_of_days"]));

            ExecuteNonQuery();
        }
        /// <summary>
        /// Deleting the Term from the Database.
        /// </summary>
        /// <param name="term_id">Integer of the Term Id.</param>
        public void DeleteTerm(int term_id)
        {
            SetSPDataAdapter("DelInvoiceTermSP");
            AddParameter("@term_id", term_id);            

            ExecuteNonQuery();
        }
        /// <summary>
        /// Insert or Updates Seller Info in the Database.
        /// </summary>
        /// <param name="sellerObj">Object of seller info.</param>
        public void InsertOrUpdateSellerInfo(SellerInfo sellerObj)
        {
            SetSPDataAdapter("InsOrUpdInvoiceSellerInfoSP");
            AddParameter("@group_id", sellerObj.OrgId);
            AddParameter("@company_name", sellerObj.CompanyName);
            AddParameter("@currency", sellerObj.Currency);

            AddParameter("@street1", sellerObj.Address1);
            AddParameter("@street2", sellerObj.Address2);

            AddParameter("@city", sellerObj.City);
            AddParameter("@state", sellerObj.State);
            AddParameter("@zip", sellerObj.ZipCode);
            AddParameter("@invoice_email", sellerObj.InvoiceEmail);
            AddParameter("@business_phone", sellerObj.BusinessPhone);
            AddParameter("@mobile", sellerObj.Mobile);
            AddParameter("@fax", sellerObj.Fax);
            AddParameter("@country", sellerObj.Country);
            AddParameter("@invoicePrefix", sellerObj.InvoicePrefix);
            AddParameter("@note", sellerObj.Notes, 255);


            ExecuteNonQuery();
        }
        /// <summary>
        /// Insert or Updates the Payment Details for an Invoice in the Database.
        /// </summary>
        /// <param name="gm">Object to inserted into the Database.</param>
        public void InsertOrUpdateTransaction(GenericTransactionInfo gm)
        {
            SetSPDataAdapter("InsOrUpdInvoicePaymentSP");
            // Null text fields below are sent as empty strings. The invoice id goes as text here
            // and as an int in the second call.
            AddParameter("@invoice_id", gm.InvoiceID.ToString());
            AddParameter("@amount", gm.Amount, 8, 2, 3);
            AddParameter("@currency", gm.Currency);
            AddParameter("@payment_date", gm.PaymentDate);
            AddParameter("@payment_type", gm.PaymentType == null ? string.Empty : gm.PaymentType);
            AddParameter("@payment_status", gm.PaymentStatus.ToString());
            AddParameter("@payment_fee", gm.PaymentFee, 8, 2, 3);
            AddParameter("@transaction_type", gm.TransactionType);
            AddParameter("@transaction_id", gm.TransactionID == null ? string.Empty : gm.TransactionID);
            AddParameter("@buyer_email", gm.BuyerEmail == null ? string.Empty : gm.BuyerEmail);
            AddParameter("@seller_email", gm.SellerEmail == null ? string.Empty : gm.SellerEmail);
            AddParameter("@transaction_notes", gm.TransactionNotes == null ? string.Empty : gm.TransactionNotes);
            AddParameter("@is_recurring", gm.IsRecurring);

            ExecuteNonQuery();


            // Also updates LorriLia.Invoices table with Payment Status of Latest Transaction

            SetSPDataAdapter("UpdInvoicesStatusForAccountSP");
            AddParameter("@invoice_id", gm.InvoiceID);
            AddParameter("@status", gm.PaymentStatus.ToString());
            AddParameter("@amount", gm.Amount, 8, 2, 3);
            AddParameter("@transaction_id", gm.TransactionID == null ? string.Empty : gm.TransactionID);
            ExecuteNonQuery();
        }

        public int GenerateNewRecurringInvoice(int parentInvoiceId, DateTime nextDate)
        {
            string newInvoiceNumber = null;
            // Called only for the ref number: isgroupId false makes the id the parent invoice, and
            // the number is fixed before the clone exists.
            GetInvoiceDefaultNumber(parentInvoiceId, ref newInvoiceNumber, false);

            // Generating clone Invoice of Master and linking with it
            SetSPDataAdapter("GenInvoiceRecurringSP");
            AddParameter("@parent_invoice_id", parentInvoiceId);
            AddParameter("@nextDate", nextDate);
            AddParameter("@new_invoice_number", newInvoiceNumber);
            AddOutputParameter("@new_invoice_id", SqlDbType.Int, 4);

            ExecuteNonQuery();

            int newInvoiceId = Convert.ToInt32(GetParameterValue("@new_invoice_id"));

            return newInvoiceId;
        }
        /// <summary>
        /// Inserts or Updates the Recurring Master for its parent in the Database.
        /// </summary>
        /// <param name="rm">Object to inserted into the Database.</param>
        public void InsertRecurringMaster(RecurringMaster rm)
        {
            SetSPDataAdapter("InsInvoiceRecurringMasterSP");
            AddParameter("@invoice_id", rm.InvoiceID);
            AddParameter("@amount", rm.Amount, 8, 2, 3);
            AddParameter("@transaction_type", rm.TransactionType);
            AddParameter("@buyer_email", rm.BuyerEmail);
            AddParameter("@seller_email", rm.SellerEmail);
            AddParameter("@currency", rm.Currency);
            AddParameter("@recurring_times", rm.Cycles);
            AddParameter("@recurring_period", rm.Period);
            AddParameter("@recurring_frequency", rm.Frequency);
            AddParameter("@subscription_id", rm.RecurringId);
            AddParameter("@subscription_date", rm.SubscriptionDate);
            AddParameter("@provider", rm.Provider.ToString());
            AddParameter("@next_recurring_date", rm.NextRecurring);
            AddParameter("@group_id", rm.GroupID);
            AddParameter("@error_flag", rm.IsError);
            AddParameter("@participator_flag", rm.IsParticipator);
            AddParameter("@isAutoPay", rm.IsAutomated);
            AddParameter("@cardId", rm.CardId);

            ExecuteNonQuery();
            
        }
        public void UpdateRecurringMaster(RecurringMaster rm)
        {
            SetSPDataAdapter("UpdInvoiceRecurringMasterSP");
            AddParameter("@invoice_id", rm.InvoiceID);
            AddParameter("@next_recurring_date", rm.NextRecurring);
            AddParameter("@is_error", rm.IsError);
            AddParameter("@is_participator", rm.IsParticipator);
            ExecuteNonQuery();
        }
        /// <summary>
        /// Updates the Invoice Note for the input Invoice Note Id in the Database.
        /// </summary>
        /// <param name="invoiceNoteId">Integer of Invoice Note Id of which the Note is to be updated.</param>
        /// <param name="description">String of the Note Description.</param>
        /// <param name="modifiedUser">String of the Modified user Email Id.</param>
        /// <param name="readOnly">bool whether the Note can be read only or not.</param>
        public void UpdateInvoiceNote(int invoiceNoteId, string description, string modifiedUser, bool readOnly)
        {
            SetSPDataAdapter("UpdInvoiceNoteSP");
            AddParameter("@invoiceNoteId", invoiceNoteId);
            AddParameter("@description", description);
            AddParameter("@modifiedUser", modifiedUser);
            AddParameter("@readonly", readOnly);

            ExecuteNonQuery();
        }
        /// <summary>
        /// Updates the Invoice Internal Note for the input Invoice Note Id in the Database.
        /// </summary>
        /// <param name="invoiceNoteId">Integer of Invoice Note Id of which the Note is to be updated.</param>
        /// <param name="description">String of the Note Description.</param>
        /// <param name="modifiedUser">Integer of the Modified user.</param>
        /// <param name="readOnly">bool whether the Note can be read only or not.</param>
        public void UpdateInvoiceInternalNote(int invoiceNoteId, string description, int modifiedUser, bool readOnly)
        {
            SetSPDataAdapter("UpdInvoiceInternalNoteSP");
            AddParameter("@invoiceNoteId", invoiceNoteId);
            AddParameter("@description", description);
            AddParameter("@modifiedUser", modifiedUser);
            AddParameter("@readonly", readOnly);

            ExecuteNonQuery();
        }
        /// <summary>
        /// Updates the Invoices Archive for the input Invoice Ids in the Database.
        /// </summary>
        /// <param name="invoiceIds">String of Invoice Ids seperated by comma of which the Archive is to be updated.</param>
        /// <param name="isArchive">bool to set archive or restore.</param>
        public void UpdateInvoicesArchive(string invoiceIds, bool isArchive)
        {
            SetSPDataAdapter("UpdInvoicesArchiveRestoreSP");
            // All ids travel as one comma-separated string.
            AddParameter("@invoiceIds", invoiceIds);
            AddParameter("@isArchive", isArchive);

            ExecuteNonQuery();
        }
        public void UpdateInvoicesSetCustomerArchive(string invoiceIds, bool isArchive)
        {
            SetSPDataAdapter("UpdInvoicesSetCustomerArchiveSP");
            AddParameter("@invoiceIds", invoiceIds);
            AddParameter("@isArchive", isArchive);

            ExecuteNonQuery();
        }

        
        /// <summary>
        /// Updates the Invoice status to void for the input Invoice Ids in the Database.
        /// </summary>
        /// <param name="invoiceIds">String of Invoice Ids seperated by comma of which the status is to be updated.</param>
        public void UpdInvoiceStatusToVoid(string invoiceIds)
        {
            SetSPDataAdapter("UpdInvoiceStatusToVoidSP");
            AddParameter("@invoiceIds", invoiceIds);           

            ExecuteNonQuery();
        }
        /// <summary>
        /// Updates the Invoice template for the input Group Id in the Database.
        /// </summary>
        public void UpdateInvoiceOrganizationTemplate(int groupId, int templateId)
        {
            SetSPDataAdapter("UpdInvoiceOrgTemplateSP");
            AddParameter("@groupId", groupId);
            AddParameter("@templateId", templateId);
            ExecuteNonQuery();
        }
        public void UpdateInvoiceNoOfTrials(int invoice_id, int noOfTrials)
        {
            SetSPDataAdapter("UpdInvoiceNoOfRecurringTrialsSP");
            AddParameter("@invoice_id", invoice_id);
            AddParameter("@NoOfTrials", noOfTrials);
            ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes the input Invoice Ids in the Database.
        /// </summary>
        /// <param name="invoiceIds">String of Invoice Ids seperated by comma of which the Invoice is to be deleted.</param>
        /// <param name="userId">Integer of the UserId who is deleting.</param> 
        public void DeleteInvoices(string invoiceIds, int userId)
        {
            SetSPDataAdapter("DelInvoicesSP");
            AddParameter("@invoiceIds", invoiceIds);
            AddParameter("@user_id", userId);

            ExecuteNonQuery();
        }

        #region Custom GenConn Methods
        /// <summary>
        /// Saves the invoice header, records its status, then writes all of its items. Only
        /// OCException is turned into an "Error : " message; any other exception propagates. An
        /// empty string means success. This method opens no transaction of its own.
        /// </summary>
        public string ProcessInvoice(Invoice invObj)
        {
            GenericTransactionInfo gm = new GenericTransactionInfo();
            try
            {
                if (invObj.IsNew)
                {
                    invObj.InvoiceId = InsInvoice(invObj);                  
                    gm.InvoiceID = invObj.InvoiceId;
                    gm.Amount = invObj.Total;
                    gm.Currency = invObj.Currency;
                    gm.PaymentDate = invObj.CreatedDate;
                    // A new invoice starts as Incomplete. An edited one is set back to Pending
                    // whatever status it had.
                    gm.PaymentStatus = TransactionStatus.Incomplete;
                    InsertOrUpdateInvoiceStatus(gm);
                }
                else
                {
                    UpdInvoice(invObj);
                    gm.InvoiceID = invObj.InvoiceId;
                    gm.Amount = invObj.Total;
                    gm.Currency = invObj.Currency;
                    gm.PaymentDate = invObj.ModifiedDate;
                    gm.PaymentStatus = TransactionStatus.Pending;
                    InsertOrUpdateInvoiceStatus(gm);
                    // Existing detail rows are deleted and every item is inserted again. Saved
                    // items therefore get new invoice_detail_id values on each save, and items no
                    // longer in Items disappear.
                    DelInvoiceDetails(invObj.InvoiceId);
                }
                // Items must not be null here.
                foreach (InvoiceItem ilObj in invObj.Items)
                {
                        InsInvoiceDetail(invObj.InvoiceId, ilObj);
                }
                
            }
            catch (OCException ocex)
            {
                return "Error : " + ocex.Message;
            }
            return string.Empty;
        }

        /// <summary>
        /// Gets Invoice Status For the input Invoice Status String.        
        /// </summary>
        /// <param name="statusStr">String of Invoice Status.</param>
        /// <returns>Enum of the Invoice Status.</returns>
        public InvoiceStatus GetInvoiceStatus(string statusStr)
        {
            // Matching is exact and case-sensitive. "Completed", "Approved" and "Success" all
            // become Success. Null, empty or any other text becomes Incomplete.
            InvoiceStatus invoiceStatus = InvoiceStatus.Pending;
            switch (statusStr)
            {
                case "Completed":
                case "Approved":
                case "Success":
                    invoiceStatus = InvoiceStatus.Success;
                    break;
                case "Declined":
                    invoiceStatus = InvoiceStatus.Declined;
                    break;
                case "Failed":
                    invoiceStatus = InvoiceStatus.Failed;
                    break;
                case "Disputed":
                    invoiceStatus = InvoiceStatus.Disputed;
                    break;
                case "Pending":
                    invoiceStatus = InvoiceStatus.Pending;
                    break;
                case "Void":
                    invoiceStatus = InvoiceStatus.Void;
                    break;
                case "Partial":
                    invoiceStatus = InvoiceStatus.Partial;
                    break;
                default:
                    invoiceStatus = InvoiceStatus.Incomplete;
                    break;
            }
            return invoiceStatus;
        }

        /// <summary>
        /// Gets the main invoice object.        
        /// </summary>
        /// <param name="invoiceId">Integer of the Invoice Id.</param>
        /// <returns>Class InvoiceObject of the Invoice Id.</returns>
        public Invoice GetInvoiceObject(int invoiceId, bool isViewPage = false)
        {
            // If no invoice row is found, this default Invoice is returned with none of the fields
            // below set, Items included.
            Invoice invObj = new Invoice();


            // The result sets are read by position: 0 is the invoice row, 1 its items, 2 the
            // seller, 3 the buyer, 4 the recurring master and 5 the account total. Once more than
            // one table comes back, tables 2 to 5 are indexed without a count check, so the
            // procedure must then return all six.
            DataSet dSet = GetInvoice(invoiceId);
            if (dSet.Tables.Count > 0)
            {
                if (dSet.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = dSet.Tables[0].Rows[0];
                    invObj.InvoiceId = OCConvert.ReplaceDBNull(dr["invoice_id"], Constants.NotAvailable);
                    invObj.ParentInvoiceId = OCConvert.ReplaceDBNull(dr["parent_invoice_id"], 0);
                    invObj.Organization = OCConvert.ReplaceDBNull(dr["group_id"], Constants.NotAvailable);
                    invObj.Number = Convert.ToString(dr["invoice_number"]);
                    invObj.Account = OCConvert.ReplaceDBNull(dr["account_id"], Constants.NotAvailable);
                    invObj.POnumber = Convert.ToString(dr["po_number"]);
                    // invoice_date and total go through Convert, which throws on DBNull, so these
                    // columns must be non-null. Most other columns fall back to defaults.
                    invObj.Date = Convert.ToDateTime(dr["invoice_date"]);
                    invObj.Description = Convert.ToString(dr["description"]);
                    invObj.Total = Convert.ToDouble(dr["total"]);
                    invObj.Discount = OCConvert.ReplaceDBNull(dr["discount"], 0.0);
                    invObj.InternalNotes = Convert.ToString(dr["notes"]);
                    invObj.InternalMemo = Convert.ToString(dr["internal_memo"]);
                    invObj.Currency = OCConvert.ReplaceDBNull(dr["currency"], string.Empty);
                    invObj.TermId = OCConvert.ReplaceDBNull(dr["term_id"], 0);
                    invObj.TermStr = OCConvert.ReplaceDBNull(dr["name"], string.Empty);
                    invObj.TermsDiscount = OCConvert.ReplaceDBNull(dr["termsDiscount"], 0.0);
                    invObj.TermDays = OCConvert.ReplaceDBNull(dr["no_of_days"], 0.0);

                    // An empty or unrecognised status maps to Incomplete in GetInvoiceStatus.
                    string statusStr = OCConvert.ReplaceDBNull(dr["invoice_status"], string.Empty);
                    invObj.Status = GetInvoiceStatus(statusStr);

                    invObj.CreatedDate = OCConvert.ReplaceDBNull(dr["created_datetime"], DateTime.MinValue);
                    invObj.ModifiedDate = OCConvert.ReplaceDBNull(dr["modified_datetime"], DateTime.MinValue);
                    invObj.CreatedUser = OCConvert.ReplaceDBNull(dr["created_by_user_id"], Constants.NotAvailable);
                    invObj.ModifiedUser = OCConvert.ReplaceDBNull(dr["modified_by_user_id"], Constants.NotAvailable);

                    invObj.AmountPaid = OCConvert.ReplaceDBNull(dr["amount_paid"], 0.0);
                    invObj.TemplateId = OCConvert.ReplaceDBNull(dr["templateId"], -1);
                    invObj.TemplatePath = OCConvert.ReplaceDBNull(dr["templatePath"], String.Empty);
                    List<InvoiceItem> listInvItems = new List<InvoiceItem>();


                    InvoiceItem i = null;

                    if (dSet.Tables.Count > 1)
                    {
                        foreach (DataRow ril in dSet.Tables[1].Rows)
                        {
                            i = new InvoiceItem();
                            i.InvoiceDetailId = Convert.ToInt32(ril["invoice_detail_id"]);
                            i.InvoiceId = Convert.ToInt32(ril["invoice_id"]);
                            i.ItemName = Convert.ToString(ril["item_name"]);
                            string itemDesc = Convert.ToString(ril["description"]);
                            // On the view page a blank description shows the item name instead.
                            // Nothing is written back.
                            if (isViewPage && itemDesc.Trim() == string.Empty)
                                itemDesc = i.ItemName;
                            i.ItemDescription = itemDesc;
                            i.UnitCost = Convert.ToDouble(ril["unit_cost"]);
                            i.Quantity = Convert.ToDouble(ril["quantity"]);
                            i.Tax1 = Convert.ToInt32(ril["tax1"]);
                            i.Tax2 = Convert.ToInt32(ril["tax2"]);
                            i.CreatedDate = OCConvert.ReplaceDBNull(dr["created_datetime"], DateTime.MinValue);
                            i.ModifiedDate = OCConvert.ReplaceDBNull(dr["modified_datetime"], DateTime.MinValue);
                            i.CreatedUser = OCConvert.ReplaceDBNull(dr["created_by_user_id"], Constants.NotAvailable);
                            i.ModifiedUser = OCConvert.ReplaceDBNull(dr["modified_by_user_id"], Constants.NotAvailable);
                            listInvItems.Add(i);
                        }

                        // Seller data is filled only when exactly one seller row is returned. The
                        // buyer table below follows the same rule.
                        if (dSet.Tables[2].Rows.Count == 1)
                        {
                            FillSellerObject(invObj.SellerInfo, dSet.Tables[2].Rows[0], invObj.Organization);
                        }
                        invObj.IsArchive = OCConvert.ReplaceDBNull(dr["is_archive"], false);
                        statusStr = OCConvert.ReplaceDBNull(dr["invoice_status"], string.Empty);
                        invObj.Status = GetInvoiceStatus(statusStr);
                        invObj.CreatedDate = OCConvert.ReplaceDBNull(dr["created_datetime"], DateTime.MinValue);
                        invObj.ModifiedDate = OCConvert.ReplaceDBNull(dr["modified_datetime"], DateTime.MinValue);
                        invObj.CreatedUser = OCConvert.ReplaceDBNull(dr["created_by_user_id"], Constants.NotAvailable);
                        invObj.ModifiedUser = OCConvert.ReplaceDBNull(dr["modified_by_user_id"], Constants.NotAvailable);

                        // A null templateType defaults to ReceivedInvoice.
                        invObj.TemplateType = (TemplateType)OCConvert.ReplaceDBNull(dr["templateType"], (int)TemplateType.ReceivedInvoice);
                        if (dSet.Tables[3].Rows.Count == 1)
                        {
                            FillBuyerObject(invObj.BuyerInfo, dSet.Tables[3].Rows[0], invObj.Organization);
                        }
                        // RecurringInfo is created only when absent. An existing instance keeps
                        // any field that FillRecurringInfo does not set.
                        if (dSet.Tables[4].Rows.Count == 1)  // RecurringMaster
                        {
                            if (invObj.RecurringInfo == null)
                            {
                                invObj.RecurringInfo = new RecurringMaster();
                            }
                            FillRecurringInfo(invObj.RecurringInfo, dSet.Tables[4].Rows[0]);
                            // Card fields are read from the same recurring master row.
                            FillCardInfo(invObj.BuyerInfo.CardInfo, dSet.Tables[4].Rows[0]);
                        }
                        if (dSet.Tables[5].Rows.Count > 0) // Client account
                        {

                            // Only the first row of the account table is read.
                            invObj.OutStandingAmount = OCConvert.ReplaceDBNull(dSet.Tables[5].Rows[0]["accountTotal"], 0.0);
                        }
                    }
                    invObj.Items = listInvItems;
                }
            }

            return invObj;
        }

        /// <summary>
        /// Gets the seller Information.        
        /// </summary>
        /// <param name="groupId">Integer of the Group Id.</param>
        /// <returns>Class SellerInfo of the Group Id.</returns>
        public SellerInfo GetOrgSellerObject(int groupId)
        {
            SellerInfo sellerObj = new SellerInfo();
            DataRow dr = GetSellerInfo(groupId);
            FillSellerObject(sellerObj, dr, groupId);
            return sellerObj;
        }
        /// <summary>
        /// Fill Seller info Object for the given Row and Group
        /// </summary>
        /// <param name="sellerObj">Instance of seller info.</param>
        /// <param name="dr">Result in data row</param>
        /// <param name="groupId">Selller group id</param>
        private void FillSellerObject(SellerInfo sellerObj, DataRow dr, int groupId)
        {
            // A null row leaves the seller fields as they were.
            if(dr != null)
            {
                sellerObj.OrgId = OCConvert.ReplaceDBNull(dr["group_id"], Constants.NotAvailable);
                sellerObj.CompanyName = OCConvert.ReplaceDBNull(dr["company_name"], string.Empty);
                sellerObj.Currency = OCConvert.ReplaceDBNull(dr["currency"], string.Empty); 
                sellerObj.Address1 = OCConvert.ReplaceDBNull(dr["street1"], string.Empty);
                sellerObj.Address2 = OCConvert.ReplaceDBNull(dr["street2"], string.Empty); 
                sellerObj.City = OCConvert.ReplaceDBNull(dr["city"], string.Empty); 
                sellerObj.State = OCConvert.ReplaceDBNull(dr["state"], string.Empty); 
                sellerObj.ZipCode = OCConvert.ReplaceDBNull(dr["zip"], string.Empty); 
                sellerObj.InvoiceEmail = OCConvert.ReplaceDBNull(dr["invoice_email"], string.Empty);
                sellerObj.BusinessPhone = OCConvert.ReplaceDBNull(dr["business_phone"], string.Empty); 
                sellerObj.Mobile = OCConvert.ReplaceDBNull(dr["mobile"], string.Empty); 
                sellerObj.Fax = OCConvert.ReplaceDBNull(dr["fax"], string.Empty); 
                sellerObj.Fax = OCConvert.ReplaceDBNull(dr["fax"], string.Empty); 
                sellerObj.Country = OCConvert.ReplaceDBNull(dr["country"], string.Empty);
                // A missing prefix defaults to "Inv", matching the fallback number "Inv0001".
                sellerObj.InvoicePrefix = OCConvert.ReplaceDBNull(dr["invoice_prefix"], "Inv");
                sellerObj.InvoiceTemplate = OCConvert.ReplaceDBNull(dr["default_template"],(int)TemplateType.ReceivedInvoice);
                sellerObj.TemplatePath = OCConvert.ReplaceDBNull(dr["template_path"], string.Empty);
                sellerObj.Notes = OCConvert.ReplaceDBNull(dr["note"], string.Empty);
            }

            //default currency of LorriLia Organization has been overriden with Invoice org
            string groupDefaultCurrency = new GroupDB().GetDefaultCurrency(groupId);

            // The group default overrides the seller row's currency whenever it is not empty, even
            // when no seller row was found. Culture is derived only after this override.
            if (!groupDefaultCurrency.ToString().Equals(String.Empty))
            {
                sellerObj.Currency = groupDefaultCurrency;
            }
           
            //Defining all Seller Info to chosen currency
            sellerObj.Culture = GetCultureFromCurrency(sellerObj.Currency);

        }
        /// <summary>
        /// Fill client / payer Object for the given Row and Group
        /// </summary>
        /// <param name="buyerObj">Instance of buyer info.</param>
        /// <param name="dr">Result in data row</param>
        /// <param name="groupId">Selller group id</param>
        private void FillBuyerObject(BuyerInfo buyerObj, DataRow dr, int groupId)
        {
            if (dr != null)
            {
                buyerObj.OrgId = OCConvert.ReplaceDBNull(dr["groupId"], Constants.NotAvailable);
                buyerObj.Name1 = OCConvert.ReplaceDBNull(dr["name"], string.Empty);
                buyerObj.Name2 = OCConvert.ReplaceDBNull(dr["screenName"], string.Empty);
                buyerObj.Email = OCConvert.ReplaceDBNull(dr["emailAddress"], string.Empty);
                buyerObj.Address1 = OCConvert.ReplaceDBNull(dr["streetaddress1"], string.Empty);
                buyerObj.Address2 = OCConvert.ReplaceDBNull(dr["streetaddress2"], string.Empty);
                buyerObj.City = OCConvert.ReplaceDBNull(dr["city"], string.Empty);
                buyerObj.State = OCConvert.ReplaceDBNull(dr["state"], string.Empty);
                buyerObj.Country = OCConvert.ReplaceDBNull(dr["country"], string.Empty);
                buyerObj.Phone = OCConvert.ReplaceDBNull(dr["contactPhone"], string.Empty);
                buyerObj.ZipCode = OCConvert.ReplaceDBNull(dr["zipCode"], string.Empty);
            }
        }

        /// <summary>
        /// Fill Recurring Info Object for the given Row and Group
        /// </summary>
        /// <param name="rInfo">Instance of recurring info.</param>
        /// <param name="dr">Result in data row</param>
        private void FillRecurringInfo(RecurringMaster rInfo, DataRow dr)
        {
            if (dr != null)
            {
                // Null dates default to DateTime.MinValue.Date and null counts to
                // Constants.NotAvailable. A null period becomes empty text, which makes
                // GetAllDates repeat the start date.
                rInfo.NextRecurring = OCConvert.ReplaceDBNull(dr["next_recurring_date"], DateTime.MinValue.Date);
                rInfo.StartDate = OCConvert.ReplaceDBNull(dr["subscription_date"], DateTime.MinValue.Date);
                rInfo.Frequency = OCConvert.ReplaceDBNull(dr["recurring_frequency"], Constants.NotAvailable);
                rInfo.Cycles = OCConvert.ReplaceDBNull(dr["recurring_times"], Constants.NotAvailable);
                rInfo.Period = Convert.IsDBNull(dr["recurring_period"]) ? string.Empty : Convert.ToString(dr["recurring_period"]);
                rInfo.IsAutomated = OCConvert.ReplaceDBNull(dr["is_auto_pay"], false);
            }
        }

        /// <summary>
        /// Fill Card Info Object for the given Row and Group
        /// </summary>
        /// <param name="cInfo">Instance of card info.</param>
        /// <param name="dr">Result in data row</param>
        private void FillCardInfo(CardInfo cInfo, DataRow dr)
        {
            if (dr != null)
            {
                if (cInfo == null)
                {
                    cInfo = new CardInfo();
                }
                cInfo.CardLast4Digits = OCConvert.ReplaceDBNull(dr["card_last4digit"], string.Empty);
                cInfo.ExpirationMonth = OCConvert.ReplaceDBNull(dr["expiration_month"], 1);
                cInfo.ExpirationYear = OCConvert.ReplaceDBNull(dr["expiration_year"], 1);                
            }
        }


            /// <summary>
            /// Gets the currency culture.        
            /// </summary>
            /// <param name="isoCurrencySymbol">Invoice Currency. Can be seller or buyer</param>
            /// <returns>Class Culture Info of the Currency.</returns>
            public CultureInfo GetCultureFromCurrency(string isoCurrencySymbol)
        {
            // An empty code, or one that no specific culture uses, yields en-US. The comparison is
            // case-sensitive, so "usd" also yields en-US. When several cultures share a currency,
            // the first one GetCultures lists is taken.
            if (isoCurrencySymbol.Equals(String.Empty))
                return new CultureInfo("en-US");

            IEnumerable<CultureInfo> ci = CultureInfo.GetCultures(CultureTypes.SpecificCultures).Where(
                (CultureInfo ci2) => (new RegionInfo(ci2.Name).ISOCurrencySymbol == isoCurrencySymbol));

            CultureInfo tmpCulture = ci.FirstOrDefault();
            if (tmpCulture == null)
                tmpCulture = new CultureInfo("en-US");
            return tmpCulture;
        }
        /// <summary>
        /// A default currency will be set when a new group is created, But if by any chance not set user can override and make that 
        /// Invoice to some other currency. If the defined invoice currency is Empty, for display purpose system currency should appear as Invoice Currency
        /// We need to show the overriden currency only if the seller info is created. When default wizard is run for intial time with default Currency as Empty 
        ///  Set the Currency as same LorriLia Group's Currency.
        /// </summary>
        /// <param name="invObj">Instance of Invoice.</param>
        public void SetCurrencyCulture(Invoice invObj)
        {
            // Currency precedence is the invoice's own, then the seller's (reusing the seller's
            // Culture), then the group default, then "USD". Invoice.Currency must not be null.
            if (invObj.Currency.Equals(String.Empty))
            {
                if (!invObj.SellerInfo.Currency.Equals(String.Empty))
                {
                    invObj.Currency = invObj.SellerInfo.Currency;
                    invObj.Culture = invObj.FinalCulture = invObj.SellerInfo.Culture;
                }
                else
                {
                    string groupDefaultCurrency = new GroupDB().GetDefaultCurrency(invObj.Organization);
                    if (!groupDefaultCurrency.ToString().Equals(String.Empty))
                    {
                        invObj.Currency = groupDefaultCurrency;
                    }
                    else
                    {
                        invObj.Currency = "USD";
                    }                  
                    invObj.Culture =invObj.FinalCulture = GetCultureFromCurrency(invObj.Currency);
                }
            }
            else
            {
                invObj.Culture = invObj.FinalCulture = GetCultureFromCurrency(invObj.Currency);
            }
        } 


        /// <summary>
        /// Gets the Recurring Dates For the input Invoice Id
        /// </summary>
        /// <param name="invoiceId">Integer of the Invoice Id for which we want to get the Recurring Dates.</param>
        /// <returns>Datatable of the Recurring Dates.</returns>
        public DataTable GetInvoiceLastSelfRecurringDate(int invoiceId)
        {
            SetSPDataAdapter("GetInvoiceLastSelfRecurringDateSP");
            AddParameter("@invoice_id", invoiceId);

            DataSet dSetEmpty = Fill();

            return dSetEmpty.Tables[0];
        }
        /// <summary>
        /// Gets the details of the input JSON Object
        /// </summary>
        /// <param name="json">Object of the JSON Response</param>
        /// <returns>Object of the Api Integration Setting.</returns>
        public GatewayInfo GetGateway(dynamic json)
        {
            // The JSON text is parsed and its keys are matched exactly as written here, including
            // "CvvVerfication". UserIdName, Provider, SecretKey and PaymentCapability must be
            // present, since ToString is called on them. AccessToken may be absent.
            var inv = JsonConvert.DeserializeObject(json);
            GatewayInfo mi = new GatewayInfo();
            if (inv != null)
            {
                mi.BusinessAccount = inv["UserIdName"].ToString();
                mi.Provider = GatewayProviderEx.GetProviderFromString(inv["Provider"].ToString());
                mi.SecretKey = inv["SecretKey"].ToString();
                mi.PaymentCapability = inv["PaymentCapability"].ToString();
                mi.AcceptsRecurring = Convert.ToBoolean(inv["AcceptsRecurring"]);
                mi.CvvVerfication = Convert.ToBoolean(inv["CvvVerfication"]);
                mi.AcceptACH = Convert.ToBoolean(inv["AcceptACH"]);
                mi.AcceptACHRecurring = Convert.ToBoolean(inv["AcceptACHRecurring"]);
                mi.WebhookId = inv["WebhookId"];
                mi.AccessToken = (inv["AccessToken"] == null) ? null : inv["AccessToken"].ToString();
                return mi;
            }
            return mi;
        }

        public List<GatewayInfo> GetGatewaysByGroup(int groupId)
        {
            List<GatewayInfo> lsGateways = new List<GatewayInfo>();
            // Only PayPal and Braintree are looked up, PayPal first. An unconfigured provider is
            // left out, so the list may be empty but is never null.
            GatewayInfo paypalGateway = GetGatewayByProvider(groupId, GatewayProvider.PayPal);
            if (paypalGateway != null)
            {
                lsGateways.Add(paypalGateway);
            }
            GatewayInfo braintreeGateway = GetGatewayByProvider(groupId, GatewayProvider.Braintree);
            if (braintreeGateway != null)
            {
                lsGateways.Add(braintreeGateway);
            }
            return lsGateways;
        }

        public string[] GetAcceptedCards(int groupId,GatewayProvider provider)
        {
            string[] cardStrings = null;
            List<GatewayInfo> lsGateways = GetGatewaysByGroup(groupId);
            if (lsGateways != null)
            {
                GatewayInfo gatewayInfo = lsGateways.Find(item => item.Provider == provider);
                if (gatewayInfo != null)
                {
                    // PaymentCapability holds entries separated by '~'. Null is returned when the
                    // provider has no configured gateway.
                    cardStrings = gatewayInfo.PaymentCapability.Split('~');
                }
            }
            return cardStrings;
        }

        /// <summary>
        /// Gets the Gateway Integration settings for the input Group and Provider Type.
        /// </summary>
        /// <param name="groupId">Integer of the Group Id.</param>
        /// <param name="provider">Integer of the Gateway Provider Type(Eg: Paypal,Braintree).</param>
        /// <returns>Object of Gateway Integration Setting.</returns>
        public GatewayInfo GetGatewayByProvider(int groupId, GatewayProvider provider, bool isCapabilityAllowed = true)
        {
            IntegrationDB integrationDB = new IntegrationDB();

            LorriLia.BusinessLayer.Integration.Integration mi = integrationDB.GetIntegration(groupId, null, provider.ToString());
            GatewayInfo gi = null;
            if (mi != null)
            {
                gi = GetGateway(mi.JsonData);                               
            }
            // With isCapabilityAllowed false the result is always null, even when the integration
            // exists. The integration is still read first.
            if (!isCapabilityAllowed)
            {
                return null;
            }
            return gi;

        }
        /// <summary>
        /// Insert or Update The Gateway Integration Setting to the Database.
        /// </summary>
        /// <param name="mi">Gateway Info to be inserted into the Database.</param>
        public void InsOrUpdGateway(GatewayInfo mi)
        {

            SetSPDataAdapter("InsOrUpdGatewaySP");
            AddParameter("@group_id", mi.GroupId);
            AddParameter("@provider", mi.Provider.ToString());
            AddParameter("@business_account", mi.BusinessAccount);
            AddParameter("@secret_key", mi.SecretKey);
            AddParameter("@payment_capability", mi.PaymentCapability);
            AddParameter("@acceptsRecurring", mi.AcceptsRecurring);
            AddParameter("@cvvVerification", mi.CvvVerfication);
            AddParameter("@acceptACH", mi.AcceptACH);
            AddParameter("@acceptACHRecurring", mi.AcceptACHRecurring);
            AddParameter("@webhookId", mi.WebhookId);
            ExecuteNonQuery();
        }
        /// <summary>
        /// Removes the Final Gateway Integration Setting from the Database.
        /// </summary>
        /// <param name="mi">Object of which we want to delete the gateway from the Database.</param>
        public void DelGateway(GatewayInfo mi)
        {
            SetSPDataAdapter("DelGatewaySP");
            AddParameter("@group_id", mi.GroupId);
            AddParameter("@provider", mi.Provider.ToString());
            ExecuteNonQuery();
        }
        /// <summary>
        /// For Sysadmin Organization edit for gateway, where account level gateway to be shown as disabled list
        /// </summary>
        public List<GatewayProvider> GetGateWays(int accountId)
        {
            // Enum values are cast from loop indexes, so GatewayProvider is taken to run 0..n-1
            // without gaps, and 0 is never added. A provider is left out when its number appears
            // anywhere in gateway_configure as text, so "12" contains both "1" and "2". No row, or
            // a null table, gives an empty list.
            int gatewayProviders = Enum.GetValues(typeof(GatewayProvider)).Length;
            AccountDB dbAcccount = new AccountDB();

            List<GatewayProvider> gateWayList = new List<GatewayProvider>();
            // Gettng Account from Organization, as account of organization whould have been same
            DataTable dt = dbAcccount.GetAccountRestictedGateways(accountId);
            if (dt != null && dt.Rows.Count > 0)
            {
                string gateways = dt.Rows[0]["gateway_configure"].ToString();
                for (int i = 1; i < gatewayProviders; i++)
                {
                    if (gateways.Contains(i.ToString()))
                        continue;
                    gateWayList.Add((GatewayProvider)i);
                }
            }
                      
            return gateWayList;


        }

        /// <summary>
        /// Returns LIst of Payment Capabilities
        /// </summary>
        /// <returns>Collection of Payment Capabilities</returns>
        public List<PaymentCapability> GetPaymentCapabilities()
        {
            // PaymentCapability is likewise taken to be numbered 0..n-1 without gaps.
            int capabilities = Enum.GetValues(typeof(PaymentCapability)).Length;
            List<PaymentCapability> paymentCapabilityList = new List<PaymentCapability>();
            for (int i = 0; i < capabilities; i++)
            {
                paymentCapabilityList.Add((PaymentCapability)i);
            }
            return paymentCapabilityList;
        }

        /// <summary>
        /// Updates Master invoice recurring info and sends a payment notification for each due recurring date
        /// for which no invoice has been generated yet.
        /// </summary>
        /// <param name="recurringMaster"><see cref="RecurringMaster"/>instance to be updated.</param>
        /// <param name="hashtable">Notification collections of selfpay transaction.</param>
        /// <param name="transactionInfo">Selfpay Invoice ransaction details</param>
        /// <param name="allRecurringDates">all recurring dates of Master invoice</param>
       
        public void UpdateRecurringAndGenerateSelfPay(RecurringMaster recurringMaster, Hashtable hashtable,
            InvoiceTransactionInfo transactionInfo, List<DateTime> allRecurringDates)
        {
            bool isRolledBack = false;

            // The master update and the notification loop run in one ReadUncommitted transaction.
            // Any exception rolls it back and is rethrown as an OCException of type
            // DatabaseException. Otherwise finally commits, and Close always runs.
            InitTransaction(IsolationLevel.ReadUncommitted);
            try
            {
                UpdateRecurringMaster(recurringMaster);
                // Looked up once before the loop through a new InvoiceDB instance. The
                // notifications sent below do not add rows to it.
                DataTable dtLastGeneratedDate = new InvoiceDB().GetInvoiceLastSelfRecurringDate(transactionInfo.InvoiceObj.InvoiceId);
                foreach (DateTime xdt in allRecurringDates)
                {
                    // Future dates are skipped, as are dates that already have a row with the same
                    // invoice_date. Every remaining past or current date gets its own payment
                    // notification email.
                    if (xdt > DateTime.Today.Date)
                        continue;
                    // The date text uses the current culture's abbreviated month name, so the
                    // Select comparison depends on that format.
                    if (dtLastGeneratedDate.Rows.Count > 0 && dtLastGeneratedDate.Select("invoice_date = '" + xdt.ToString("dd MMM yyyy") + "'").Length >= 1)
                        continue;
                    new TemplateDB().SendInvoiceTemplateEmail(TemplateNameId.InvoicePaymentNotification_48, transactionInfo.Status, transactionInfo.Amount, transactionInfo.InvoiceObj, string.Empty, string.Empty, DateTime.Now, transactionInfo.InvoiceObj.BuyerInfo.Email, new OCResources().IsMediumOrLowTrust(), null);
                }



            }
            catch (Exception rEx)
            {
                isRolledBack = true;
                Rollback();
                throw new OCException(ExceptionType.DatabaseException, rEx);
            }
            finally
            {
                if (!isRolledBack)
                    Commit();
                Close();
            }

        }

        /// <summary>
        /// Generates the new self pay invoice with input transaction data. payment successful only. 
        /// </summary>
        /// <param name="ht">Collection with data of updated payment status, amount and last billed date.</param>
        /// <param name="transInfo">Transaction with updated data to generate new selfpay invoice and record a new transaction</param>
        /// <returns>Returns new self pay invoice id </returns>
        private int GenerateSelfPay(Hashtable ht, InvoiceTransactionInfo transInfo)
        {
            // The new id is stored under OC_NEW_INVID, replacing any earlier value.
            int newInvoiceId = GenerateNewRecurringInvoice(Convert.ToInt32(ht["INVOICE_ID"]), Convert.ToDateTime(ht["next_date"]));
            if (ht["OC_NEW_INVID"] == null)
            {
                ht.Add("OC_NEW_INVID", newInvoiceId);
            }
            else
            {
                ht["OC_NEW_INVID"] = newInvoiceId;
            }
            return newInvoiceId;
        }

        /// <summary>
        /// Updates the master autopay invoice and sends a payment notification for each due recurring date
        /// for which no invoice has been generated yet.
        /// </summary>
        /// <param name="rMaster">master recurring invoice to be updated with record info</param>
        /// <param name="ht">collection of transaction response details</param>
        /// <param name="transInfo">Transaction info of the master invoice</param>
        /// <param name="allRecurringDates">Master invoice recurring dates </param>
        /// <param name="gti">Transaction instance for the selfpay invoice.</param>
        public void UpdateRecurringAndGenerateAutoPay(RecurringMaster rMaster, Hashtable ht, InvoiceTransactionInfo transInfo,
            List<DateTime> allRecurringDates, GenericTransactionInfo gti)
        {
            ArrayList arlNewIds = new ArrayList();
            bool isRolledBack = false;

            // The master update and the notifications share one ReadUncommitted transaction. A
            // failure rolls back and is rethrown as OCException; otherwise finally commits. The
            // connection is closed either way.
            InitTransaction(IsolationLevel.ReadUncommitted);
            try
            {
                UpdateRecurringMaster(rMaster);

                // INVOICE_ID is added only when absent. The caller's Hashtable keeps this key and
                // the others written below.
                if (ht["INVOICE_ID"] == null)
                {
                    ht.Add("INVOICE_ID", transInfo.InvoiceObj.InvoiceId);
                }

                DataTable dtLastGeneratedDate = new InvoiceDB().GetInvoiceLastSelfRecurringDate(transInfo.InvoiceObj.InvoiceId);
                // A missing last_date converts to DateTime.MinValue, which always takes the else
                // branch below.
                DateTime responseLastDate = Convert.ToDateTime(ht["last_date"]);


                DateTime DBNextRecurring = transInfo.InvoiceObj.RecurringInfo.NextRecurring.Date;

                if (responseLastDate > DBNextRecurring)
                {

                    // Both ends are inclusive. With NextRecurring on 1 Mar and last_date on 1 May
                    // on a monthly schedule, 1 Mar, 1 Apr and 1 May are selected.
                    List<DateTime> selectedDates = allRecurringDates.FindAll(xdt => xdt >= DBNextRecurring && xdt <= responseLastDate);

                    foreach (DateTime xdt in selectedDates)
                    {
                        // OC_PAYMENT_DATE is written before the skip tests. After the loop it
                        // holds the last selected date even if that date was skipped.
                        if (ht["OC_PAYMENT_DATE"] == null)
                        {
                            ht.Add("OC_PAYMENT_DATE", xdt);
                        }
                        else
                        {
                            ht["OC_PAYMENT_DATE"] = xdt;
                        }


                        if (xdt.Date > DateTime.Today.Date)
                            continue;
                        // Same check and date format as in UpdateRecurringAndGenerateSelfPay,
                        // applied to the selected range only.
                        if (dtLastGeneratedDate.Rows.Count > 0 && dtLastGeneratedDate.Select(String.Format("invoice_date = '{0:dd MMM yyyy}'", xdt.Date)).Length >= 1)
                            continue;
                        
                        new TemplateDB().SendInvoiceTemplateEmail(TemplateNameId.InvoicePaymentNotification_48, transInfo.Status, transInfo.Amount, transInfo.InvoiceObj, string.Empty, string.Empty, DateTime.Now, transInfo.InvoiceObj.BuyerInfo.Email, new OCResources().IsMediumOrLowTrust(), null);


                    }
                }
                else
                {
                    // Returning here still runs finally, which commits the master update. When
                    // last_date is not after NextRecurring, only that single date is considered.
                    if (dtLastGeneratedDate.Rows.Count > 0 && dtLastGeneratedDate.Select(String.Format("invoice_date = '{0:dd MMM yyyy}'", responseLastDate.Date)).Length >= 1)
                        return;
                    if (responseLastDate.Date <= DateTime.Today.Date)
                        new TemplateDB().SendInvoiceTemplateEmail(TemplateNameId.InvoicePaymentNotification_48, transInfo.Status, transInfo.Amount, transInfo.InvoiceObj, string.Empty, string.Empty, DateTime.Now, transInfo.InvoiceObj.BuyerInfo.Email, new OCResources().IsMediumOrLowTrust(), null);

                }


            }
            catch (Exception rEx)
            {
                isRolledBack = true;
                Rollback();
                throw new OCException(ExceptionType.DatabaseException, rEx);
            }
            finally
            {
                if (!isRolledBack)
                    Commit();
                Close();
            }
        }


        /// <summary>
        /// Generate Invoice process for Success/Failed
        /// </summary>
        /// <param name="ht">user X data</param>
        /// <param name="transInfo">generate info</param>
        /// <param name="gti">transaction log info</param>
        private int generate(Hashtable ht, InvoiceTransactionInfo transInfo,GenericTransactionInfo gti)
        {
            // Failed invoices go through GenerateFailedInvoice, which dates the clone from
            // ht["next_date"]. Others are cloned with the current invoice's Date. Either way the
            // transaction is then logged against the new invoice, and gti.InvoiceID is
            // overwritten.
            int newInvoiceId = Constants.NotAvailable;
            if (transInfo.InvoiceObj.Status == InvoiceStatus.Failed)
            {
                newInvoiceId = GenerateFailedInvoice(ht, transInfo);
            }
            else
            {
                newInvoiceId = GenerateNewRecurringInvoice(Convert.ToInt32(ht["INVOICE_ID"]), transInfo.InvoiceObj.Date);
        
            }

            gti.InvoiceID = newInvoiceId;
            InsertOrUpdateTransaction(gti);
            return newInvoiceId;
        }
        /// <summary>
        /// Generate SingleInvoice process for payment Failed,Failure with reason,Credit,Refund
        /// </summary>
        /// <param name="ht">user X data</param>
        /// <param name="transInfo">generate info</param>
        public int GenerateFailedInvoice(Hashtable ht, InvoiceTransactionInfo transInfo)
        {
            // The clone is reloaded and written back with Failed status. The note and email happen
            // only when ht has no errorMsg yet. In that case ht["status"] must be set, and the
            // built message is stored back into ht.
            int newInvId = GenerateNewRecurringInvoice(Convert.ToInt32(ht["INVOICE_ID"]), Convert.ToDateTime(ht["next_date"]));
            Invoice failedInvoice = GetInvoiceObject(newInvId);
            failedInvoice.Status = InvoiceStatus.Failed;
            UpdInvoice(failedInvoice);
            if (ht["errorMsg"] == null)
            {
                ht["errorMsg"] = "The Invoice is " + ht["status"].ToString();
                // Seller invoice address first, then buyer address, joined by a comma.
                string emailId = string.Format("{0},{1}", failedInvoice.SellerInfo.InvoiceEmail, failedInvoice.BuyerInfo.Email);
                AddAndSendNote(transInfo, newInvId, ht["errorMsg"].ToString(), failedInvoice.SellerInfo.InvoiceEmail, emailId, null);
            }
            return newInvId;

        }

        /// <summary>
        /// Generates the mail info to invoice.
        /// </summary>
        /// <param name="TypeId">LorriLia Notification templates selected value for the new transaction</param>
        /// <param name="newId">new invoice id get mail info</param>
        /// <param name="transInfo">Transaction info like invoice ,status, user id get mail info</param>
        /// <returns>Returns LorriLia notification Email Templates</returns>
        public TemplateInvoiceMail GetMailInfo(TemplateNameId TypeId, int newId,InvoiceTransactionInfo transInfo)
        {
            TemplateInvoiceMail mailInfo = new TemplateInvoiceMail()
            {
                StandardTemplateNameId = TypeId,
                invObj = transInfo.InvoiceObj
            };
            mailInfo.invObj.InvoiceId = newId;
            mailInfo.GroupId = transInfo.InvoiceObj.Organization;
            mailInfo.Provider = string.Empty;
            mailInfo.status = transInfo.Status;
            mailInfo.amount = transInfo.Amount;
            mailInfo.ExternalNote = string.Empty;
            mailInfo.ToEmail = transInfo.InvoiceObj.BuyerInfo.Email;
            mailInfo.FromEmail = transInfo.InvoiceObj.SellerInfo.InvoiceEmail;
            return mailInfo;
        }

        /// <summary>
        /// To Add ane send notes when Invoice Payment is Failed
        /// If Payment Failed or Any Error on Each Recurring Date then one Invoice will be created with Failed status
        /// So we have to send the condition like this.
        /// 
        /// To Add ane send notes when Invoice Payment is complete
        /// If Payment is Success on Each Recurring Date then one Invoice will be created with Success status
        /// So we have to send the condition like this.
        /// </summary>
        /// <param name="transInfo">The info from the gateway response</param>
        /// <param name="newInvId">newly created inv id</param>
        /// <param name="note">If Payment is Failed it will be the error message
        /// If Payment is Success it will be 'The Invoice Payment is completed.'</param>
        /// <param name="emailAddress">Name to be displayed as Sent By on Notes</param>
        /// <param name="sendEmailTo">email ids to which we have to send the mail</param>
        /// <param name="session">Current Session for Trust Check</param>
        public void AddAndSendNote(InvoiceTransactionInfo transInfo, int newInvId, string note, string emailAddress, string sendEmailTo, ConfigureInfo session)
        {
            // The note is stored read-only on the new invoice. A note-receipt email then goes to
            // the buyer address of transInfo.InvoiceObj.
            InsertInvoiceNote(newInvId, note, emailAddress, true);
            new TemplateDB().SendInvoiceTemplateEmail(TemplateNameId.InvoiceNoteReceipt_49, transInfo.Status, transInfo.Amount, transInfo.InvoiceObj, string.Empty, note, DateTime.Now, transInfo.InvoiceObj.BuyerInfo.Email, new OCResources().IsMediumOrLowTrust(), session);
            
        }

        /// <summary>
        /// Gets the Item & Description for the Input Group Id.
        /// </summary>
        /// <param name="groupId">Integer of the Group Id for which we want to get the Item and Description.</param>
        /// <returns>Datatable of the Item and Description.</returns>
        public DataTable GetItemAndDescription(int groupId)
        {
            SetSPDataAdapter("GetInvoiceItemAndDescriptionSP");
            AddParameter("@group_id", groupId);
            DataSet dSet = Fill();
            return dSet.Tables[0];
        }
        /// <summary>
        /// Gets the Item Details for the Input Item Name and Group Id.
        /// </summary>
        /// <param name="itemname">String of the Item Name to search for.</param>
        /// <param name="groupId">Integer of the Group Id for which we want to get the Item.</param>
        /// <returns>Datatable of the Item Details.</returns>
        public DataTable GetItemSearch(string itemname, int groupId)
        {

            SetSPDataAdapter("GetInvoiceItemNameSP");
            AddParameter("@itemname", itemname);
            AddParameter("@groupId", groupId);
            DataSet dSet = Fill();
            return dSet.Tables[0];
        }

        /// <summary>
        /// Insert the Item in the Database.
        /// </summary>
        /// <param name="groupId">Integer of the Group Id for which we want to insert the Item.</param>
        /// <param name="name">String of the Item Name.</param>
        /// <param name="desc">String of the Item Description.</param>
        /// <param name="unitcost">String of the Item UnitCost.</param>
        public void InsInvoiceItemDetail(int groupId, string name, string desc, string unitcost)
        {
            SetSPDataAdapter("InsInvoiceItemDetailSP");
            AddParameter("@group_id", groupId);
            AddParameter("@itemname", name);
            AddParameter("@description", desc);
            // Blank unit cost text becomes 0.0. Other text must parse in the current culture.
            Object unitCost = unitcost;
            CheckFloat(ref unitCost);
            AddParameter("@unitcost", Convert.ToDouble(unitCost), 8, 2, 3);
            ExecuteNonQuery();
        }
        public void UpdInvoiceItemDetail(int item_id, Hashtable values)
        {
            SetSPDataAdapter("UpdInvoiceItemDetailSP");
            AddParameter("@item_id", item_id);
            AddParameter("@itemname", values["name"].ToString());
            AddParameter("@description", Convert.ToString(values["description"]));
            // Converted to text first, so a blank entry becomes 0.0 through CheckFloat. A missing
            // key throws on ToString.
            Object unitCost = values["unitcost"].ToString();
            CheckFloat(ref unitCost);
            AddParameter("@unitcost", Convert.ToDouble(unitCost), 8, 2, 3);
            ExecuteNonQuery();
        }
        public void DelInvoiceItemDetail(int item_id)
        {
            SetSPDataAdapter("DelInvoiceItemDetailsSP");
            AddParameter("@item_id", item_id);
            ExecuteNonQuery();
        }
        /// <summary>
        /// Gets the Transaction History for the Input Inovice Id.
        /// </summary>
        /// <param name="invoice_id">Integer of the Invoice Id for which we want to get the Transaction History.</param>
        /// <returns>Datatable of the Transaction History.</returns>
        public DataTable GetInvoiceTransactionHistory(int invoice_id)
        {
            SetSPDataAdapter("GetInvoiceTransactionHistorySP");
            AddParameter("@invoiceId", invoice_id);
            DataSet dSet = Fill();
            return dSet.Tables[0];
        }
        /// <summary>
        /// Gets the Invoice Id for the Transaction Id.
        /// </summary>
        /// <param name="transaction_id">string of the Transaction Id for which we want to get the Invoice Id.</param>
        /// <returns>Datatable of the Invoice Id.</returns>
        public DataTable GetInvoiceIdByTransactionId(string transaction_id)
        {
            SetSPDataAdapter("GetInvoiceDtlsTransactionIdSP");
            AddParameter("@transactionId", transaction_id);
            DataSet dSet = Fill();
            return dSet.Tables[0];
        }
        /// <summary>
        /// Insert or Update the Payment Details for an Invoice in the Database.
        /// </summary>
        /// <param name="gm">Object to inserted into the Database.</param>
        public void InsertOrUpdateInvoiceStatus(GenericTransactionInfo gm)
        {
            SetSPDataAdapter("InsOrUpdInvoiceStatusSP");
            // Writes only the status fields; the invoice id is passed as text.
            AddParameter("@invoice_id", gm.InvoiceID.ToString());
            AddParameter("@amount", gm.Amount, 8, 2, 3);
            AddParameter("@currency", gm.Currency);
            AddParameter("@payment_date", gm.PaymentDate);

            AddParameter("@payment_status", gm.PaymentStatus.ToString());
            ExecuteNonQuery();
        }
        /// <summary>
        /// Get All Dates for the Recurring Invoice
        /// </summary>
        /// <param name="transInfo">Transaction info holding the Recurring Payment Info.</param>
        /// <returns>List of Recurring Dates for the Recurring Invoice.</returns>
        public List<DateTime> GetAllDates(InvoiceTransactionInfo transInfo)
        {
            // Produces Cycles dates starting at StartDate. With Monthly, Frequency 1, Cycles 3 and
            // a start of 31 Jan, AddMonths clamps to the month end and later steps start from the
            // clamped day: 31 Jan, 28 Feb (29 in a leap year), 28 Mar. A Period other than the
            // four names repeats the previous date. Cycles of 1 or less gives only the start date.
            DateTime date = transInfo.InvoiceObj.RecurringInfo.StartDate.Date;
            List<DateTime> xDateTime = new List<DateTime>();
            xDateTime.Add(date);
            for (int i = 0; i < transInfo.InvoiceObj.RecurringInfo.Cycles - 1; i++)
            {
                switch (transInfo.InvoiceObj.RecurringInfo.Period)
                {
                    case "Daily":
                        date = date.AddDays(transInfo.InvoiceObj.RecurringInfo.Frequency).Date;
                        break;
                    case "Weekly":
                        date = date.AddDays(transInfo.InvoiceObj.RecurringInfo.Frequency * 7).Date;
                        break;
                    case "Monthly":
                        date = date.AddMonths(transInfo.InvoiceObj.RecurringInfo.Frequency).Date;
                        break;
                    case "Yearly":
                        date = date.AddYears(transInfo.InvoiceObj.RecurringInfo.Frequency).Date;
                        break;
                }
                xDateTime.Add(date);
            }
            return xDateTime;
        }
        /// <summary>
        /// Gets the Supported Currencies for the Input List of CodesAdds
        /// </summary>
        /// <param name="currencyCodes">List of Currency Codes.</param>
        /// <returns>Datatable of the Supported Currencies.</returns>
        public DataTable GetSupportedCurrencies(string currencyCodes)
        {
            SetSPDataAdapter("GetGeneralCurrencyWithCodesSP");
            AddParameter("@codes", currencyCodes);
            DataSet dSet = Fill();
            return dSet.Tables[0];
        }
        /// <summary>
        /// Gets the External Key for the input User and Group 
        /// </summary>
        /// <param name="user_id">Integer of the UserData Id for which we want to get the External Key.</param>
        /// <param name="group_id">Integer of the Group Id for which we want to get the External Key.</param>
        /// <returns>Datatable of the External Key.</returns>
        public DataTable GetExternalKey(int user_id, int group_id)
        {
            SetSPDataAdapter("GetExternalInvoiceKeySP");
            AddParameter("@user_id", user_id);
            AddParameter("@group_id", group_id);
            DataSet dSet = Fill();
            return dSet.Tables[0];
        }
        /// <summary>
        /// Save the External Invoice Key for the UserData and Group in the Database.
        /// </summary>
        /// <param name="user_id">Integer of the UserData Id for which we want to Insert the External Key.</param>
        /// <param name="group_id">Integer of the Group Id for which we want to Insert the External Key.</param>
        /// <param name="key">String of the External Key to be inserted into the Database</param>
        public void UpdExternalKey(int user_id, int group_id, string key)
        {
            SetSPDataAdapter("UpdExternalInvoiceKeySP");
            AddParameter("@user_id", user_id);
            AddParameter("@group_id", group_id);
            AddParameter("@key", key);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Gets whether the Transaction is Already Processed for the Invoice.
        /// </summary>
        /// <param name="invoiceId">Integer of the Invoice Id for which we want to check if already processed or not.</param>
        public bool GetIsTransactionProcessed(int invoiceId)
        {
            SetSPDataAdapter("GetInvoiceIsProcessedSP");
            AddParameter("@invoiceId", invoiceId);
            DataSet dSet = Fill();           
            // Expects at least one row; an empty result throws.
            return Convert.ToBoolean(dSet.Tables[0].Rows[0]["IsProcessed"]);
        }
        /// <summary>
        /// Updates whether the Transaction is Already Processed for the Invoice.
        /// </summary>
        /// <param name="invoiceId">Integer of the Invoice Id for which we want to set if already processed or not.</param>
        public void UpdateIsTransactionProcessed(int invoiceId)
        {
            SetSPDataAdapter("UpdInvoiceIsProcessedSP");
            AddParameter("@invoiceId", invoiceId);
            ExecuteNonQuery();
        }
        /// <summary>
        /// Updates the Non-Rec Invoice Status to Void for the input Invoice Ids in the Database.
        /// </summary>
        /// <param name="invoiceIds">String of Invoice Ids seperated by comma of which the Archive is to be updated.</param>        
        public void UpdNonRecInvoiceStatusToVoid(string invoiceIds)
        {
            SetSPDataAdapter("UpdNonRecInvoiceStatusToVoidSP");
            AddParameter("@invoiceIds", invoiceIds);

            ExecuteNonQuery();
        }
        /// <summary>
        /// Insert the card information of the user, entered before making a payment
        /// </summary>
        /// <param name="accoint_id">Primary key from accounttable</param>
        /// <param name="user_id"> foriegn key from connection table uder_id</param>
        /// <param name="card_id"> we always get card_id from gateway</param>
        /// <param name="customer_id"> we always get customer_id  from gateway</param>
        /// <param name="gateway_provider">If we have gateway option, we need to link the card with this gateway</param>
        public int InsertInvoiceSaveCard(int accoint_id, int? user_id, string card_id,string customer_id,string gateway_provider,
            string last4, string expMonth, string expYear, string brand, string name_on_card, 
            string address1, string address2, string city, string state, string zip, string country, 
            string created_by)
        {
            SetSPDataAdapter("InsInvoiceSaveCardSP");
            AddParameter("@account_id", accoint_id);
            AddParameter("@last4", last4);
            AddParameter("@expMonth", expMonth);
            AddParameter("@expYear", expYear);
            AddParameter("@brand", brand);
            AddParameter("@name_on_card", name_on_card);
            AddParameter("@address1", address1);
            AddParameter("@address2", address2);
            AddParameter("@city", city);
            AddParameter("@state", state);
            AddParameter("@zip", zip);
            AddParameter("@country", country);
            // A null customer_id or user_id is sent by type and size only, with no value.
            if (customer_id == null)
                AddParameter("@customer_id", SqlDbType.NVarChar, 256);
            else
                AddParameter("@customer_id", customer_id);

            AddParameter("@card_id", card_id);
            
            if (user_id == null)
                AddParameter("@user_id", SqlDbType.Int, 8);
            else
                AddParameter("@user_id", user_id);
            AddParameter("@gateway_provider", gateway_provider);
            
            AddParameter("@created_by", created_by);
            AddOutputParameter("@oc_cardId", SqlDbType.Int, 4);

            ExecuteNonQuery();

            int oc_cardId = (Int32)GetParameterValue("@oc_cardId");

            return oc_cardId;
        }

        /// <summary>
        /// Update the card information of the user, one time save cards
        /// </summary>        
        /// <param name="oldCardId">Primary key from a row which should get update</param>       
        /// <param name="newCardId">CardId returned from the profile update for save cards as per gateway</param>       
        public void UpdateInvoiceSaveCard(string oldCardId, string newCardId, string nameOnCard,
            string newCardLast4Digits, string newCardExpMonth, string newCardExpYear, string newCardBrand, 
            string address1, string address2, string city, string state, string zip, string country)
        {
            SetSPDataAdapter("UpdInvoiceSavedCardSP");
            AddParameter("@oldCardId", oldCardId);
            AddParameter("@newCardId", newCardId);
            AddParameter("@nameOnCard", nameOnCard);
            // Each optional field that is null is sent by type and size only, and the size differs
            // per field.
            if (address1 == null)
                AddParameter("@address1", SqlDbType.NVarChar, 50);
            else
                AddParameter("@address1", address1);
            if (address2 == null)
                AddParameter("@address2", SqlDbType.NVarChar, 50);
            else
                AddParameter("@address2", address2);
            if (city == null)
                AddParameter("@city", SqlDbType.NVarChar, 20);
            else
                AddParameter("@city", city);
            if (state == null)
                AddParameter("@state", SqlDbType.NVarChar, 20);
            else
                AddParameter("@state", state);
            if (zip == null)
                AddParameter("@zip", SqlDbType.NVarChar, 20);
            else
                AddParameter("@zip", zip);
            if (country == null)
                AddParameter("@country", SqlDbType.NVarChar, 20);
            else
                AddParameter("@country", country);
            if (newCardLast4Digits == null)
                AddParameter("@newCardLast4Digits", SqlDbType.NVarChar, 4);
            else
                AddParameter("@newCardLast4Digits", newCardLast4Digits);
            if(newCardExpMonth == null)
                AddParameter("@newCardExpMonth", SqlDbType.NVarChar, 4);
            else
                AddParameter("@newCardExpMonth", newCardExpMonth);

            if(newCardExpYear == null)
                AddParameter("@newCardExpYear", SqlDbType.NVarChar, 4);
            else
                AddParameter("@newCardExpYear", newCardExpYear);

            if (newCardBrand == null)
                AddParameter("@newCardBrand", SqlDbType.NVarChar, 4);
            else
                AddParameter("@newCardBrand", newCardBrand);
            

            ExecuteNonQuery();
        }
        /// <summary>
        /// Use to delete the saved card
        /// </summary>
        /// <param name="id">passing row id</param>
        public void DeleteInvoiceSavedCard(int id)
        {
            SetSPDataAdapter("DelInvoiceSavedCardSP");
            AddParameter("@id", id);
            ExecuteNonQuery();
        }
        /// <summary>
        /// Gets the list of saved cards based account and user, and the payment gateway type
        /// </summary>
        /// <param name="account_id">Id of the account of signed in user</param>
        /// <param name="gateway_provider">If we have gateway option, we need to link the card with this gateway, pass us provider</param>
        /// <param name="user_id">If no user_id then its account card, else its a user_id card</param>
        /// <returns>all available cards in the table</returns>
        public DataSet GetSavedCards(int account_id, string gateway_provider, int? user_id)
        {
            SetSPDataAdapter("GetInvoiceSavedCardsSP");
            AddParameter("@account_id", account_id);
            // A null user_id is sent with no value, which the summary describes as selecting
            // account cards.
            if (user_id == null)
                AddParameter("@user_id", SqlDbType.Int, 8);
            else
                AddParameter("@user_id", user_id);
            AddParameter("@gateway_provider", gateway_provider);
            return Fill();
        }
        /// <summary>
        /// Get save card info for the passing id.
        /// </summary>
        /// <param name="id">passing row id</param>
        /// <returns>save card row</returns>
        public DataSet GetSavedCardById(int id)
        {
            SetSPDataAdapter("GetInvoiceSavedCardByIdSP");
            AddParameter("@id", id);
            return Fill();
        }   
        /// <summary>
        /// Update the Invoice Access Token which is used when connect with same user email.
        /// </summary>
        /// <param name="groupId">Group Id of the organization</param>
        /// <param name="provider">Payment gateway provider</param>
        /// <param name="accessToken">Access token generated form geteway</param>
        public void UpdateInvoiceAccessToken(int groupId,string provider,string accessToken)
        {
            SetSPDataAdapter("UpdInvoiceAccessTokenSP");
            AddParameter("@groupId", groupId);
            AddParameter("@provider", provider);
            AddParameter("@accessToken", accessToken);
            ExecuteNonQuery();
        }
        /// <summary>
        /// Get those invoice which are created with this account.
        /// </summary>
        /// <param name="accountId">Account Id of the invoice created in.</param>
        /// <returns>List of invoice </returns>
        public DataSet GetInvoicesBasedonAccountId(int accountId)
        {
            SetSPDataAdapter("GetInvoicesByAccoundIdSP");
            AddParameter("@account_id", accountId);
            DataSet dSet = Fill();
            // Same empty-result substitution as GetInvoiceListByFilter.
            if (dSet.Tables[0].Rows.Count > 0)
                return dSet;
            else
            {
                DataSet dSetEmpty = new DataSet();
                dSetEmpty.Tables.Add(new DataTable());
                return dSetEmpty;
            }
        }
        /// <summary>
        /// Insert Invoice Custom Data.
        /// </summary>
        /// <param name="invoiceId">Integer of the Invoice Id for which we want to store the custom data.</param>
        /// <param name="customData">Custom Data which is passed by users</param>
        /// <param name="notifyUrl">notify Url sent by user.</param>
        /// <param name="successUrl">Success Url to forward the user.</param>
        /// <param name="cancelUrl">CancelURL to forward the user.</param>
        /// <returns>Integer of the custom Id in which the custom data was inserted.</returns>
        public int InsertInvoiceCustomData(int invoiceId, string customData,string notifyUrl,string successUrl,string cancelUrl)
        {
            SetSPDataAdapter("InsInvoiceCustomDataSP");
            AddParameter("@invoice_id", invoiceId);
            AddParameter("@custom_data", customData);
            AddParameter("@notify_url", notifyUrl);
            AddParameter("@success_url", successUrl);
            AddParameter("@cancel_url", cancelUrl);
            AddOutputParameter("@retIndex", SqlDbType.Int, 4);

            ExecuteNonQuery();
            return (Int32)GetParameterValue("@retIndex");
        }

        /// <summary>
        /// Gets Custom Data
        /// </summary>
        /// <param name="invoice_id">Integer of the Invoice Id.</param>
        /// <param name="custom_id">If Of the custom data.</param>
        /// <returns>Dataset of the custom data information of the user</returns>
        public DataSet GetCustomData(int invoice_id,int custom_id)
        {
            SetSPDataAdapter("GetInvoiceCustomDataSP");
            AddParameter("@invoice_id", invoice_id);
            AddParameter("@custom_id", custom_id);

            DataSet dSet = Fill();
           
            return dSet;
        }
        /// <summary>
        /// Get Saved Card Address
        /// </summary>
        /// <param name="card_id">int parameter: Saved Card Id</param>
        /// <returns>Address information of the card</returns>
        public AddressInfo GetInvoiceSavedCardAddress(int card_id)
        {
            SetSPDataAdapter("GetInvoiceSavedCardAddressSP");
            AddParameter("@card_id", card_id);
            DataSet dSet = Fill();

            // Reads the first row without a count check, so a card with no address row throws.
            // Absent ids default to -1.
            AddressInfo addressObj = new AddressInfo { AddressId = OCConvert.ReplaceDBNull(dSet.Tables[0].Rows[0]["address_id"], -1) ,
                Line1 = OCConvert.ReplaceDBNull(dSet.Tables[0].Rows[0]["line1"], string.Empty) ,
                Line2 = OCConvert.ReplaceDBNull(dSet.Tables[0].Rows[0]["line2"], string.Empty) ,
                CountryId = OCConvert.ReplaceDBNull(dSet.Tables[0].Rows[0]["country_id"], -1),
                City = OCConvert.ReplaceDBNull(dSet.Tables[0].Rows[0]["city"], string.Empty) , 
                State = OCConvert.ReplaceDBNull(dSet.Tables[0].Rows[0]["state"], string.Empty) ,
                Zip = OCConvert.ReplaceDBNull(dSet.Tables[0].Rows[0]["zip"], string.Empty)
            };
            return addressObj;
        }
        /// <summary>
        /// Cancel Subscription from the database
        /// </summary>
        public void CancelSubscription(int masterInvoiceId)
        {
            SetSPDataAdapter("UpdInvoiceCancelSubscriptionSP");
            AddParameter("@masterInvoiceId", masterInvoiceId);
            ExecuteNonQuery();
        }
        #endregion
    }
}
