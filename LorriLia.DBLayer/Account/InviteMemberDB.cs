/*
 * Adds and removes group memberships through the stored procedures InsInviteMemberSP and
 * DelInviteMemberSP. It runs them on the command state inherited from LorriLiaDB and pairs each
 * change with activity history, an invitation or removal e-mail, or an in-app alert. Each database
 * method calls SetSPCommand, then adds parameters, executes, and reads output parameters such as
 * @status, so those calls must come in that order on one instance. Removal methods turn a negative
 * status into a localized message through OCResources. The add path runs through the internal
 * AddMembers overload, which creates the member, seeds a general profile and raises an invite
 * alert for pending members.
 */
#region

using System;
using System.Data;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Oem;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;

#endregion

namespace LorriLia.DBLayer.Account
{
    /// <summary>
    /// Every method relies on the base class helpers for the command, parameters, transaction and
    /// connection, working on the command set up by the latest SetSPCommand call.
    /// </summary>
    public class InviteMemberDB : LorriLiaDB
    {
        #region Constructors

        /// <summary>
        /// The connection string goes to the base class; the parameterless form leaves the
        /// connection choice to LorriLiaDB.
        /// </summary>
        public InviteMemberDB(string connectionString) : base(connectionString)
        {
        }

        public InviteMemberDB()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Removes the user from every group in GroupDB.GetGroupList by running DelInviteMemberSP
        /// once per group inside one transaction. Returns the first non-zero status, or 0 if every
        /// removal succeeded. errorMessage is filled from that status, and a non-zero code outside
        /// -1, -2 and -3 leaves it empty.
        /// </summary>
        public int RemoveMemberFromAllGroups(int userId, int currentUserId, out string errorMessage)
        {
            errorMessage = string.Empty;
            var errorStatus = 0;
            var activityStreamDb = new ActivityStreamDB();
            var groupDB = new GroupDB();
            // The group list is read before InitTransaction, so the set of groups is fixed for the
            // whole loop.
            var groupList = groupDB.GetGroupList(userId);
            // ReadUncommitted lets the procedure's reads see rows other sessions have not yet
            // committed.
            InitTransaction(IsolationLevel.ReadUncommitted);
            SetSPCommand("DelInviteMemberSP");
            try
            {
                // With an empty group list the loop never runs, errorStatus stays 0, the empty
                // transaction is committed and a history row is still written.
                for (int i = 0; i < groupList.Count; i++)
                {
                    GroupInfo groupInfo = groupList[i];
                    // Parameters are created only on the first pass. Later passes reuse the same
                    // collection and overwrite only @userId and @groupId, so @currentUserId keeps
                    // its first value.
                    if (i == 0)
                    {
                        AddParameter("@userId", userId);
                        AddParameter("@groupId", groupInfo.GroupId);
                        if (currentUserId != Constants.NotAvailable)
                            AddParameter("@currentUserId", currentUserId);
                        else
                            AddParameter("@currentUserId", SqlDbType.Int, 4);
                        AddOutputParameter("@status", SqlDbType.Int, 4);
                    }
                    else
                    {
                        SetParameterValue("@userId", userId);
                        SetParameterValue("@groupId", groupInfo.GroupId);
                    }
                    ExecuteNonQuery();
                    // Status is read after every execution, and the first non-zero value ends the
                    // loop. For example, with three groups and -1 on the second, the first removal
                    // is undone by the rollback below and the third group is never tried.
                    errorStatus = (int)GetParameterValue("@status");
                    if (errorStatus != 0)
                    {
                        break;
                    }
                }
                if (errorStatus != 0)
                {
                    // The English sentence is the key passed to the OCResources indexer to get the
                    // message text.
                    OCResources resource = new OCResources();
                    switch (errorStatus)
                    {
                        case -1:
                            errorMessage = resource[
                                "User being removed is the only Admin in this group and hence cannot be removed. You can make another user as Admin by going to Setup > Manage Organization Roles and Privileges > Manage Organization Administrators"];
                            break;
                        case -2:
                            errorMessage = resource[
                                "There was an error sending email to this user. Please check the email server settings for your installation."];
                            break;
                        case -3:
                            errorMessage = resource[
                                "Can not remove user because user belongs to another sub-organization of this organization. You must remove this user from all the divisions before removing from here."];
                            break;
                        default:
                            errorMessage = string.Empty;
                            break;
                    }
                }
                // When a non-zero status stopped the loop, removals from groups before the refusing
                // one are rolled back. A history row is written whether
                // or not the removal went through.
                if (errorStatus != 0)
                    Rollback();
                else
                    Commit();
                // The actor recorded here is currentUserId, while RemoveMember records
                // SessionSettings.UserId. The insert runs through ActivityStreamDB after the
                // commit or rollback has already finished.
                ActivityTrackerInfo aInfo = new ActivityTrackerInfo
                {
                    ParentObjectTypeId = Constants.NotAvailable,
                    ObjectTypeId = (int)BusinessLayer.BusinessConstants.ObjectType.LorriLiaMembers,
                    ParentObjectId = Constants.NotAvailable,
                    ObjectId = userId,
                    AttributeName = string.Empty,
                    AttributeId = Constants.NotAvailable,
                    Action = "Deleted",
                    Initialvalue = string.Empty,
                    Finalvalue = string.Empty,
                    Date = DateTime.Now,
                    UserId = currentUserId,
                    GroupId = SessionSettings.GroupId
                };
                activityStreamDb.InsertHistory(aInfo);
            }
            catch (Exception e)
            {
                // Exceptions are logged and rethrown as a DB exception.
                Rollback();
                OCLogger.WriteException(e);
                throw new OCException(LorriLia.Utils.ExceptionType.DBException, e);
            }
            finally
            {
                // Close runs on every path: after a commit, after a rollback, and after the
                // rethrow.
                Close();
            }
            return errorStatus;
        }

