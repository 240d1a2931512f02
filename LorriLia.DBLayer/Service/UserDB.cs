/*
 * Moves single user records between the OC service XML form and the database. Populate either
 * validates an XML file against a schema and deserializes it, or builds an OCUser from stored user
 * info. UpdateDb validates the service id, then, depending on import policy and command, updates
 * the user info or delegates to AddNewDb or DeleteDb. Each write path returns an OCMap whose
 * IsOkay flag and destination checksum, a timestamp in sortable "s" form, report the outcome.
 */
using System;
using System.Data.SqlClient;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Service;
using LorriLia.BusinessLayer.Account;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.Utils;
using LorriLia.DBLayer.Account;

namespace LorriLia.DBLayer.Service
{
    using Service = LorriLia.Utils.Service;
    using Constants = LorriLia.Utils.Constants;

    public class UserDB
    {
        public OCUser Populate(string xmlFile, string schemaPath)
        {
            OCUser ocu = new OCUser();

            XmlValidation val = new XmlValidation();
            // Any non-blank message from ValidateXml counts as a schema failure and is carried
            // inside the OCException; only an empty or whitespace message lets deserialization go
            // ahead.
            string retMsg = val.ValidateXml(xmlFile, schemaPath);
            if (retMsg.Trim() != string.Empty)
                throw new OCException(ExceptionType.SchemaValidationFailed, retMsg);

            return (OCUser)Service.DeserializeXml(xmlFile, ocu);
        }

        public OCUser Populate(OCServiceType ost, int userDetailId)
        {
            OCUser ocu = new OCUser(ost, userDetailId);
            UserInfoDB uib = new UserInfoDB();
            ocu.UserInfo = uib.GetUserInfo(userDetailId);

            // Strips characters 0x00 through 0x09 from the notes, which includes tab; line feed
            // (0x0A) and carriage return (0x0D) are kept.
            ocu.UserInfo.Notes = System.Text.RegularExpressions.Regex.Replace(ocu.UserInfo.Notes, @"[\x00-\x09]", "");
            return ocu;
        }

        public OCMap AddNewDb(int groupId, int loggedInUserId, OCUser ocu)
        {
            Account.InviteMemberDB amdb = new Account.InviteMemberDB();
            UserInfo ui = ocu.UserInfo;
            int targetId = 0;
            int retVal = Constants.NotAvailable;
            int memberResult = Constants.NotAvailable;
            DateTime txnCheckSumUserDetail = DateTime.MinValue;
            SqlConnection connection = new SqlConnection(new LorriLiaDB().ConnectionString);
            connection.Open();
            SqlTransaction trans = connection.BeginTransaction();
            // The map starts with IsOkay false and an empty destination id; only the path that
            // reaches the commit sets it to true.
            OCMap ocm = new OCMap(ocu.Sid, string.Empty, string.Empty, false);
            int retUserId = Constants.NotAvailable;

            #region Add/Update User Detail
            try
            {
                retUserId = amdb.AddMembers(ui, false, groupId, loggedInUserId, ref txnCheckSumUserDetail, ref retVal, out memberResult);

                // A negative id from AddMembers rolls back and returns the map still marked not
                // okay and with no destination id; the finally block still closes the connection.
                if (retUserId < 0)
                {
                    trans.Rollback();
                    return ocm;
                }

                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                // Any exception rolls back and is rewrapped as ServiceCannotUpdateToOC, so callers
                // see one exception type for all failed adds.
                throw new OCException(Utils.ExceptionType.ServiceCannotUpdateToOC, ex);
            }
            finally
            {
                connection.Close();
            }

            // The checksum is the timestamp AddMembers wrote back through the ref argument,
            // formatted as yyyy-MM-ddTHH:mm:ss.
            ocm.DestinationCheckSum = txnCheckSumUserDetail.ToString("s");
            // The destination id is built from the new user id that AddMembers returns through
            // memberResult.
            targetId = memberResult;
            // The destination Sid combines the incoming user's service type with the new id.
            ocm.DestinationId = new OCService(ocu.ServiceType, targetId).Sid;
            ocm.IsOkay = true;
            #endregion

            return ocm;
        }

        public OCMap DeleteDb(int groupId, OCUser ocu)
        {
            Account.InviteMemberDB amdb = new Account.InviteMemberDB();
            // For a delete, source and destination both carry the user's own Sid.
            OCMap ocm = new OCMap(ocu.Sid, ocu.Sid, string.Empty, false);
            SqlConnection connection = new SqlConnection(new LorriLiaDB().ConnectionString);
            connection.Open();
            SqlTransaction trans = connection.BeginTransaction();
            int retVal = Constants.NotAvailable;
            try
            {
                #region Delete User Detail
                if (retVal < 0)
                {
                    trans.Rollback();
                    return ocm;
                }
                #endregion

                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new OCException(Utils.ExceptionType.ServiceCannotUpdateToOC, ex);
            }
            finally
            {
                connection.Close();
            }

            ocm.IsOkay = true;
            return ocm;
        }

        public OCMap UpdateDb(int loggedInUserId, int groupId, OCUser ocu, OCServiceImportPolicy policy, bool isAdmin)
        {
            int targetId = Constants.NotAvailable;
            UserInfoDB uidb = new UserInfoDB();
            DateTime txnCheckSumUserInfo = DateTime.MinValue;
            // New commands skip validation and leave ret at 0, so for them the policy switch runs
            // only if OCServiceReturnStatus.OK equals 0.
            OCServiceReturnStatus ret = 0;
            OCMap ocm = new OCMap(ocu.Sid, ocu.Sid, string.Empty, false);

            if (ocu.Command != OCServiceCommand.New)
            {
                // For existing users, the Sid is validated and the payload's user id is replaced
                // with the logged-in user's id before any write.
                ret = General.ValidateSid(loggedInUserId, ocu, ocu.ServiceType, groupId);
                ocu.UserInfo.UserId = loggedInUserId;
            }

            if (ret == OCServiceReturnStatus.OK)
            {
                switch (policy)
                {
                    // ImportMapBoth updates the user info whatever the command is, while
                    // ImportMandated dispatches on the command; any other policy leaves the map
                    // not okay.
                    case OCServiceImportPolicy.ImportMapBoth:
                        targetId = uidb.SetUserInfo(loggedInUserId, ocu.UserInfo.UserId, groupId, ocu.UserInfo, string.Empty, string.Empty, ref txnCheckSumUserInfo, isAdmin);
                        ocm.DestinationCheckSum = txnCheckSumUserInfo.ToString("s");
                        ocm.IsOkay = true;
                        break;
                    case OCServiceImportPolicy.ImportMandated:
                        switch (ocu.Command)
                        {
                            case OCServiceCommand.Update:
                                targetId = uidb.SetUserInfo(loggedInUserId, ocu.UserInfo.UserId, groupId, ocu.UserInfo, string.Empty, string.Empty, ref txnCheckSumUserInfo, isAdmin);
                                ocm.DestinationCheckSum = txnCheckSumUserInfo.ToString("s");
                                ocm.IsOkay = true;
                                break;
                            case OCServiceCommand.New:
                                // Add and delete replace the map entirely with the result from
                                // their own transaction.
                                ocm = AddNewDb(groupId, loggedInUserId, ocu);
                                break;
                            case OCServiceCommand.Delete:
                                ocm = DeleteDb(groupId, ocu);
                                break;
                        }
                        break;
                }
            }

            // When validation fails or no branch applies, the initial not-okay map is returned.
            return ocm;
        }
    }
}
