/*
 * Builds the Session description that a client receives: encrypted user and org serials,
 * application ids, identity details and a RoleAccess list. The list is filled from the login
 * session's role flags in enum order. The timesheet and expense report entries are then cleared
 * when the matching workflow definition is missing or disabled. The first overload also refuses an
 * expired license, stamps the API version and adds a CreateTimeOff entry, while the second first
 * records the chosen group as the user's last accessed one. Any failure becomes a bad-request
 * HttpResponseException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using Newtonsoft.Json;
using LorriLia.Service.Rest.Repository.Converter;
using LorriLia.Service.Rest.Model.Json;
using System.Net.Http;
using System.Web.Http;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework.Workflow;
using WorkflowType = LorriLia.BusinessLayer.Framework.Workflow.WorkflowType;

namespace LorriLia.Service.Rest.Repository
{
    public class SessionRepository
    {
        public Session GetSession(int userId)
        {
            try
            {
                ConfigureInfo configureInfo = new ProfileDB().GetLoginSession(userId);

                // An ErrFlag equal to Constants.LicenseValidErrFlag stops the login with a
                // license-expired OCException. Admins are told to renew through the website, and
                // others to contact their administrator.
                if (configureInfo.ErrFlag == Constants.LicenseValidErrFlag)
                {
                    var message = (configureInfo.IsAdmin ? "Please renew through website" : "Please contact your administrator.");

                    throw new OCException("License expired, " + message);
                }

                // OrgKey and OrgId both derive from the group id with the TimeExpenseSystem type,
                // through Utils.Service.GetSerial and Util.EncryptSerial respectively.
                string Key = LorriLia.Utils.Service.GetSerial(OCServiceType.TimeExpenseSystem, configureInfo.GroupId);
                Session session = new Session
                {
                    UserId = Util.EncryptSerial(OCServiceType.UserProfile, configureInfo.UserId),
                    OrgId = Util.EncryptSerial(OCServiceType.TimeExpenseSystem, configureInfo.GroupId),
                    ApplicationIds = configureInfo.Applications.Select(x => (int)x).ToArray(),
                    OrgKey = Key,
                    UserName = configureInfo.Name,
                    IsAdmin = configureInfo.IsAdmin,
                    UserEmail = configureInfo.EmailAddress,
                    RestApiVersion = Constants.productVersion
                };

                session.RoleAccess = new List<RoleAccessItem>();
                // Enum.GetValues returns members in ascending value order, and each value also
                // indexes configureInfo.RoleAccess, so entries are added in that order.
                foreach (AccessFunction acl in Enum.GetValues(typeof(AccessFunction)))
                {
                    // break ends the whole loop at Invalid, so members with a higher value than
                    // Invalid never get an entry.
                    if (acl == AccessFunction.Invalid)
                        break;

                    session.RoleAccess.Add(new RoleAccessItem() { Name = acl.ToString(), Access = configureInfo.RoleAccess[(int)acl] });

                    //If Access to creating time sheet is available, then further check whether workflow for time sheet is available for that user, modify the access to false if there is no workflow type
                    if (acl == AccessFunction.ClockCreateTimesheet)
                    {
                        // Find sees only entries already added, so clearing
                        // TimeExpensesCreateTimeSheet here relies on that member's value not
                        // exceeding ClockCreateTimesheet's. The flag is cleared when the
                        // definition is null or its workflow type is Disable, and it is otherwise
                        // kept as granted.
                        var workflowDefinitionInfo = new WorkflowDB().GetWorkflowDefinitionInfo(configureInfo.GroupId, configureInfo.UserId, 8);

                        if (workflowDefinitionInfo == null)
                            session.RoleAccess.Find(x => x.Name == "TimeExpensesCreateTimeSheet").Access = false;
                        else if (workflowDefinitionInfo.WorkflowType == WorkflowType.Disable)
                            session.RoleAccess.Find(x => x.Name == "TimeExpensesCreateTimeSheet").Access = false;
                    }
                    //If Access to creating expense report is available, then further check whether workflow for expense report is available for that user, modify the access to false if there is no workflow type
                    if (acl == AccessFunction.ClockCreateExpenseReport)
                    {
                        // The same rule applies to the expense report: the
                        // TimeExpensesAccessExpenseReport entry is forced to false when the
                        // definition is null or its type is Disable.
                        var workflowDefinitionInfo = new WorkflowDB().GetWorkflowDefinitionInfo(configureInfo.GroupId, configureInfo.UserId, 7);

                        if (workflowDefinitionInfo == null)
                            session.RoleAccess.Find(x => x.Name == "TimeExpensesAccessExpenseReport").Access = false;
                        else if (workflowDefinitionInfo.WorkflowType == WorkflowType.Disable)
                            session.RoleAccess.Find(x => x.Name == "TimeExpensesAccessExpenseReport").Access = false;
                    }
                }

                var timeOffApprovalinfo = new WorkflowDB().GetWorkflowDefinitionInfo(configureInfo.GroupId, configureInfo.UserId, 32);
                // CreateTimeOff is true only when the definition exists and its type is not
                // Disable; it does not depend on any role flag.
                session.RoleAccess.Add(new RoleAccessItem() { Name = "CreateTimeOff", Access = timeOffApprovalinfo == null ? false : timeOffApprovalinfo.WorkflowType == WorkflowType.Disable ? false : true });

                return session;
            }
            catch (Exception exception)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(exception));
            }
        }

        public Session GetSession(int userId, int groupId)
        {
            try
            {
                // One ProfileDB instance serves the profile read, the profile write and the
                // session load.
                var pdb = new ProfileDB();
                GeneralUserProfile generalUserProfile = pdb.GetGeneralUserProfile(userId);
                // The chosen group is saved as LastAccessedGroupId before GetLoginSession runs,
                // and the session's GroupId is then whatever that call reports.
                generalUserProfile.LastAccessedGroupId = groupId;
                pdb.SetGeneralUserProfile(userId, generalUserProfile);

                ConfigureInfo configureInfo = pdb.GetLoginSession(userId);
                string Key = LorriLia.Utils.Service.GetSerial(OCServiceType.TimeExpenseSystem, configureInfo.GroupId);
                // This is the same Session as in the other overload, but without RestApiVersion,
                // the license check or the CreateTimeOff entry.
                Session session = new Session
                {
                    UserId = Util.EncryptSerial(OCServiceType.UserProfile, configureInfo.UserId),
                    OrgId = Util.EncryptSerial(OCServiceType.TimeExpenseSystem, configureInfo.GroupId),
                    ApplicationIds = configureInfo.Applications.Select(x => (int)x).ToArray(),
                    OrgKey = Key,
                    UserName = configureInfo.Name,
                    IsAdmin = configureInfo.IsAdmin,
                    UserEmail = configureInfo.EmailAddress
                };

                session.RoleAccess = new List<RoleAccessItem>();
                // Role entries are built exactly as in the other overload, including the early
                // stop at Invalid and the workflow checks.
                foreach (AccessFunction acl in Enum.GetValues(typeof(AccessFunction)))
                {
                    if (acl == AccessFunction.Invalid)
                        break;

                    session.RoleAccess.Add(new RoleAccessItem() { Name = acl.ToString(), Access = configureInfo.RoleAccess[(int)acl] });

                    //If Access to creating time sheet is available, then further check whether workflow for time sheet is available for that user, modify the access to false if there is no workflow type
                    if (acl == AccessFunction.ClockCreateTimesheet)
                    {
                        var workflowDefinitionInfo = new WorkflowDB().GetWorkflowDefinitionInfo(configureInfo.GroupId, configureInfo.UserId, 8);

                        if (workflowDefinitionInfo == null)
                            session.RoleAccess.Find(x => x.Name == "TimeExpensesCreateTimeSheet").Access = false;
                        else if (workflowDefinitionInfo.WorkflowType == WorkflowType.Disable)
                            session.RoleAccess.Find(x => x.Name == "TimeExpensesCreateTimeSheet").Access = false;
                    }
                    //If Access to creating expense report is available, then further check whether workflow for expense report is available for that user, modify the access to false if there is no workflow type
                    if (acl == AccessFunction.ClockCreateExpenseReport)
                    {
                        var workflowDefinitionInfo = new WorkflowDB().GetWorkflowDefinitionInfo(configureInfo.GroupId, configureInfo.UserId, 7);

                        if (workflowDefinitionInfo == null)
                            session.RoleAccess.Find(x => x.Name == "TimeExpensesAccessExpenseReport").Access = false;
                        else if (workflowDefinitionInfo.WorkflowType == WorkflowType.Disable)
                            session.RoleAccess.Find(x => x.Name == "TimeExpensesAccessExpenseReport").Access = false;
                    }
                }
                return session;
            }
            catch (Exception exception)
            {
                // A failure after SetGeneralUserProfile leaves the saved last-accessed group in
                // place.
                throw new HttpResponseException(Util.GetBadRequestResponse(exception));
            }

        }
    }
}