        /// <summary>
        /// Removes the user from one group with a single DelInviteMemberSP call, with no explicit
        /// transaction here, then records history and can send a removal e-mail. Returns the
        /// procedure's status, or -2 when the requested e-mail fails. errorMessage is always
        /// assigned and stays empty for 0 and for unlisted codes.
        /// </summary>
        public int RemoveMember(int userId, int groupId, bool sendNotification, string groupName, string fromName,
            string fromEmailAddress, int currentUserId, out string errorMessage)
        {
            var userInfoDB = new UserInfoDB();
            var activityStreamDb = new ActivityStreamDB();
            ActivityTrackerInfo aInfo = new ActivityTrackerInfo();
            // User details are read before the delete so the notification below can use the name
            // and address.
            UserInfo userInfo = userInfoDB.GetUserInfo(userId, groupId);
            var status = 0;
            SetSPCommand("DelInviteMemberSP");
            AddParameter("@userId", userId);
            AddParameter("@groupId", groupId);
            if (currentUserId != Constants.NotAvailable)
                AddParameter("@currentUserId", currentUserId);
            else
                AddParameter("@currentUserId", SqlDbType.Int, 4);

            AddOutputParameter("@status", SqlDbType.Int, 4);
            ExecuteNonQuery();
            // History is written after the procedure runs but before its status is read, so a
            // refused removal is still logged with Action "Deleted".
            aInfo.ParentObjectTypeId = Constants.NotAvailable;
            aInfo.ObjectTypeId = (int)BusinessLayer.BusinessConstants.ObjectType.LorriLiaMembers;
            aInfo.ParentObjectId = Constants.NotAvailable;
            aInfo.ObjectId = userId;
            aInfo.AttributeName = string.Empty;
            aInfo.AttributeId = Constants.NotAvailable;
            aInfo.Action = "Deleted";
            aInfo.Initialvalue = string.Empty;
            aInfo.Finalvalue = string.Empty;
            aInfo.Date = DateTime.Now;
            aInfo.UserId = SessionSettings.UserId;
            aInfo.GroupId = SessionSettings.GroupId;
            activityStreamDb.InsertHistory(aInfo);
            // A status of 0 means the membership row was removed.
            status = Convert.ToInt32(GetParameterValue("@status"));
            // The notification is sent only on success and only when requested. A failed send
            // turns the result into -2, although the removal itself stays in place.
            if (status == 0 & sendNotification)
            {
                if (!SendRemoveNotificationEMail(userId, userInfo.FirstName, userInfo.LastName, userInfo.EmailAddress,
                    groupId, fromName, fromEmailAddress, currentUserId))
                {
                    status = -2;
                }
            }
            errorMessage = string.Empty;
            OCResources resource = new OCResources();
            switch (status)
            {
                // Only on success are this user's orphaned e-mail files cleared through
                // EmailDB.DeleteOrphanEmailFiles.
                case 0:
                    LorriLia.DBLayer.Desktop.Email.EmailDB emailDB = new LorriLia.DBLayer.Desktop.Email.EmailDB();
                    emailDB.DeleteOrphanEmailFiles(userId, null);
                    break;
                case -1:
                    errorMessage = resource[
                        "User being removed is the only Admin in this group and hence cannot be removed. You can make another user as Admin by going to Setup > Manage Organization Roles and Privileges > Manage Organization Administrators"];
                    break;
                case -2:
                    errorMessage = resource[
                        "There was an error sending email to this user. Please check the email server settings for your installation."];
                    break;
                case -3:
                    errorMessage = resource[
                        "Can not remove user because user belongs to another sub-organization of this organization. You must remove this user from all the divisions before removing from here."];
                    break;
            }
            return status;
        }

