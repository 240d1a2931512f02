/*
 * Lists the session group's admin-type users as a schema-shaped DataSet and adds members from an
 * incoming DataSet, producing one result row per input row. GetDataSet builds its table from the
 * Member.xsd resource read by GetXmlSchema, then fills one row per user returned for
 * SessionSettings.GroupId. Insert picks a branch from the memberType that
 * AccountDB.IsUserInExistingAccount reports for each e-mail address: 1 creates a member with a
 * random password and sends an invitation, 2 adds the found account's members to the group, and
 * any other value is reported as a failure. ProcessReturnVal turns the negative result codes from
 * either branch into messages.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Collections.Generic;
using System.IO;

using LorriLia.Utils;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Account;
using LorriLia.Component;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Service.Web
{
    internal class Member : ServiceBase
    {
        /// <summary>
        /// Reads the schema text from the resource path on disk; GetDataSet parses it, so the
        /// columns it fills, such as "sid" and "memberId", must be declared in that file.
        /// </summary>
        internal static string GetXmlSchema()
        {
            OCResources res = new OCResources();
            return OCFile.ReadTextFile(res.ResourceDiskPath("Service/Web/Member.xsd"));
        }
        internal static DataSet GetDataSet(string columnNumbers, string filterName, string sortClause)
        {
            // Any non-empty argument is refused as a client fault; a null argument also differs
            // from string.Empty and is refused the same way.
            if ((columnNumbers != string.Empty) || (filterName != string.Empty) || sortClause != string.Empty)
            {
                throw new SoapException("columnNumbers, filterName or sortClause parameters for this service type is not supported. Please pass empty string for these parameters", SoapException.ClientFaultCode);
            }

            DataSet dsReturn = new DataSet();
            string xsd = GetXmlSchema();
            StringReader sr = new StringReader(xsd);
            // The schema is loaded before any rows are added so that Tables[0] exists with typed
            // columns; this step sits outside the try, so its errors are not rewrapped below.
            dsReturn.ReadXmlSchema(sr);
            sr.Close();

            try
            {
                List<UserInfo> users = new UserDB().GetUsersByGroup(SortByName.FirstLastName, SessionSettings.GroupId, UserType.Admin, null);
                DataRow newRow; 
                foreach (UserInfo value in users)
                {
                    // One row per returned user, in the order the list comes back (sorted by first
                    // and last name).
                    newRow = dsReturn.Tables[0].NewRow();

                    // Build default row
                    newRow["sid"] = Utils.Service.GetSerial(OCServiceType.Member, value.UserId, false, -1);
                    // Members are reported unlocked with an empty tag.
                    newRow["isLock"] = false;
                    newRow["tag"] = string.Empty;

                    // Build user row
                    newRow["memberId"] = value.UserId;
                    newRow["firstName"] = value.FirstName;
                    newRow["lastName"] = value.LastName;
                    newRow["emailAddress"] = value.EmailAddress;

                    dsReturn.Tables[0].Rows.Add(newRow);
                }
            }
            catch (Exception ex)
            {
                // Any failure while querying or filling rows becomes a server fault that carries
                // the original message.
                throw new SoapException("Could not get all the members: " + ex.Message, SoapException.ServerFaultCode);
            }
            return dsReturn;
        }

        internal static DataSet Insert(DataSet ds)
        {
            // Return values are appended in input row order, so the caller can match each result
            // to the row it sent.
            DataSet dsReturn = ServiceBase.SetReturnDataSet();

            InviteMemberDB invite;

            foreach (DataRow drOCUser in ds.Tables[0].Rows)
            {
                // A new InviteMemberDB is created for each input row.
                invite = new InviteMemberDB();
                int result, memberType;
                // The e-mail is trimmed before the lookup; memberType picks the branch below, and
                // accountId is used only in the memberType 2 branch.
                int accountId = new AccountDB().IsUserInExistingAccount(drOCUser["emailAddress"].ToString().Trim(), SessionSettings.UserId, Convert.ToBoolean(1), out memberType);

                if (memberType == 1)
                {
                    string password = new GeneralDB().GetRandomPassword(new OCResources());
                    int userId = Constants.NotAvailable;

                    // The random password is stored with the new member and also passed to the
                    // invitation e-mail below.
                    result = invite.AddMember(SessionSettings.GroupId, drOCUser["firstName"].ToString(), drOCUser["lastName"].ToString(), drOCUser["emailAddress"].ToString().Trim(), password, SessionSettings.UserId, string.Empty, out userId);

                    // Send invitation e-mail
                    bool isEmailed = userId != Constants.NotAvailable && invite.SendInvitationEMail(2, OCConvert.ToFullName(drOCUser["lastName"].ToString(), drOCUser["firstName"].ToString()), drOCUser["emailAddress"].ToString().Trim(), string.Empty, password, SessionSettings.GetConfigureInfo());

                    // Return result
                    string sid = Utils.Service.GetSerial(OCServiceType.Member, userId, false, -1);
                    // The sid is built from the userId that AddMember returned; the message is
                    // empty unless result is one of the codes ProcessReturnVal knows.
                    ServiceBase.AddReturnValue(dsReturn, sid, userId, DateTime.MinValue, 0, ProcessReturnVal(result));
                }
                else if (memberType == 2)
                {
                    // Adds the members of the account found by the lookup to the session group
                    // rather than creating a single user.
                    result = invite.AddMembers(Convert.ToInt32(accountId), SessionSettings.GroupId, SessionSettings.GetConfigureInfo());

                    // This sid is built with OCServiceType.User from the account id, and the id
                    // column is -1 because no single member id exists here.
                    string newSid = Utils.Service.GetSerial(OCServiceType.User, accountId, false, -1);
                    ServiceBase.AddReturnValue(dsReturn, newSid, -1, DateTime.MinValue, 0, ProcessReturnVal(result));
                }
                else
                {
                    // Every other memberType produces a failure row with sid "-1", id -1 and
                    // status -1.
                    ServiceBase.AddReturnValue(dsReturn, "-1", -1, DateTime.MinValue, -1, "Can't add user because the user is already in another account.");
                }
            }
            return dsReturn;
        }

        /// <summary>
        /// Maps codes -1 through -9 to messages; 0, positive values and any other number give an
        /// empty string. Example: -6 returns the account user-limit message.
        /// </summary>
        private static string ProcessReturnVal(int retVal)
        {

            string returnMessage = string.Empty;
            if (retVal == -1)
            {
                // The -1 message names the session's group type, converted with
                // OCConvert.ToString.
                returnMessage = string.Format("The user being added already belongs to this {0}", OCConvert.ToString(SessionSettings.GroupType));
            }
            else if (retVal == -2)
            {
                returnMessage = "There was an error sending the email invitation for this user";
            }
            else if (retVal == -3)
            {
                returnMessage = "There was an error in sending the alert";
            }
            else if (retVal == -4)
            {
                returnMessage = "The user can not be added because the accounting is enabled and the account where the user should belong could not be determined.";
            }
            else if (retVal == -5)
            {
                returnMessage = "The user can not be added because the user already belongs to another account.";
            }
            else if (retVal == -6)
            {
                returnMessage = "The user can not be added because the account has reached the number of users limit. Click on Setup (Toolbar) - Manage Site License to add more users";
            }
            else if (retVal == -7)
            {
                returnMessage = "The user can not be added because the site license user limit has been reached.  Click on Setup (Toolbar) - Manage Site License to add more users";
            }
            else if (retVal == -8)
            {
                returnMessage = "LDAP Account Name entered has already been used for another user";
            }
            else if (retVal == -9)
            {
                returnMessage = "The user must be in the parent organization";
            }
            return returnMessage;
        }
    }
}
