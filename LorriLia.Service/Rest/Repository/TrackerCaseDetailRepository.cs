/*
 * Serves single tracker cases: read by serial id, create, update and delete. Each path that takes
 * a serial decrypts it with Util.DecryptSerial, uses only the item id as the case id, checks URL
 * security for that case, then loads the case through TrackerDB. SetObjectSecurity combines
 * account function permissions, project ownership and per-project access into the read, write,
 * append and delete flags returned with a case. Update and Delete stop when the matching flag is
 * false. Every exception is rethrown as a bad-request HttpResponseException.
 */
using System;
using System.Collections.Generic;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Security;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.Tracker;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using System.Data;
using System.Web.Http;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Service.Rest.Repository
{
    public class TrackerCaseDetailRepository : Repository<TrackerCaseDetail>
    {
        public TrackerCaseDetailRepository(string userId, string groupId)
            : base(userId, groupId)
        {
        }

        public TrackerCaseDetailRepository(string userId, string groupId, object item)
            : base(userId, groupId, item)
        {
        }

        protected override string GetETag(List<TrackerCaseDetail> detailList)
        {
            return Util.GetMD5(detailList);
        }

        /// <summary>
        /// Returns the case whose id is encoded in sid and sets eTag from that single detail.
        /// </summary>
        protected override TrackerCaseDetail GetDataByKey(ConfigureInfo configureInfo, string sid, out string eTag)
        {
            try
            {
                OCServiceType serviceTypeId;
                int itemId;
                int formatterId;

                // Only itemId is used here; the decoded service type and formatter id are not
                // consulted.
                Util.DecryptSerial(sid, out serviceTypeId, out itemId, out formatterId);

                int caseId = itemId;

                try
                {
                    SecurityObjectDB securityObjectDb = new SecurityObjectDB();
                    // URL security for the case is checked before anything is read; a failure
                    // propagates to the bad-request handler below.
                    securityObjectDb.CheckUrlSecurity(ObjectType.EntityCase, configureInfo, itemId, configureInfo.UserId, false);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                TrackerDB trackerDB = new TrackerDB();
                TrackerCaseInfo trackerCaseInfo = trackerDB.GetFieldValues(caseId, false);

                // A null result from GetFieldValues means there is no such case; the exception
                // becomes a bad-request response rather than a not-found one.
                if (trackerCaseInfo == null)
                {
                    throw new Exception("Tracker case detail not found in LorriLia");
                }

                TrackerCaseDetail detail = Converter.TrackerCaseDetail.ToModel(trackerCaseInfo, configureInfo);

                // The parent's display name is looked up only when the case is linked to an
                // object; with ObjectId equal to Constants.NotAvailable, the parent name from the
                // converter is left as it is.
                if (trackerCaseInfo.ObjectId != Constants.NotAvailable)
                {
                    string regarding = new MetaDB().GetMetaRegardingName((ObjectType)trackerCaseInfo.ObjectTypeId, trackerCaseInfo.ObjectId);
                    detail.Parent.Value.Name = regarding;
                }

                detail.SecurityObj = SetObjectSecurity(trackerCaseInfo, configureInfo);
                // The tag covers the detail including the security flags set just above, so a
                // change in the caller's rights also changes the tag.
                eTag = GetETag(new List<TrackerCaseDetail> { detail });
                return detail;
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }

        /// <summary>
        /// Computes the caller's rights on a case from its project. hasAccessWrite holds a denial:
        /// true means writing is refused, and Write and Append are set to its negation.
        /// </summary>
        private Model.Json.Security SetObjectSecurity(TrackerCaseInfo caseInfo, ConfigureInfo configureInfo)
        {
            TrackerDB trackerDb = new TrackerDB();
            TrackerProjectInfo projectInfo = trackerDb.GetProjectInfo(caseInfo.ProjectId);
            // A project with no recorded creator counts as owned for everyone. A caller holding
            // EditDesktopTracker starts with hasAccessWrite false whatever the ownership; a caller
            // without it starts at !isOwnerOrAdmin, so an owner or admin starts at false and
            // anyone else at true.
            bool isOwnerOrAdmin = projectInfo.CreatedUserId == Constants.NotAvailable || configureInfo.IsAdminOrCreator(projectInfo.CreatedUserId),
                hasAccessWrite = configureInfo.IsAllowed(AccessFunction.EditDesktopTracker) ? false : !isOwnerOrAdmin,
                hasAccessDelete = false;

            // Delete needs both the DeleteDesktopTracker function checked here and the
            // project-level delete right combined below.
            if (configureInfo.IsAllowed(AccessFunction.DeleteDesktopTracker))
                hasAccessDelete = true;

            BusinessLayer.Security.SecurityObject securityObject = GetSecurityObject(configureInfo.GroupId, configureInfo.UserId, isOwnerOrAdmin, caseInfo.ProjectId);
            // The project access can only add a denial. Example: a caller with EditDesktopTracker
            // on a project whose access info has AccessWrite false ends with false | true = true,
            // so Write and Append become false.
            hasAccessWrite |= !securityObject.AccessWrite;

            Model.Json.Security security = new Model.Json.Security
                                {
                                    Read = securityObject.AccessRead,
                                    Write = !hasAccessWrite,
                                    Append = !hasAccessWrite,
                                    Delete = hasAccessDelete && securityObject.AccessDelete
                                };

            return security;
        }

        /// <summary>
        /// Owners and admins get every right without a database lookup; other users get the access
        /// info stored for the project, looked up by group, user and project id.
        /// </summary>
        public static BusinessLayer.Security.SecurityObject GetSecurityObject(int groupId, int userId, bool isOwnerOrAdmin, int projectId)
        {
            BusinessLayer.Security.SecurityObject securityObject;
            if (isOwnerOrAdmin)
            {
                securityObject = new BusinessLayer.Security.SecurityObject
                                    {
                                        AccessRead = true,
                                        AccessWrite = true,
                                        AccessDelete = true,
                                        AccessAppend = true
                                    };
            }
            else
            {
                securityObject = new SecurityObjectDB().GetAccessInfo(groupId, userId, ObjectType.EntityProject, projectId);
            }
            return securityObject;
        }

        /// <summary>
        /// Creates a case from the posted model and returns its encrypted serial id.
        /// </summary>
        protected override string Insert(TrackerCaseDetail trackerDetail, ConfigureInfo configureInfo)
        {
            try
            {
                // Callers without the AddDesktopTracker function are refused before anything is
                // converted or written.
                if (!configureInfo.IsAllowed(AccessFunction.AddDesktopTracker))
                {
                    throw new Exception("You do not have permission to create tracker case. Please contact your System Administrator");
                }

                TrackerCaseInfo trackerCaseInfo = Converter.TrackerCaseDetail.FromModel(trackerDetail, true);
                TrackerDB trackerDB = new TrackerDB();
                DataTable dataTable = new DataTable();

                trackerDB.InsertCase(trackerCaseInfo.ProjectId, string.Empty, ref trackerCaseInfo, string.Empty, false, configureInfo, ref dataTable);
                // The serial is built from the CaseId of trackerCaseInfo after it has been passed
                // by ref to InsertCase, with Case as the service type and NoFormaterId.
                return Util.EncryptSerial(OCServiceType.Case, trackerCaseInfo.CaseId, NoFormaterId);
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }

        /// <summary>
        /// Updates the case named by id. The account must hold EditDesktopTracker, pass URL
        /// security for the case and have write rights computed from the stored case.
        /// </summary>
        protected override void Update(TrackerCaseDetail trackerDetail, ConfigureInfo configureInfo, string id)
        {
            try
            {
                if (!configureInfo.IsAllowed(AccessFunction.EditDesktopTracker))
                {
                    throw new Exception("You do not have permission to edit tracker case. Please contact your System Administrator");
                }

                OCServiceType serviceTypeId;
                int itemId;
                int formatterId;

                Util.DecryptSerial(id, out serviceTypeId, out itemId, out formatterId);

                SecurityObjectDB securityObjectDb = new SecurityObjectDB();
                securityObjectDb.CheckUrlSecurity(ObjectType.EntityCase, configureInfo, itemId, configureInfo.UserId, false);

                TrackerCaseInfo trackerCaseInfo = Converter.TrackerCaseDetail.FromModel(trackerDetail, false);
                // The id from the URL replaces any case id in the posted body, so the update
                // targets the case that passed the security check.
                trackerCaseInfo.CaseId = itemId;
                TrackerDB trackerDB = new TrackerDB();

                // Rights are computed from the case as currently stored, not from the posted data,
                // so project ownership is judged on the existing record.
                Model.Json.Security security = SetObjectSecurity(trackerDB.GetFieldValues(itemId, false), configureInfo);
                if (!security.Write)
                {
                    throw new Exception("You don't have permission to access this resource.");
                }

                // oldCaseInfo starts as an empty object and is handed to UpdateCase by ref.
                TrackerCaseInfo oldCaseInfo = new TrackerCaseInfo();
                DataTable dataTable = new DataTable();

                trackerDB.UpdateCase(trackerCaseInfo.ProjectId, string.Empty, trackerCaseInfo.CaseId, trackerCaseInfo, ref oldCaseInfo, string.Empty, string.Empty, false, configureInfo, ref dataTable, false);
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }

        /// <summary>
        /// Deletes the case named by serialId after URL security and the Delete flag from
        /// SetObjectSecurity both pass. Success is returned only when DeleteCase returns without
        /// throwing.
        /// </summary>
        protected override OCServiceReturnStatus Delete(ConfigureInfo configureInfo, string serialId)
        {
            try
            {
                OCServiceType serviceTypeId;
                int itemId;
                int formatterId;

                Util.DecryptSerial(serialId, out serviceTypeId, out itemId, out formatterId);

                int caseId = itemId;

                try
                {
                    SecurityObjectDB securityObjectDb = new SecurityObjectDB();
                    securityObjectDb.CheckUrlSecurity(ObjectType.EntityCase, configureInfo, itemId, configureInfo.UserId, false);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                TrackerDB trackerDB = new TrackerDB();
                TrackerCaseInfo trackerCaseInfo = trackerDB.GetFieldValues(caseId, false);

                Model.Json.Security security = SetObjectSecurity(trackerCaseInfo, configureInfo);

                // Delete is true only when the account has DeleteDesktopTracker and the project
                // access, or owner/admin status, grants delete.
                if (!security.Delete)
                {
                    throw new Exception("You don't have permission to access this resource.");
                }

                trackerDB.DeleteCase(caseId, configureInfo.UserId, configureInfo.GroupId, configureInfo.IsAdmin);
                return OCServiceReturnStatus.Success;
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }
    }
}