        /// <summary>
        /// Adds an existing user to a group and sends the Pending-status invitation. A non-zero
        /// status from AddExistingMemberToGroup is returned unchanged and no e-mail is sent.
        /// Otherwise the result is 0, or -2 if the e-mail fails. The recipient name is FirstName, a
        /// space, then LastName, and the password argument is empty.
        /// </summary>
        public int AddMembers(int userId, int groupId, ConfigureInfo session)
        {
            int status = 0;
            var groupDB = new GroupDB();
            var userInfoDB = new UserInfoDB();
            status = groupDB.AddExistingMemberToGroup(userId, groupId);
            if (status != 0) return status;
            UserInfo userInfo = userInfoDB.GetUserInfo(userId);
            status = SendInvitationEMail((int)Constants.MemberStatus.Pending,
                userInfo.FirstName + " " + userInfo.LastName, userInfo.EmailAddress, userInfo.LdapAccountName,
                string.Empty, session) ? 0 : -2;
            return status;
        }

        /// <summary>
        /// Creates a member from first name, last name, e-mail address and password, with every
        /// other UserInfo field left at its default. It delegates to the internal overload with
        /// isSendEmail false. The result is that overload's return value, and userId stays
        /// Constants.NotAvailable when the procedure reports a negative status.
        /// </summary>
        public int AddMember(int groupId, string firstName, string lastName, string emailAddress, string password, int creatorId,
            string login_name, out int userId)
        {
            // The status and updateTime filled in by the internal overload stay local and are not
            // returned to the caller.
            var status = Constants.NotAvailable;
            userId = Constants.NotAvailable;
            var updateTime = DateTime.MinValue;
            var userInfo = new UserInfo {FirstName = firstName, LastName = lastName, EmailAddress = emailAddress, Password = password};
            return AddMembers(userInfo, false, groupId, creatorId, ref updateTime, ref status, out userId);
        }

        public int AddMembers(int userId, int groupId, ref int status, ref string name, ref string emailAddress, ref string ldapAccountName,
            int currentUserId)
        {
            var userInfoDB = new UserInfoDB();
            UserInfo userInfo = userInfoDB.GetUserInfo(userId);
            status = Constants.NotAvailable;
            var updateTime = DateTime.MinValue;
            emailAddress = userInfo.EmailAddress;
            ldapAccountName = userInfo.LdapAccountName;
            return AddMembers(userInfo, true, groupId, currentUserId, ref updateTime, ref status, out userId);
        }

