/*
 * Converts tracker cases in both directions between TrackerCaseInfo and the JSON case detail
 * model. ToModel encodes the case, binder, assignee and parent ids as serials and writes dates in
 * the user's time zone. FromModel turns empty lookup ids into -1, decodes the serials, and uses
 * isInsert to choose between setting creation fields and decoding the existing case id. Parent ids
 * go through Util helpers for both encoding and decoding.
 */
using Newtonsoft.Json;
using LorriLia.BusinessLayer.Account;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Framework.Workflow;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.Component;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using System;
using System.Net.Http;
using System.Web;
using System.Web.Http;

namespace LorriLia.Service.Rest.Repository.Converter
{
    public class TrackerCaseDetail
    {
        public static Model.Json.TrackerCaseDetail ToModel(TrackerCaseInfo trackerCaseInfo, ConfigureInfo configureInfo)
        {
            Model.Json.TrackerCaseDetail model = new Model.Json.TrackerCaseDetail();
            model.Id = Util.EncryptSerial(OCServiceType.TrackerCase, trackerCaseInfo.CaseId);
            model.BinderId = Util.EncryptSerial(OCServiceType.TrackerBinder, trackerCaseInfo.ProjectId);
            model.CaseId = trackerCaseInfo.CaseNum;
            model.Name = trackerCaseInfo.Title;
            model.Status = new CaseItem { Id = trackerCaseInfo.StatusId.ToString(), Name = trackerCaseInfo.Status };
            // An unassigned case (AssignedId -1) gets an empty Id rather than an encoded serial;
            // the name and email are copied either way.
            model.AssignedTo = new User { Id = trackerCaseInfo.AssignedId == -1 ? string.Empty : Util.EncryptSerial(OCServiceType.User, trackerCaseInfo.AssignedId), Name = trackerCaseInfo.AssignedName, Email = trackerCaseInfo.AssignedEmailAddress };
            model.Criticality = new CaseItem { Id = trackerCaseInfo.CriticalityId.ToString(), Name = trackerCaseInfo.Criticality };
            model.Kind = new CaseItem { Id = trackerCaseInfo.KindId.ToString(), Name = trackerCaseInfo.Kind };
            model.Category = new CaseItem { Id = trackerCaseInfo.CategoryId.ToString(), Name = trackerCaseInfo.Category };
            // Created and modified dates are turned into UTC strings using the user's time zone
            // from configureInfo.
            model.CreatedDate = Util.ConvertToUtcStringFromTz(trackerCaseInfo.CreatedDate, configureInfo.UserTzInfo);
            model.CreatedUserName = trackerCaseInfo.CreatedByName;
            model.ModifiedDate = Util.ConvertToUtcStringFromTz(trackerCaseInfo.ModifiedDate, configureInfo.UserTzInfo);
            model.ModifiedUserName = trackerCaseInfo.ModifiedByName;
            model.Description = trackerCaseInfo.Description;
            model.Resolution = trackerCaseInfo.Resolution;
            model.Comments = trackerCaseInfo.Comments;

            string parentSidValue = string.Empty;
            // The parent serial is only computed when ObjectId is not -1; otherwise the value id
            // stays empty.
            if (trackerCaseInfo.ObjectId != -1)
            {
                OCServiceType parentServiceType = OCServiceType.Unknown;
                Util.GetParentServiceTypeAndSId(trackerCaseInfo.ObjectTypeId, trackerCaseInfo.ObjectId, ref parentServiceType, ref parentSidValue);
            }
            // The parent type keeps the numeric ObjectTypeId and its ObjectType name. The value
            // name is always empty.
            model.Parent = new Model.Json.Regarding { Type = new RegardingItem { Id = trackerCaseInfo.ObjectTypeId.ToString(), Name = ((ObjectType)trackerCaseInfo.ObjectTypeId).ToString() }, Value = new RegardingItem { Id = parentSidValue, Name = "" } };
            return model;
        }
        /// <summary>
        /// Kind, Status, Criticality, Category, AssignedTo and Parent.Value must not be null, since
        /// their Id is read directly. Non-empty lookup ids must be numeric.
        /// </summary>
        public static TrackerCaseInfo FromModel(Model.Json.TrackerCaseDetail trackerCaseDetail, bool isInsert)
        {
            TrackerCaseInfo trackerCaseInfo = new TrackerCaseInfo();
            trackerCaseInfo.Title = trackerCaseDetail.Name;
            trackerCaseInfo.Description = trackerCaseDetail.Description;
            trackerCaseInfo.Resolution = trackerCaseDetail.Resolution;
            trackerCaseInfo.Comments = trackerCaseDetail.Comments;

            // An empty lookup id is stored as -1; for example, a Kind id of "" gives KindId -1.
            trackerCaseInfo.KindId = string.IsNullOrEmpty(trackerCaseDetail.Kind.Id) ? -1 : Convert.ToInt32(trackerCaseDetail.Kind.Id);
            trackerCaseInfo.StatusId = string.IsNullOrEmpty(trackerCaseDetail.Status.Id) ? -1 : Convert.ToInt32(trackerCaseDetail.Status.Id);
            trackerCaseInfo.CriticalityId = string.IsNullOrEmpty(trackerCaseDetail.Criticality.Id) ? -1 : Convert.ToInt32(trackerCaseDetail.Criticality.Id);
            trackerCaseInfo.CategoryId = string.IsNullOrEmpty(trackerCaseDetail.Category.Id) ? -1 : Convert.ToInt32(trackerCaseDetail.Category.Id);

            trackerCaseInfo.AssignedId = -1;
            // Only a non-empty assignee serial is decoded; otherwise AssignedId stays -1.
            if (!string.IsNullOrEmpty(trackerCaseDetail.AssignedTo.Id))
            {
                OCServiceType serviceType;
                int userId, groupId;
                Util.DecryptSerial(trackerCaseDetail.AssignedTo.Id, out serviceType, out userId, out groupId);
                trackerCaseInfo.AssignedId = userId;
            }
            OCServiceType service;
            int cid, iid;

            // BinderId is decoded without a prior empty check, and its second output becomes
            // ProjectId.
            Util.DecryptSerial(trackerCaseDetail.BinderId, out service, out cid, out iid);
            trackerCaseInfo.ProjectId = cid;
            trackerCaseInfo.CaseNum = trackerCaseDetail.CaseId;

            trackerCaseInfo.ObjectTypeId = -1;
            trackerCaseInfo.ObjectId = -1;
            // With an empty parent id, ObjectTypeId and ObjectId stay -1.
            if (!string.IsNullOrEmpty(trackerCaseDetail.Parent.Value.Id))
            {
                int parentObjectTypeId;
                int parentObjectId;
                Util.GetParentValuesFromRegarding(trackerCaseDetail.Parent, out parentObjectTypeId, out parentObjectId);
                trackerCaseInfo.ObjectTypeId = parentObjectTypeId;
                trackerCaseInfo.ObjectId = parentObjectId;
            }
            // Inserts take the creator name and the current UTC time and leave CaseId at its
            // default. Updates decode CaseId from the model Id instead.
            if (isInsert)
            {
                trackerCaseInfo.CreatedByName = trackerCaseDetail.CreatedUserName;
                trackerCaseInfo.CreatedDate = DateTime.UtcNow;
            }
            else
            {
                Util.DecryptSerial(trackerCaseDetail.Id, out service, out cid, out iid);
                trackerCaseInfo.CaseId = cid;
            }
            // The modified time is always the current UTC time, on insert and on update alike.
            trackerCaseInfo.ModifiedDate = DateTime.UtcNow;
            return trackerCaseInfo;
        }
    }
}
