/*
 * Imports members and address-book entries from an uploaded vCard file or a parsed CSV list, and
 * runs a named export procedure for one user. Each import method builds the same three-column
 * table (name, EmailAddress, status) and adds one row for each input record. Member imports first
 * check the name and email, then look the email up through UserDB. They then pass the record to
 * SaveUserInfo, which either invites a new member or updates the existing one. SetErrorStatus
 * turns the numeric result into the row's status text. Address-book imports skip validation and
 * insert each record through SaveAddressInfo.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;

using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Sync;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;



namespace LorriLia.DBLayer.Account
{
    public class ImportExportDB : LorriLiaDB
    {
        /// <summary>The import options of the member import screens (1 overwrite, 3 merge).</summary>
        private enum UploadMethod { OverwriteData = 1, DataTransfer = 3 }

        public ImportExportDB(string connectionString) : base(connectionString) { }
        public ImportExportDB() { }

        #region [Export Methods]

        /// <summary>
        /// GetPrivateIOEvents()
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="storedProcedureName"></param>
        /// <returns>DataSet</returns>
        public DataSet GetPrivateIOEvents(int userid, string storedProcedureName)
        {
            // The caller chooses the stored procedure; whichever is named must accept a single
            // @userId parameter, since that is the only one bound.
            SetSPDataAdapter(storedProcedureName);
            AddParameter("@userId", userid);

            return Fill();

        }
       
        #endregion

        #region [Import Methods]

        /// <summary>
        /// ImportMembersFromVCard()
        /// </summary>
        /// <param name="postedFile"></param>
        /// <param name="selectedOption"></param>
        /// <param name="chkPassword"></param>
        /// <param name="status"></param>
        /// <param name="groupId"></param>
        /// <param name="currentUserId"></param>
        /// <param name="isCurrentUserAdmin"></param>
        /// <returns>DataTable</returns>
        public DataTable ImportMembersFromVCard(HttpPostedFile postedFile, int selectedOption, bool chkPassword, ref int status, int groupId, int currentUserId, bool isCurrentUserAdmin)
        {
            // Returns one row for every vCard when parsing succeeds, with the outcome in the
            // status column. When the collection reports a nonzero status, it returns the empty
            // three-column table and passes that status back through the ref parameter.
            OCResources res = new OCResources();
            DataTable uDataTable = null;
            UserInfo Info;

            OCVCardCollection ContactsCollection = new OCVCardCollection(postedFile);
            status = ContactsCollection.Status;

            uDataTable = new DataTable();
            uDataTable.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
            uDataTable.Columns.Add(new DataColumn("EmailAddress", System.Type.GetType("System.String")));
            uDataTable.Columns.Add(new DataColumn("status", System.Type.GetType("System.String")));
            // Rows are produced only when the vCard collection parsed with status 0; any other
            // value skips the loop entirely.
            if (status == 0)
            {
                DataRow dRow;
                for (int vindex = 0; vindex < ContactsCollection.Count; vindex++)
                {
                    Info = ((OCVCard)ContactsCollection[vindex]).load();
                    dRow = uDataTable.NewRow();
                    // vCard rows show the name as "Last, First", for example "Lopez, Ana", unlike
                    // the CSV imports, which use FullName.
                    dRow["name"] = Info.LastName + ", " + Info.FirstName;
                    dRow["EmailAddress"] = Info.EmailAddress;
                    // Checks run in order: blank email, then email format, then a lookup by email.
                    // Only a record that passes all of them reaches SaveUserInfo.
                    if (Info.EmailAddress.Trim() == string.Empty)
                    { dRow["status"] = res["Empty field"]; uDataTable.Rows.Add(dRow); continue; }
                    else if (!Constants.IsValidEmailAddress(Info.EmailAddress))
                    { dRow["status"] = res["Email Address Format Incorrect"]; uDataTable.Rows.Add(dRow); continue; }
                    else
                    {
                        UserDB userDB = new UserDB();
                        int userId = Constants.NotAvailable;
                        userId = userDB.GetUserIdFromEmail(Info.EmailAddress.Trim(), false);
                        // In overwrite mode (1), a found email rejects the row. In merge mode (3),
                        // the found id is passed on, so SaveUserInfo updates that user instead of
                        // inviting a new one.
                        if (selectedOption == (int)UploadMethod.OverwriteData && userId != Constants.NotAvailable)
                        { dRow["status"] = res["User already present in another organization. Try adding from <b>New</b> user screen"]; uDataTable.Rows.Add(dRow); continue; }
                        {
                            // userId here keeps the value found by the lookup. SaveUserInfo
                            // receives a copy, so its out assignment never reaches this variable,
                            // and SetErrorStatus still sees NotAvailable for a new member.
                            int errorId = SaveUserInfo(Info, selectedOption, chkPassword, userId, currentUserId, groupId, isCurrentUserAdmin);
                            this.SetErrorStatus(errorId, userId, dRow);
                            uDataTable.Rows.Add(dRow);
                        }
                    }
                }            
            }

            return uDataTable;
        }

        /// <summary>
        /// ImportMembersFromCsv()
        /// </summary>
        /// <param name="csvUserList"></param>
        /// <param name="selectedOption"></param>
        /// <param name="chkPassword"></param>
        /// <param name="groupId"></param>
        /// <param name="isCurrentUserAdmin"></param>
        /// <param name="currentUserId"></param>
        /// <returns>DataTable</returns>
        public DataTable ImportMembersFromCsv(ArrayList csvUserList, int selectedOption, bool chkPassword, int groupId, bool isCurrentUserAdmin,int currentUserId)
        {
            // Works like the vCard member import, but takes an already parsed list of OCUserInfo.
            // It also rejects a record whose first or last name is blank before checking the
            // email.
            OCResources res = new OCResources();
            DataTable uDataTable = null;
            uDataTable = new DataTable();
            uDataTable.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
            uDataTable.Columns.Add(new DataColumn("EmailAddress", System.Type.GetType("System.String")));
            uDataTable.Columns.Add(new DataColumn("status", System.Type.GetType("System.String")));

            UserInfo Info;
            DataRow dRow;
            for (int i = 0; i < csvUserList.Count; i++)
            {
                // Every element must be an OCUserInfo; any other type makes this cast throw and
                // ends the whole import.
                OCUserInfo ocInfo = (OCUserInfo)csvUserList[i];
                Info = ocInfo.GetUserInfo();
                dRow = uDataTable.NewRow();
                dRow["name"] = Info.FullName;
                dRow["EmailAddress"] = Info.EmailAddress;
                if (Info.FirstName.Trim() == string.Empty || Info.LastName.Trim() == string.Empty)
                { dRow["status"] = res["Empty First Name / Last Name"]; uDataTable.Rows.Add(dRow); continue; }
                else if (Info.EmailAddress.Trim() == string.Empty)
                { dRow["status"] = res["Empty Email Address"]; uDataTable.Rows.Add(dRow); continue; }
                else if (!Constants.IsValidEmailAddress(Info.EmailAddress))
                { dRow["status"] = res["Email Address Format Incorrect"]; uDataTable.Rows.Add(dRow); continue; }
                else
                {
                    UserDB userDB = new UserDB();
                    int userId = Constants.NotAvailable;
                    userId = userDB.GetUserIdFromEmail(Info.EmailAddress.Trim(), false);
                    if (userId != Constants.NotAvailable && selectedOption == (int)UploadMethod.OverwriteData)
                    { dRow["status"] = res["User already present in another organization. Try adding from <b>New</b> user screen"]; uDataTable.Rows.Add(dRow); continue; }
                    int errorId = SaveUserInfo(Info, selectedOption, chkPassword, userId, currentUserId, groupId, isCurrentUserAdmin);
                    this.SetErrorStatus(errorId, userId, dRow);
                    uDataTable.Rows.Add(dRow);
                }
            }

            return uDataTable;
        }

        /// <summary>
        /// Writes the localized status for a save result into the row. For example, code 0 with
        /// userId equal to NotAvailable gives "Record added", and code 0 with a found id gives
        /// "Record updated". Codes -1 to -8 each map to a fixed message. Any other code, such as
        /// the -101 that SaveUserInfo returns for a failed update, leaves status unset.
        /// </summary>
        protected void SetErrorStatus(int errorId, int userId, DataRow dRow)
        {
            OCResources res = new OCResources();
            switch (errorId)
            {
                case 0: dRow["status"] = userId == Constants.NotAvailable ? res["Record added"] : res["Record updated"];
                    break;
                case -1: dRow["status"] = res["User already present in another organization. Try adding from <b>New</b> user screen"];
                    break;
                case -2: dRow["status"] = res["There was an error sending the email invitation for this user"];
                    break;
                case -3: dRow["status"] = res["There was an error in sending the alert"];
                    break;
                case -4: dRow["status"] = res["The user can not be added because the accounting is enabled and the account where the user should belong could not be determined."];
                    break;
                case -5: dRow["status"] = res["The user can not be added because the user already belongs to another account."];
                    break;
                case -6: dRow["status"] = res["The user can not be added because the account has reached the number of users limit."];
                    break;
                case -7: dRow["status"] = res["The user can not be added because the site license user limit has been reached."];
                    break;
                case -8: dRow["status"] = res["LDAP Account Name entered has already been used for another user"];
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// ImportAddressBookEntriesFromCsv()
        /// </summary>
        /// <param name="selectedOption"></param>
        /// <param name="addressbookId"></param>
        /// <param name="csvUserList"></param>
        /// <returns>DataTable</returns>
        public DataTable ImportAddressBookEntriesFromCsv(ArrayList csvUserList, int selectedOption, int addressbookId)
        {
            // Inserts every list entry into the given address book without validating names or
            // emails. The status cell is filled only when the insert reports a negative id, so a
            // successful row has no status value.
            OCResources res = new OCResources();
            DataTable uDataTable = null;
            uDataTable = new DataTable();
            uDataTable.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
            uDataTable.Columns.Add(new DataColumn("EmailAddress", System.Type.GetType("System.String")));
            uDataTable.Columns.Add(new DataColumn("status", System.Type.GetType("System.String")));

            UserInfo Info;
            DataRow dRow;
            for (int vindex = 0; vindex < csvUserList.Count; vindex++)
            {
                OCUserInfo ocInfo = (OCUserInfo)csvUserList[vindex];
                Info = ocInfo.GetUserInfo();
                dRow = uDataTable.NewRow();
                dRow["name"] = Info.FullName;
                dRow["EmailAddress"] = Info.EmailAddress;
                AddressBookDB addressBookDB = new AddressBookDB();
                int addressErrorId = this.SaveAddressInfo(addressbookId, Info, selectedOption);
                if (addressErrorId < 0)
                    dRow["status"] = res["Error adding the address"];
                uDataTable.Rows.Add(dRow);
                 
            }

            return uDataTable;

        }
        /// <summary>
        /// ImportAddressBookEntriesFromVCard
        /// </summary>
        /// <param name="postedFile"></param>
        /// <param name="selectedOption"></param>
        /// <param name="addressbookId"></param>
        /// <param name="status"></param>
        /// <returns>DataTable</returns>
        public DataTable ImportAddressBookEntriesFromVCard(HttpPostedFile postedFile, int selectedOption, int addressbookId, ref int status)
        {
            // Same gating as the vCard member import: a nonzero parse status returns an empty
            // table. Otherwise each card is inserted into the address book, and failures are
            // marked with the "Error inserting the address" resource. That key differs from the
            // one the CSV import uses.
            OCResources res = new OCResources();
            DataTable uDataTable = null;
            UserInfo Info;

            OCVCardCollection ContactsCollection = new OCVCardCollection(postedFile);
            status = ContactsCollection.Status;

            uDataTable = new DataTable();
            uDataTable.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
            uDataTable.Columns.Add(new DataColumn("EmailAddress", System.Type.GetType("System.String")));
            uDataTable.Columns.Add(new DataColumn("status", System.Type.GetType("System.String")));
            if (status == 0)
            {
                DataRow dRow;
                for (int vindex = 0; vindex < ContactsCollection.Count; vindex++)
                {
                    Info = ((OCVCard)ContactsCollection[vindex]).load();
                    dRow = uDataTable.NewRow();
                    dRow["name"] = Info.FullName;
                    dRow["EmailAddress"] = Info.EmailAddress;
                    UserDB userDB = new UserDB();
                    int userId = Constants.NotAvailable;
                    int addressId = this.SaveAddressInfo(addressbookId, Info, selectedOption); 
                    if (addressId < 0)
                        dRow["status"] = res["Error inserting the address"];                    
                    uDataTable.Rows.Add(dRow);
                }
            }
            return uDataTable;
        }

        /// <summary>
        /// Starts the id at -1 and lets InsertAddress set it through the ref parameter. If the
        /// insert leaves it unchanged, callers see -1 and mark the row as an error.
        /// </summary>
        internal int SaveAddressInfo(int addressBookId, UserInfo uInfo, int selectedOption)
        {
            int addressId = -1;

            AddressBookDB addressBookDB = new AddressBookDB();
            
            
            addressBookDB.InsertAddress(addressBookId, uInfo, ref addressId);
            return addressId;
                                
        }
        
        
        /// <summary>
        /// SaveUserInfo()
        /// </summary>
        /// <param name="uInfo"></param>
        /// <param name="selectedOption"></param>
        /// <param name="chkPassword"></param>
        /// <param name="userId"></param>
        /// <param name="currentUserId"></param>
        /// <param name="groupId"></param>
        /// <param name="isCurrentUserAdmin"></param>
        /// <returns>int</returns>
        internal int SaveUserInfo(UserInfo uInfo, int selectedOption, bool chkPassword, int userId, int currentUserId, int groupId, bool isCurrentUserAdmin)
        {
            // With no existing user, it returns AddMembers' result directly; that assignment
            // replaces the value AddMembers also receives by ref. With an existing user, it stamps
            // the id on uInfo and calls SetUserInfo. A nonzero result becomes -101, while a zero
            // result leaves retVal at Constants.NotAvailable rather than 0.
            int retVal = Constants.NotAvailable;
            UserInfoDB UserInfoDB = new UserInfoDB();
            DateTime licenseExpirationDate = DateTime.MinValue;

            if (userId == Constants.NotAvailable)
            {
                InviteMemberDB IMdb = new InviteMemberDB();

                retVal = IMdb.AddMembers(uInfo, chkPassword, groupId, currentUserId, ref licenseExpirationDate, ref retVal,out userId);
            }
            else
            {
                uInfo.UserId = userId;
                int returnVal = UserInfoDB.SetUserInfo( currentUserId, userId, groupId, uInfo, string.Empty, string.Empty, ref licenseExpirationDate, isCurrentUserAdmin);
                if (returnVal != 0)
                {
                    retVal = -101;
                }
            }

            return retVal;
        }

        /// <summary>
        /// getUInfoValue()
        /// </summary>
        /// <param name="selectedOption"></param>
        /// <param name="val"></param>
        /// <param name="ocVal"></param>
        /// <returns>string</returns>
        private string getUInfoValue(int selectedOption, string val, string ocVal)
        {
            // Only merge mode (3) can choose ocVal. For example, with option 3, val "Smith" and
            // ocVal "Smyth" give "Smyth", a blank val is returned as is, and any other option
            // returns val.
            return selectedOption != (int)UploadMethod.DataTransfer ? val : (val.Trim() == string.Empty ? val : ocVal);
        }

        /// <summary>
        /// getUInfoValue()
        /// </summary>
        /// <param name="selectedOption"></param>
        /// <param name="val"></param>
        /// <param name="ocVal"></param>
        /// <returns>DateTime</returns>
        private DateTime getUInfoValue(int selectedOption, DateTime val, DateTime ocVal)
        {
            // Same rule as the string overload, with DateTime.MinValue standing for an empty
            // value.
            return selectedOption != (int)UploadMethod.DataTransfer ? val : (val == DateTime.MinValue ? val : ocVal);
        }

        /// <summary>
        /// getUInfoValue()
        /// </summary>
        /// <param name="selectedOption"></param>
        /// <param name="val"></param>
        /// <param name="ocVal"></param>
        /// <returns>AddressInfo</returns>
        private AddressInfo getUInfoValue(int selectedOption, AddressInfo val, AddressInfo ocVal)
        {
            // Same rule as the string overload, with null standing for an empty address.
            return selectedOption != (int)UploadMethod.DataTransfer ? val : (val == null ? val : ocVal);
        }
        #endregion
    }
}