        /// <summary>
        /// Runs InsInviteMemberSP and returns a negative procedure status unchanged. After a
        /// non-negative status it seeds the user's general profile and, for Pending status only,
        /// raises an invite alert. It then returns 0, or -3 when the alert fails. status and
        /// updateTime are always set from the output parameters, while userId is set only when
        /// status is not negative.
        /// </summary>
        internal int AddMembers(UserInfo userInfo, bool isSendEmail, int groupId, int creatorId, ref DateTime updateTime, ref int status,
            out int userId)
        {
            userId = Constants.NotAvailable;

            var oemDB = new OemDB();
            // The license object from OCResources is cast to OCSysInfo, and its nu value is sent
            // as @siteLicenseUserLimit.
            var sysInfo = (OCSysInfo)new OCResources().License;
            var groupDB = new GroupDB();
            // Group info is read before SetSPCommand because its timezone and id are needed later
            // for the profile.
            GroupInfo groupInfo = groupDB.GetGroupInfo(groupId);
            var alertStatus = 0;
            SetSPCommand("InsInviteMemberSP");
            AddParameter("@creatorId", creatorId);
            AddParameter("@groupId", groupId);
            AddParameter("@siteLicenseUserLimit", sysInfo.nu);
            AddParameter("@firstName", userInfo.FirstName, 20);
            AddParameter("@lastName", userInfo.LastName, 20);
            AddParameter("@emailAddress", userInfo.EmailAddress, 255);
            // LdapAccountName must not be null because Trim is called on it. A blank name is sent
            // as an NVarChar parameter with no value.
            if (userInfo.LdapAccountName.Trim() != string.Empty)
                AddParameter("@ldapAccountName", userInfo.LdapAccountName, 20);
            else
                AddParameter("@ldapAccountName", SqlDbType.NVarChar, 20);

            // The authentication mode is sent as a single character, Y for LDAP and N otherwise.
            AddParameter("@isLDAP", AppSettings.IsLdapAuthentication ? "Y" : "N", 1);
            AddParameter("@workPhonePrimary", userInfo.WorkPhonePrimary, 25);
            AddParameter("@workTitle", userInfo.WorkTitle, 50);
            AddParameter("@location", userInfo.Location, 100);
            // Only the output of OCSecurity.EncryptPassword reaches the database, not the plain
            // password.
            AddParameter("@password", OCSecurity.EncryptPassword(userInfo.Password), 255);
            AddParameter("@accountingAvailable", AppSettings.AccountingAvailable ? 1 : 0);
            AddParameter("@workLine1", userInfo.WorkAddress.Line1, 0);
            AddParameter("@workLine2", userInfo.WorkAddress.Line2, 50);
            AddParameter("@workCity", userInfo.WorkAddress.City, 20);
            AddParameter("@workState", userInfo.WorkAddress.State, 20);
            AddParameter("@workZip", userInfo.WorkAddress.Zip, 10);
            AddParameter("@workCountry", userInfo.WorkAddress.Country, 50);
            AddParameter("@homeLine1", userInfo.HomeAddress.Line1, 50);
            AddParameter("@homeLine2", userInfo.HomeAddress.Line2, 50);
            AddParameter("@homeCity", userInfo.HomeAddress.City, 20);
            AddParameter("@homeState", userInfo.HomeAddress.State, 20);
            AddParameter("@homeZip", userInfo.HomeAddress.Zip, 10);
            AddParameter("@homeCountry", userInfo.HomeAddress.Country, 50);
            AddParameter("@workPhoneSecondary", userInfo.WorkPhoneSecondary, 25);
            AddParameter("@faxNumber", userInfo.FaxNumber, 25);
            AddParameter("@homePhone", userInfo.HomePhone, 25);
            AddParameter("@otherPhone", userInfo.OtherPhone, 25);
            AddParameter("@cellPhone", userInfo.CellPhone, 25);
            AddParameter("@organization", userInfo.Organization, 100);
            AddParameter("@homePage", userInfo.HomePage, 255);
            AddParameter("@mobileEmailAddress", userInfo.MobileEmailAddress, 255);
            AddOutputParameter("@status", SqlDbType.Int, 4);
            AddOutputParameter("@updateTime", SqlDbType.DateTime, 8);
            AddOutputParameter("@userId", SqlDbType.Int, 4);
            // The four custom fields fill two name/value slots: CustomField1 and CustomField2 go
            // to udf1, and CustomField3 and CustomField4 go to udf2.
            AddParameter("@udf1Name", userInfo.CustomField1, 30);
            AddParameter("@udf1Value", userInfo.CustomField2, 30);
            AddParameter("@udf2Name", userInfo.CustomField3, 30);
            AddParameter("@udf2Value", userInfo.CustomField4, 30);
            AddParameter("@department", userInfo.DepartmentName, 30);
            // A session with no skin set is stored with the skin "Default".
            AddParameter("@skin", SessionSettings.Skin ?? "Default", 50);
            ExecuteNonQuery();
            // Both outputs are read before the negative-status check, so the caller receives
            // updateTime even when the add is refused.
            status = (int)GetParameterValue("@status");
            updateTime = (DateTime)GetParameterValue("@updateTime");
            if (status < 0) return status;
            userId = (int)GetParameterValue("@userId");

            // The new user's profile takes the group's timezone and uses this group as the last
            // accessed group.
            var gup = new LorriLia.BusinessLayer.Framework.Profile.GeneralUserProfile();
            gup.UserTimezoneId = groupInfo.TimezoneId;
            gup.LastAccessedGroupId = groupInfo.GroupId;
            var pup = new LorriLia.DBLayer.Framework.ProfileDB();
            pup.SetGeneralUserProfile(userId, gup);

            // Only a Pending status raises an alert; every other non-negative status returns 0.
            if (status == (int)Constants.MemberStatus.Pending)
                alertStatus = setInviteAlert(userInfo.EmailAddress, status, groupId) ? 0 : -3;
            return alertStatus;
        }

