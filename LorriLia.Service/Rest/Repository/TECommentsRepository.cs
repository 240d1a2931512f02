/*
 * Returns the comments on one timesheet or one expense item as JSON model objects for a REST
 * repository. The caller passes a category and an encrypted serial id as query parameters. The
 * serial is decrypted to find the item type and its numeric id. After a URL security check, the
 * matching DB layer is read and each row is mapped to a TEComments object. Every failure,
 * including missing parameters, is rethrown as an HTTP bad-request response.
 */
using System;
using System.Collections.Generic;
using LorriLia.DBLayer.TE;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Service.Rest.Repository.Converter;
using LorriLia.Utils;
using System.Web.Http;

namespace LorriLia.Service.Rest.Repository
{
    /// <summary>
    /// Specializes the generic Repository base for TEComments; both constructors only pass user,
    /// group and optional item through to the base.
    /// </summary>
    public class TECommentsRepository : Repository<TEComments>
    {
        public TECommentsRepository(string userId, string groupId)
            : base(userId, groupId)
        {
        }

        public TECommentsRepository(string userId, string groupId, object item)
            : base(userId, groupId, item)
        {
        }

        /// <summary>
        /// Builds the ETag for a result list by delegating to Util.GetMD5 over that list.
        /// </summary>
        protected override string GetETag(List<TEComments> timesheets)
        {
            return Util.GetMD5(timesheets);
        }

        /// <summary>
        /// Query-parameter keys read by GetDataSetAll.
        /// </summary>
        const string CATEGORY = "category";
        const string ID       = "id";

        /// <summary>
        /// Checks both query parameters, decodes the serial and branches on its decoded service
        /// type. Each branch must assign pageParameter before it returns, since it is an out
        /// parameter; the throwing paths need not.
        /// </summary>
        protected override List<TEComments> GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters, out PageParameter pageParameter)
        {
            try
            {
                string category = Util.GetValueFromQueryParameters(queryParameters, CATEGORY, string.Empty);

                // The category must be non-empty, but which branch runs is chosen by the service
                // type decoded from the id, not by this value.
                if (category == string.Empty)
                {
                    throw new Exception("category (ex: timesheet or expense) is required.");
                }

                string serialId = Util.GetValueFromQueryParameters(queryParameters, ID, string.Empty);

                if (serialId == string.Empty)
                {
                    throw new Exception("id is required.");
                }

                OCServiceType serviceTypeId;
                int teId;
                int formatterId;

                // The serial carries three values: the service type, the numeric row id used for
                // security and lookup, and a formatter id that is not used below.
                Util.DecryptSerial(serialId, out serviceTypeId, out teId, out formatterId);

                List<TEComments> comments = new List<TEComments>();

                if (serviceTypeId == OCServiceType.Timesheet)
                {
                    // The security check runs before the comments are read, using the decoded id
                    // and the current user.
                    new DBLayer.Security.SecurityObjectDB().CheckUrlSecurity(BusinessLayer.BusinessConstants.ObjectType.IfrmTimesheet, configureInfo, teId, configureInfo.UserId, false);
                    List<BusinessLayer.TE.Timesheet.TimesheetCommentInfo> teComments = new TimesheetDB().GetTimesheetInfoComments(teId, false);
                    int dataCount;
                    // The page parameter is computed from the total comment count and the query
                    // parameters.
                    pageParameter = GetPageParameter(teComments.Count, queryParameters, out dataCount);

                    foreach (var teComment in teComments)
                    {
                        // TextComment is the HTML comment turned into plain text with each CRLF
                        // replaced by a space, so "a\r\nb" becomes "a b". The author's user id is
                        // re-encrypted as a User serial.
                        comments.Add(new TEComments
                        {
                            Id                  = teComment.CommentId.ToString(),
                            ItemId              = serialId,
                            Comment             = teComment.Comment,
                            TextComment         = TidyHtml.Html2Text(teComment.Comment).Replace("\r\n", " "), 
                            CommentedUserSid    = Util.EncryptSerial(OCServiceType.User, teComment.UserId, NoFormaterId),
                            CommentedByUserName = teComment.UserName,
                            CommentedDate       = Util.ConvertFromDbToUtcString(teComment.CommentDate, configureInfo)
                        });
                    }

                    return comments;
                }
                else if (serviceTypeId == OCServiceType.Expense)
                {
                    // Expense items are checked against the Expense object type rather than
                    // IfrmTimesheet, then mapped the same way as timesheet comments.
                    new DBLayer.Security.SecurityObjectDB().CheckUrlSecurity(BusinessLayer.BusinessConstants.ObjectType.Expense, configureInfo, teId, configureInfo.UserId, false);
                    List<BusinessLayer.TE.Expense.ExpenseCommentInfo> teComments = new ExpenseDB().GetExpenseInfoComments(teId);
                    int dataCount;
                    pageParameter = GetPageParameter(teComments.Count, queryParameters, out dataCount);

                    foreach (var teComment in teComments)
                    {
                        comments.Add(new TEComments
                        {
                            Id                  = teComment.CommentId.ToString(),
                            ItemId              = serialId,
                            Comment             = teComment.Comment,
                            TextComment         = TidyHtml.Html2Text(teComment.Comment).Replace("\r\n", " "), 
                            CommentedUserSid    = Util.EncryptSerial(OCServiceType.User, teComment.UserId, NoFormaterId),
                            CommentedByUserName = teComment.UserName,
                            CommentedDate       = Util.ConvertFromDbToUtcString(teComment.CommentDate, configureInfo)
                        });
                    }

                    return comments;
                }
                else
                {
                    // Reached for any decoded service type other than Timesheet or Expense.
                    throw new Exception("category should either timesheet or expense.");
                }
            }
            catch (Exception ex)
            {
                // Wraps every exception raised above, including the validation messages, into a
                // bad-request HttpResponseException.
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }
    }
}
