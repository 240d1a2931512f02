/*
 * Batch layer over the single-user service code. Most methods loop over an OCUsers or an array of
 * sids, call UserDB for each item and collect OCMap or OCUser results in input order. It also
 * loads a group's active users as OCUsers, builds per-user signatures (a Sid plus a timestamp
 * checksum) for an address book or group list, and creates or removes personal address books. The
 * address-book and signature methods report failures through a private lastError string read by
 * GetLastError, so the same instance must serve both the failing call and that read.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Service;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Desktop;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.Utils;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Metabase;

namespace LorriLia.DBLayer.Service
{
    using Service = LorriLia.Utils.Service;
    using Constants = LorriLia.Utils.Constants;

    public class UsersDB
    {
        public OCUsers Populate(string xmlFile, string schemaPath)
        {
            OCUsers ocu = new OCUsers();

            XmlValidation val = new XmlValidation();
            string retMsg = val.ValidateXml(xmlFile, schemaPath);
            // A non-blank validation message aborts before deserialization, exactly as in the
            // single-user Populate.
            if (retMsg.Trim() != string.Empty)
                throw new OCException(ExceptionType.SchemaValidationFailed, retMsg);

            return (OCUsers)Service.DeserializeXml(xmlFile, ocu);
        }

        public OCUsers Populate(OCServiceType priSerType, OCServiceType secSerType, int groupId)
        {
            UserInfoDB uidb = new UserInfoDB();
            // Only the group's active users are read, unsorted by name; each one is then read
            // again in full by UserDB.Populate, which is one more query per user.
            List<UserInfo> ocul = new Account.UserDB().GetUsersByGroup(SortByName.No, groupId, UserType.ActiveUsers, null);

            int targetId = Constants.NotAvailable;

            // The array has the same length as the user list, so an empty group yields an OCUsers
            // holding an empty array.
            OCUser[] ocu = new OCUser[ocul.Count];
            for (int i = 0; i < ocul.Count; i++)
            {
                UserInfo ui = ocul[i];
                ocu[i] = new UserDB().Populate(secSerType, ui.UserId);
            }

            return new OCUsers(priSerType, groupId, ocu);
        }

        public OCMap[] AddNewDb(int groupId, int loggedInUserId, OCUsers ocus)
        {
            OCUser[] ui = ocus.Users;
            // Results line up with the input by index. Each UserDB.AddNewDb commits its own
            // transaction, so an exception stops the loop but leaves earlier users added.
            OCMap[] ocm = new OCMap[ui.Length];
            UserDB udb = new UserDB();
            int retVal = Constants.NotAvailable;
            for (int i = 0; i < ui.Length; i++)
                ocm[i] = udb.AddNewDb(groupId, loggedInUserId, ui[i]);

            return ocm;
        }

        public OCMap[] DeleteDb(int groupId, OCUsers ocus)
        {
            OCUser[] ui = ocus.Users;
            OCMap[] ocm = new OCMap[ui.Length];
            UserDB udb = new UserDB();
            int retVal = Constants.NotAvailable;
            for (int i = 0; i < ui.Length; i++)
                ocm[i] = udb.DeleteDb(groupId, ui[i]);

            return ocm;
        }

        public OCMap[] UpdateDb(int loggedInUserId, int groupId, OCUsers ocus, OCServiceImportPolicy policy, bool isAdmin)
        {
            // The whole batch's Sid is validated once before any item is touched.
            OCServiceReturnStatus ret = General.ValidateSid(groupId, ocus, ocus.ServiceType, groupId);
            
            OCUser[] udb = ocus.Users;
            // If batch validation fails, the returned array has the full length, but every entry
            // is null.
            OCMap[] ocm = new OCMap[udb.Length];
            
            if (ret == OCServiceReturnStatus.OK)
            {
                UserDB udbs = new UserDB();
                int retVal = Constants.NotAvailable;
                for (int i = 0; i < udb.Length; i++)
                    ocm[i] = udbs.UpdateDb(loggedInUserId, groupId, udb[i], policy, isAdmin);
            }

            return ocm;
        }

        /// <summary>
        /// Holds the message of the most recent failure; nothing clears it on success, so it can
        /// describe an earlier call.
        /// </summary>
        private string lastError = string.Empty;
        public string GetLastError()
        {
            return lastError;
        }

        public string CreateNewPersonalAddressBook(string addressBookName, int groupId, int userId)
        {
            // The new address book id overwrites the groupId parameter; NotAvailable signals
            // failure, and success returns a Group serial built from the new id.
            groupId = new AddressBookDB().CreateAddressBook(groupId, userId, addressBookName, false);
            if (groupId == Constants.NotAvailable)
            {
                lastError = addressBookName + " - Cannot be created, either the group exists or your do not adequate permission";
                // Failure returns an empty string, not null.
                return string.Empty;
            }
            return Service.GetSerial(OCServiceType.Group, groupId, false, -1);
        }
        
        public bool DeleteAddressBook(string sid, int groupId)
        {
            // Both the serial check and the Group application check must pass before the id is
            // extracted; failing either one gives the "did not match" error.
            if (Service.IsSerialIdOk(sid, false) && Service.IsApplicationOk(sid, OCServiceType.Group, false))
            {
                int addressBookId = Service.PrimaryId(sid, false);
                
                AddressBookDB ab = new AddressBookDB();
                int retVal = ab.RemoveAddressBook(addressBookId, groupId);
                // Only NotAvailable counts as a failed removal; any other return value is success.
                if (retVal == Constants.NotAvailable)
                {
                    lastError = "[LorriLia] Could not remove group";
                    return false;
                }
            }
            else
            {
                lastError = "[LorriLia] Service Id did not match";
                return false;
            }

            return true;
        }

        public OCService[] GetSignatureForAddressBook(string sid)
        {
            if (Service.IsApplicationOk(sid, OCServiceType.Group, false))
            {
                int addressBookId = Service.PrimaryId(sid, false);
                // Members are loaded as User items under a Group parent; the group-list variant
                // below uses GroupList and GroupUser instead.
                OCUsers ocua = Populate(OCServiceType.Group, OCServiceType.User, addressBookId);

                OCService[] ocs = new OCService[ocua.Users.Length];
                for (int i = 0; i < ocs.Length; i++)
                {
                    ocs[i] = new OCService();
                    ocs[i].Sid = ocua.Users[i].Sid;
                    // Each signature pairs a member's Sid with its last-updated time in "s" form.
                    ocs[i].Checksum = ocua.Users[i].UserInfo.LastUpdatedTimestamp.ToString("s");
                }

                return ocs;
            }
            else
            {
                lastError = "[LorriLia] Could not retrive signature";
                // Returns null, not an empty array, when the sid is not a Group sid.
                return null;
            }
        }

        public OCService[] GetSignatureForGroupList(string sid)
        {
            if (Service.IsApplicationOk(sid, OCServiceType.GroupList, false))
            {
                int groupId = Service.PrimaryId(sid, false);
                OCUsers ocua = Populate(OCServiceType.GroupList, OCServiceType.GroupUser, groupId);
                
                OCService[] ocs = new OCService[ocua.Users.Length];
                for (int i = 0; i < ocs.Length; i++)
                {
                    ocs[i] = new OCService();
                    ocs[i].Sid = ocua.Users[i].Sid;
                    ocs[i].Checksum = ocua.Users[i].UserInfo.LastUpdatedTimestamp.ToString("s");
                }

                return ocs;
            }
            else
            {
                lastError = "[LorriLia] Could not retrive signature";
                return null;
            }
        }

        public OCUser[] GetChangesForAddressBook(string folderId, string[] changes)
        {
            int userDetailId = -1;
            // The array is sized before the folder check, so a folder sid of the wrong type
            // returns an array of nulls rather than null.
            OCUser[] ocp = new OCUser[changes.Length];
            if (Service.IsApplicationOk(folderId, OCServiceType.Group, false))
            {
                for (int i = 0; i < changes.Length; i++)
                {
                    string change = changes[i];
                    // Each change is read as a user sid, but only its primary id is used; its type
                    // is not checked.
                    userDetailId = Service.PrimaryId(change, false);

                    ocp[i] = new UserDB().Populate(OCServiceType.User, userDetailId);
                }
            }
            return ocp;
        }

        public OCUser[] GetChangesForGroupList(string folderId, string[] changes)
        {
            int userDetailId = -1;
            OCUser[] ocp = new OCUser[changes.Length];
            if (Service.IsApplicationOk(folderId, OCServiceType.GroupList, false))
            {
                for (int i = 0; i < changes.Length; i++)
                {
                    string change = changes[i];
                    userDetailId = Service.PrimaryId(change, false);
                    ocp[i] = new UserDB().Populate(OCServiceType.GroupUser, userDetailId);
                }
            }
            return ocp;
        }

        public OCMap[] SetChanges(string folderId, int loggedInUserId, OCUser[] changes, int groupId, bool isAdmin)
        {
            OCMap[] ocms = new OCMap[changes.Length];
            for (int i = 0; i < changes.Length; i++)
            {
                OCUser ocu = changes[i];
                // New items need no valid Sid, while all others must be a valid User sid. One
                // failing item makes the method return null, which discards the maps already
                // built, though the earlier updates have already been written.
                if (ocu.Command == OCServiceCommand.New || (Service.IsSerialIdOk(ocu.Sid, false) && Service.IsApplicationOk(ocu.Sid, OCServiceType.User, false)))
                {
                    int targetUserId = Service.PrimaryId(ocu.Sid, false);
                    // Every change goes through ImportMandated, so each item's Command decides
                    // between update, add and delete.
                    ocms[i] = new UserDB().UpdateDb(loggedInUserId, groupId, ocu, OCServiceImportPolicy.ImportMandated, isAdmin);
                }
                else
                    return null;
            }
            return ocms;
        }

        public bool IsExists(string folderId)
        {
            int groupId = Service.PrimaryId(folderId, false);
            int recordCounts = new GroupDB().UserCount(groupId);
            // Only a count of -1 is read as not existing; any other count, zero included, returns
            // true.
            return (recordCounts == -1) ? false : true;
        }
    }
}