        /// <summary>
        /// Chooses an invitation template by member status and sends it through TemplateDB, using
        /// the account's template sender as the from name and address. Convert.ToBoolean treats any
        /// non-zero result from the template call as success.
        /// </summary>
        public bool SendInvitationEMail(int status, string name, string emailAddress, string ldapAccountName, string password,
            ConfigureInfo session)
        {
            int result = Constants.NotAvailable;
            var templateDB = new LorriLia.DBLayer.Template.TemplateDB();
            var accountDb = new AccountDB();
            LorriLia.Component.EMail.EmailAddressInfo emailAddress1 = accountDb.GetTemplateEmailSender(session.AccountId);
            string senderName = emailAddress1.Name;
            string senderEmailAddress = emailAddress1.Email;
            try
            {
                // Active members get Template15 under LDAP authentication, which also passes
                // ldapAccountName, or Template13 otherwise. The pending, alert and change statuses
                // get Template14, and AdminUserActivate gets Template59.
                switch (status)
                {
                    case (int)Constants.MemberStatus.Active:
                        if (AppSettings.IsLdapAuthentication)
                            result = templateDB.SendLDAPInviteMemberInGroup(BusinessLayer.Template.TemplateNameId.Template15,
                                session.UserId, session.GroupId, ldapAccountName, name, emailAddress, string.Empty, senderName,
                                senderEmailAddress, password);
                        else
                        {
                            result = templateDB.SendInviteMemberInGroup(BusinessLayer.Template.TemplateNameId.Template13, session.UserId,
                                session.GroupId, name, emailAddress, string.Empty, senderName, senderEmailAddress, password);
                        }
                        break;
                    case (int)Constants.MemberStatus.Pending:
                    case (int)Constants.MemberStatus.AdminAlert:
                    case (int)Constants.MemberStatus.DepartmentAdminAlert:
                    case (int)Constants.MemberStatus.OrganizationAdminAlert:
                    case (int)Constants.MemberStatus.NoChange:
                    case (int)Constants.MemberStatus.Change:
                        if (AppSettings.IsLdapAuthentication)
                            result = templateDB.SendInviteMemberInGroup(BusinessLayer.Template.TemplateNameId.Template14,
                                session.UserId, session.GroupId, name, emailAddress, string.Empty, senderName, senderEmailAddress,
                                password);
                        else
                            result = templateDB.SendInviteMemberInGroup(BusinessLayer.Template.TemplateNameId.Template14,
                                session.UserId, session.GroupId, name, emailAddress, string.Empty, senderName, senderEmailAddress,
                                password);
                        break;
                    case (int)Constants.MemberStatus.AdminUserActivate:
                        result = templateDB.SendInviteMemberInGroup(BusinessLayer.Template.TemplateNameId.Template59, session.UserId,
                            session.GroupId, name, emailAddress, string.Empty, senderName, senderEmailAddress, password);
                        break;
                }
            }
            finally
            {
                // The SMTP connection is closed even when a send throws.
                templateDB.DisconnectSMTP();
            }
            return Convert.ToBoolean(result);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Builds a localized subject from the member status, joined to the group name with " - ".
        /// It then stores an invitation alert for the user found by the given e-mail address.
        /// Returns true when SetAlert returns zero or more. Any exception is wrapped as a
        /// DBException.
        /// </summary>
        private bool setInviteAlert(string emailAddress, int status, int groupId)
        {
            var memberStatusType = new OCResources();
            var groupDb = new GroupDB();
            string groupName = groupDb.GetGroupInfo(groupId).GroupName;
            var methodCompleted = false;
            string alertSubject = string.Empty;
            switch (status)
            {
                case (int)Constants.MemberStatus.OrganizationAdminAlert:
                case (int)Constants.MemberStatus.DepartmentAdminAlert:
                case (int)Constants.MemberStatus.AdminAlert:
                    alertSubject = memberStatusType["You have been added to the department"] + " - " + groupName;
                    break;
                case (int)Constants.MemberStatus.Change:
                case (int)Constants.MemberStatus.NoChange:
                    alertSubject = memberStatusType["You have been added to the organization"] + " - " + groupName;
                    break;
                case (int)Constants.MemberStatus.Pending:
                    // Within this file AddMembers calls this method only for Pending, so new
                    // invitees get this "added to the group" subject.
                    alertSubject = memberStatusType["You have been added to the group"] + " - " + groupName;
                    break;
                default:
                    // An unlisted status gets a generic subject with no group name.
                    alertSubject = memberStatusType["New Alert"];
                    break;
            }
            var userDb = new UserDB();
            var alertDb = new AlertDB();
            try
            {
                // The recipient id is looked up from the e-mail address, and the alert body comes
                // from acceptRejectAction for the group.
                int userInfoId = userDb.GetUserIdFromEmail(emailAddress, false);
                string alertMessage = alertDb.acceptRejectAction(groupId);
                int st = alertDb.SetAlert(userInfoId, 0, alertSubject, alertMessage, "Invitation", "M", 13, 1,
                    groupId, 0, 0, userInfoId, groupId);
                methodCompleted = st >= 0 ? true : false;
            }
            catch (Exception e)
            {
                throw new OCException(LorriLia.Utils.ExceptionType.DBException, e);
            }
            return methodCompleted;
        }

        /// <summary>
        /// Sends the Template21 group system e-mail to the recipient named as LastName, a comma and
        /// a space, then FirstName, and then disconnects SMTP. Returns true only when the send
        /// result is exactly 1.
        /// </summary>
        public bool SendRemoveNotificationEMail(int userDetailId, string firstName, string lastName, string emailAddress,
            int groupId, string fromName, string fromEmailAddress, int currentUserId)
        {
            var templateDb = new LorriLia.DBLayer.Template.TemplateDB();
            int result = templateDb.SendGroupSystemEmail(BusinessLayer.Template.TemplateNameId.Template21, currentUserId, groupId, lastName + ", " + firstName, emailAddress, string.Empty, fromName, fromEmailAddress);
            templateDb.DisconnectSMTP();
            return result == 1;
        }

        #endregion
    }
}
