/*
 * Handles account subscriptions: accounting settings, user-access queries, extending a
 * subscription, and plain-text order emails. ExtendSubscription first compares the requested users
 * against the license's user limit. It then writes a product description into the transaction and,
 * for free purchases only, calls UpdateSubscription. That method updates the account row and
 * application block, then grows each document-storage entry by the space allowed for the session's
 * edition. The three Send methods each build a CRLF-separated text body from the transaction and
 * session and send it through OCEmail. The sender and recipient come from the account's template
 * email sender and the configured administrator address.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web;

using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Oem;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;


namespace LorriLia.DBLayer.Account
{
    public class SubscriptionDB : LorriLiaDB
    {

        public SubscriptionDB(bool isSync) : base(false){ }
        public SubscriptionDB(string connectionString) : base(connectionString) { }
        public SubscriptionDB() { }


        #region [New Methods]

        /// <summary>
        /// GetAccountingCycleDuration()
        /// </summary>
        /// <returns>Int32</returns>
        public Int32 GetAccountingCycleDuration()
        {

            // With accounting enabled, it reads the duration from AccountingInfo and wraps any
            // failure in an OCException. Otherwise it returns a fixed 30.
            int cycleDuration = Constants.NotAvailable;
            if (AppSettings.AccountingAvailable)
            {
                try
                {
                    AccountingInfo accInfo = new AccountingInfo();
                    cycleDuration = accInfo.AccountingCycleDuration;
                }
                catch (Exception dbException)
                {
                    throw new OCException(ExceptionType.SubscriptionDB, dbException);
                }
            }
            else
            {
                cycleDuration = 30;
            }
            return cycleDuration;
        }

        /// <summary>
        /// GetTrialPeriodUsersCount()
        /// </summary>
        /// <returns>Int32</returns>
        public Int32 GetTrialPeriodUsersCount()
        {

            // With accounting disabled, it falls back to Constants.AccountingTrialPeriodUsersMin,
            // cast to int. Failures reading AccountingInfo are wrapped in an OCException.
            int trialPeriodUsersCount = Constants.NotAvailable;
            if (AppSettings.AccountingAvailable)
            {
                try
                {
                    AccountingInfo accInfo = new AccountingInfo();
                    trialPeriodUsersCount = accInfo.TrialPeriodUsersCount;
                }
                catch (Exception dbException)
                {
                    throw new OCException(ExceptionType.SubscriptionDB, dbException);
                }
            }
            else
            {
                trialPeriodUsersCount = (int)Constants.AccountingTrialPeriodUsersMin;
            }
            return trialPeriodUsersCount;

        }

        /// <summary>
        /// GetAccountUsersAccess()
        /// </summary>
        /// <param name="accountId"></param>
        /// <returns>DataSet</returns>
        public DataSet GetAccountUsersAccess(int accountId)
        {
            SetSPDataAdapter("GetAccountsUsersAccessSP");
            AddParameter("@accountId", accountId);
            return Fill();
        }

        /// <summary>
        /// ExtendSubscription()
        /// </summary>
        /// <param name="ti"></param>
        /// <param name="accountId"></param>
        /// <param name="numberOfUsers"></param>
        /// <param name="numberOfDays"></param>
        /// <param name="docStorageList"></param>
        /// <param name="detailError"></param>
        /// <param name="selectedPackage"></param>
        /// <param name="session"></param>
        /// <param name="selectedEdition">(optional) = 0</param>
        /// <returns>Int32</returns>
        public Int32 ExtendSubscription(TransactionInfo ti, int accountId, int numberOfUsers, int numberOfDays, ArrayList docStorageList, ref string detailError, int selectedPackage, ConfigureInfo session, int selectedEdition = 0)
        {
            // Stays Constants.NotAvailable unless the free-purchase branch runs, so any other
            // purchase method returns NotAvailable without touching the account.
            int retVal = Constants.NotAvailable;
            detailError = string.Empty;

            OemDB oemDB = new OemDB();
            OCSysInfo OCSysInfo = (OCSysInfo)new OCResources().License;

            // The license check is skipped when nu is -1001. Otherwise the added users are
            // compared with the license's remaining room. For example, asking for 25 users on an
            // account that has 20 adds 5; if nu minus the OEM-wide user count is 3, the method
            // returns -3 before any update.
            if (OCSysInfo.nu != -1001)
            {
                int UserCount = numberOfUsers - new AccountDB().GetUsersCount(accountId);
                if (UserCount > OCSysInfo.nu - oemDB.GetUsersCount())
                    return -3;
            }
            // GetProductDescription enumerates docStorageList, so it must be non-null on this
            // path.
            ti.ProductDesc = GetProductDescription(numberOfUsers, numberOfDays, docStorageList, selectedPackage);

            DocumentDB docDB = new DocumentDB();
            
            try
            {
                if (ti.PurchaseMethod == PurchaseMethod.Free)
                {
                    retVal = UpdateSubscription(accountId, numberOfUsers, numberOfDays, docStorageList, selectedPackage, session, retVal, docDB, selectedEdition);
                   
                }
            }
            catch (Exception dbException) 
            {
                // Rolls back the work started by UpdateSubscription before wrapping the error.
                // Close in finally runs on every path out of the try, including the successful
                // one.
                Rollback();
                throw new OCException(ExceptionType.SubscriptionDB, dbException);
            }
            finally
            {
                Close();
            }
            return retVal;
        }

        /// <summary>
        /// UpdateSubscription()
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="numberOfUsers"></param>
        /// <param name="numberOfDays"></param>
        /// <param name="docStorageList"></param>
        /// <param name="selectedPackage"></param>
        /// <param name="session"></param>
        /// <param name="retVal"></param>
        /// <param name="ddb"></param>
        /// <param name="selectedEdition"></param>
        /// <returns>Int32</returns>
        private int UpdateSubscription(int accountId, int numberOfUsers, int numberOfDays, ArrayList docStorageList, int selectedPackage, ConfigureInfo session, int retVal, DocumentDB ddb, int selectedEdition)
        {
            // Ordering matters: the account row is updated first, then the application block for
            // the selected package, and then each storage entry. A storage failure stops the loop
            // but does not undo the first two steps here.
            SetSPCommand("UpdAccountInfoSP");

            AddParameter("@accountId", accountId);
            AddParameter("@numberOfUsers", numberOfUsers);
            AddParameter("@numberOfDays", numberOfDays);
            AddParameter("@package", selectedPackage);
            AddParameter("@edition", selectedEdition);
            ExecuteNonQuery();

            AccountDB accDb = new AccountDB();
            accDb.UpdateAccountApplicationBlockForLorriLia(session.UserId, selectedPackage);

            retVal = 0;
            double usedspace = 0, currentavailable = 0;
            AccountInfo accInfo = new AccountDB().GetAccountInfo(session.AccountId, false);

            // Tolerates a null list. The loop stops at the first nonzero result from
            // UpdateDocumentStorage and returns that code; otherwise it returns 0.
            for (int i = 0; docStorageList != null && i < docStorageList.Count && (retVal == 0); i++)
            {
                DocumentStorageInfo docStorInfo = (DocumentStorageInfo)docStorageList[i];
                // Adds the edition's allowance on top of the entry's current space. For example,
                // an entry at 2048 with an allowance of 5 becomes 2048 + 5 × 1024 = 7168.
                docStorInfo.DocumentSpace = docStorInfo.DocumentSpace + PermittedSpace(session.Edition);
                retVal = ddb.UpdateDocumentStorage(docStorInfo);
                if (retVal != 0)
                { break; }

            }
            return retVal;
        }
        private double PermittedSpace(int editionId)
        {
            // Takes the first disk-space entry whose Edition equals editionId and multiplies its
            // AllowedDiskSpace by 1024.
            AccountingInfo Info = new AccountingInfo();
            AccountingDiskSpaceInfo PermittedInfo = Info.AccountingDiskSpaceInfoList.Find(delegate (AccountingDiskSpaceInfo o) { return o.Edition == editionId; });
            return PermittedInfo.AllowedDiskSpace * 1024;
        }

        /// <summary>
        /// GetProductDescription()
        /// </summary>
        /// <param name="numberOfUsers"></param>
        /// <param name="numberOfDays"></param>
        /// <param name="docStorageList"></param>
        /// <param name="selectedPackage"></param>
        /// <returns>string</returns>
        private string GetProductDescription(int numberOfUsers, int numberOfDays, ArrayList docStorageList, int selectedPackage)
        {
            OCResources oCRes = new OCResources();
            StringBuilder desc = new StringBuilder();
            // Builds text such as "Users: 10, Days: 30," followed by each storage entry's Dump(),
            // then ",Package Type:Calendar". Labels come from resource lookups, so the exact words
            // follow the active resources.
            desc.Append(oCRes["Users: "]);
            desc.Append(numberOfUsers.ToString());
            desc.Append(", ");
            desc.Append(oCRes["Days: "]);
            desc.Append(numberOfDays.ToString());
            desc.Append(",");
            foreach (DocumentStorageInfo docStorInfo in docStorageList)
            {
                desc.Append(docStorInfo.Dump());
            }
            desc.Append(",");
            desc.Append(oCRes["Package Type:"]);
            switch (selectedPackage)
            {
                // Packages -1 and 9 both read "All". An unlisted package leaves nothing after the
                // "Package Type:" label.
                case -1:
                case 9: desc.Append(oCRes["All"]);
                    break;
                case 1: desc.Append(oCRes["Issue Tracker"]);
                    break;
                case 2: desc.Append(oCRes["Time and Expenses"]);
                    break;
                case 3: desc.Append(oCRes["Contact Manager"]);
                    break;
                case 4: desc.Append(oCRes["Calendar"]);
                    break;
                case 5: desc.Append(oCRes["Document Sharing"]);
                    break;
                case 6: desc.Append(oCRes["Office Portal"]);
                    break;
                default:
                    break;
            }
            return desc.ToString();
        }

        /// <summary>
        /// ParseFullName()
        /// </summary>
        /// <param name="name"></param>
        /// <param name="inputMode"></param>
        /// <returns>string[]</returns>
        public string[] ParseFullName(string name, SortByName inputMode)
        {
            string[] fullName = new string[2];

            // Splits on the last separator: the last space for FirstLastName, otherwise the last
            // comma. For example, "Ana Maria Lopez" gives ["Ana Maria", "Lopez"], and "Lopez, Ana"
            // gives ["Lopez", "Ana"]. A name without the separator is returned whole in the first
            // element, with an empty second element.
            int idxLastSeperator = inputMode == SortByName.FirstLastName ? name.LastIndexOf(" ") : name.LastIndexOf(",");
            if (idxLastSeperator < 0)
            {
                fullName[0] = name.Trim();
                fullName[1] = string.Empty;
                return fullName;
            }

            fullName[0] = name.Substring(0, idxLastSeperator).Trim();
            // A separator at the very end gives an empty second element. For example, "Lopez," in
            // comma mode gives ["Lopez", ""].
            fullName[1] = name.Substring(idxLastSeperator + 1).Trim();

            return fullName;
        }

        #endregion

        #region [Old Methods]


        /// <summary>
        /// SendSaleNotice()
        /// </summary>
        /// <param name="ti"></param>
        /// <param name="session"></param>
        public void SendSaleNotice(TransactionInfo ti, ConfigureInfo session)
        {
            // Optional fields are added only when they differ from string.Empty. This method needs
            // a live HttpContext, because it reads REMOTE_ADDR from the current request.
            OCResources oCRes = new OCResources();
            StringBuilder res = new StringBuilder();
            res.Append(oCRes["Purchase Mode: "] + ti.PurchaseMethod.ToString() + "\r\n");
            res.Append(oCRes["Order Description: "] + ti.ProductDesc + "\r\n");

            if (ti.PersonName != string.Empty)
                res.Append(oCRes["Person Name: "] + ti.PersonName + "\r\n");

            if (ti.CompanyName != string.Empty)
                res.Append(oCRes["Company Name: "] + ti.CompanyName + "\r\n");

            if (ti.Notes != string.Empty)
                res.Append(oCRes["Notes: "] + ti.Notes + "\r\n");

            res.Append(oCRes["Email Address: "] + session.EmailAddress + "\r\n");

            res.Append(oCRes["IP Address: "] + HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"] + "\r\n");
            res.Append(oCRes["Order Id: "] + ti.OrderId.ToString() + "\r\n");
            res.Append(oCRes["Order Amount: "] + ti.Amount.ToString("n2") + "\r\n");
            if (ti.PurchaseMethod == PurchaseMethod.CreditCard)
            {
                res.Append(oCRes["Card Name: "] + ti.CardName + "\r\n");
                // Keeps only the last four characters of the card number. For example,
                // "4111111111111111" becomes "1111", and a number shorter than four characters is
                // kept whole.
                res.Append(oCRes["Card Number: "] + (ti.CardNumber.Length >= 4 ? ti.CardNumber.Substring(ti.CardNumber.Length - 4, 4) : ti.CardNumber) + "\r\n");

            }
            if (ti.PurchaseMethod == PurchaseMethod.PaymentByPurchaseOrder)
            {
                res.Append(oCRes["Purchase Order Number: "] + ti.PurchaseOrderNumber + "\r\n");
            }


            res.Append(oCRes["Phone Number: "] + ti.PhoneNumber + "\r\n");
            res.Append(oCRes["Street Address 1: "] + ti.BillingAddress.Line1 + "\r\n");
            res.Append(oCRes["Street Address 2: "] + ti.BillingAddress.Line2 + "\r\n");
            res.Append(oCRes["City: "] + ti.BillingAddress.City + "\r\n");
            res.Append(oCRes["State: "] + ti.BillingAddress.State + "\r\n");
            res.Append(oCRes["Zip: "] + ti.BillingAddress.Zip + "\r\n");
            res.Append(oCRes["Country: "] + ti.BillingAddress.Country + "\r\n");
            string retVal, errorMsg;
            var info = new AccountDB().GetTemplateEmailSender(session.AccountId);
            // The administrator name and address come first, then the account's template sender.
            // The two confirmation methods pass these pairs in the reverse order.
            OCEmail.SendMail(oCRes["LorriLia Administrator"], AppSettings.AdminEmailAddress, info.Name, info.Email, oCRes["New Order"], res.ToString(), "High", null, out retVal, out errorMsg);
        }

        /// <summary>
        /// SendSaleConfirmationCC()
        /// </summary>
        /// <param name="ti"></param>
        /// <param name="session"></param>
        public void SendSaleConfirmationCC(TransactionInfo ti, ConfigureInfo session)
        {
            // Unlike SendSaleNotice, it always includes the card fields and the site administrator
            // address, and it omits the requester's IP address.
            OCResources oCRes = new OCResources();
            StringBuilder res = new StringBuilder();
            res.Append(oCRes["Purchase Mode: "] + ti.PurchaseMethod.ToString() + "\r\n");
            res.Append(oCRes["Order Description: "] + ti.ProductDesc + "\r\n");

            if (ti.PersonName != string.Empty)
                res.Append(oCRes["Person Name: "] + ti.PersonName + "\r\n");

            if (ti.CompanyName != string.Empty)
                res.Append(oCRes["Company Name: "] + ti.CompanyName + "\r\n");

            if (ti.Notes != string.Empty)
                res.Append(oCRes["Notes: "] + ti.Notes + "\r\n");

            res.Append(oCRes["Email Address: "] + session.EmailAddress + "\r\n");
            res.Append(oCRes["Order id: "] + ti.OrderId.ToString() + "\r\n");
            res.Append(oCRes["Order Amount: "] + ti.Amount.ToString("n2") + "\r\n");
            res.Append(oCRes["Card Type: "] + ti.CardName + "\r\n");
            // Keeps only the last four characters of the card number, the same way SendSaleNotice
            // does.
            res.Append(oCRes["Card Number: "] + (ti.CardNumber.Length >= 4 ? ti.CardNumber.Substring(ti.CardNumber.Length - 4, 4) : ti.CardNumber) + "\r\n");
            res.Append(oCRes["Phone Number: "] + ti.PhoneNumber + "\r\n");
            res.Append(oCRes["Address Line 1: "] + ti.BillingAddress.Line1 + "\r\n");
            res.Append(oCRes["Address Line 2: "] + ti.BillingAddress.Line2 + "\r\n");
            res.Append(oCRes["City: "] + ti.BillingAddress.City + "\r\n");
            res.Append(oCRes["State: "] + ti.BillingAddress.State + "\r\n");
            res.Append(oCRes["Zip: "] + ti.BillingAddress.Zip + "\r\n");
            res.Append(oCRes["Country: "] + ti.BillingAddress.Country + "\r\n");
            res.Append(oCRes["Notes: "] + ti.Notes + "\r\n");
            res.Append(oCRes["Site Admininstrator Email: "] + AppSettings.AdminEmailAddress + "\r\n");

            string retVal, errorMsg;
            var info = new AccountDB().GetTemplateEmailSender(session.AccountId);
            OCEmail.SendMail(info.Name, info.Email, oCRes["LorriLia Administrator"], AppSettings.AdminEmailAddress, oCRes["New Order"], res.ToString(), "High", null, out retVal, out errorMsg);
        }

        /// <summary>
        /// SendSaleConfirmationPO()
        /// </summary>
        /// <param name="ti"></param>
        /// <param name="session"></param>
        public void SendSaleConfirmationPO(TransactionInfo ti, ConfigureInfo session)
        {
            // Purchase-order version of the confirmation: it always includes the purchase order
            // number and no card fields. It uses the same sender order as SendSaleConfirmationCC.
            OCResources oCRes = new OCResources();
            StringBuilder res = new StringBuilder();
            res.Append(oCRes["Purchase Mode: "] + ti.PurchaseMethod.ToString() + "\r\n");
            res.Append(oCRes["Order Description: "] + ti.ProductDesc + "\r\n");

            if (ti.PersonName != string.Empty)
                res.Append(oCRes["Person Name: "] + ti.PersonName + "\r\n");

            if (ti.CompanyName != string.Empty)
                res.Append(oCRes["Company Name: "] + ti.CompanyName + "\r\n");

            if (ti.Notes != string.Empty)
                res.Append(oCRes["Notes: "] + ti.Notes + "\r\n");

            res.Append(oCRes["Order Email: "] + session.EmailAddress + "\r\n");
            res.Append(oCRes["Order Id: "] + ti.OrderId.ToString() + "\r\n");
            res.Append(oCRes["Order Amount: "] + ti.Amount.ToString("n2") + "\r\n");
            res.Append(oCRes["Order Purchase Order Number: "] + ti.PurchaseOrderNumber + "\r\n");
            res.Append(oCRes["Order Phone Number: "] + ti.PhoneNumber + "\r\n");
            res.Append(oCRes["Address Line 1: "] + ti.BillingAddress.Line1 + "\r\n");
            res.Append(oCRes["Address Line 2: "] + ti.BillingAddress.Line2 + "\r\n");
            res.Append(oCRes["SCity: "] + ti.BillingAddress.City + "\r\n");
            res.Append(oCRes["State: "] + ti.BillingAddress.State + "\r\n");
            res.Append(oCRes["Zip: "] + ti.BillingAddress.Zip + "\r\n");
            res.Append(oCRes["Country: "] + ti.BillingAddress.Country + "\r\n");
            res.Append(oCRes["Notes: "] + ti.Notes + "\r\n");
            res.Append(oCRes["Site Admininstrator Email: "] + AppSettings.AdminEmailAddress + "\r\n");

            string retVal, errorMsg;
            var info = new AccountDB().GetTemplateEmailSender(session.AccountId);
            OCEmail.SendMail(info.Name, info.Email, oCRes["LorriLia Administrator"], AppSettings.AdminEmailAddress, oCRes["New Order"], res.ToString(), "High", null, out retVal, out errorMsg);
        }

        #endregion

        #region [Garbage]

        private string extractDetailError(string detailError)
        {
            // The 11 is the length of "<ECHOTYPE2>", so position points just past the opening tag.
            // The method returns the text between the opening and closing tags, or an empty string
            // when the closing tag does not come after that point.
            int position = detailError.IndexOf("<ECHOTYPE2>") + 11;
            int position2 = detailError.IndexOf("</ECHOTYPE2>");
            if(position != -1 && position2 != -1 && position2 > position)
            {
                return detailError.Substring(position, (position2 - position));
            }
            else return string.Empty;
        }
        #endregion
    }

}
