/*
 * Builds template-driven emails and SMS notifications, queues them, and stores templates and
 * campaigns through stored procedures. Most public Send methods pack caller values into a
 * Hashtable keyed "Entity.Field" and pass it to SendSystemTemplateEmail. That method loads the
 * system template through GetTemplateInfo, which merges values from GetSystemTemplateValues,
 * AddRecipientUser and AddLorriLiaConstants and replaces {{Entity.Field}} tokens with ReplaceKey.
 * It may then send an SMS and hands the finished bodies to SendBackgroundEmail, which inserts the
 * message into the email queue. Campaign mailing runs separately: SendCampaignEmails resolves
 * recipients, records a queued row per recipient through SetCampaignEmailSentStatus, and calls
 * SendMetaTemplateEmail for each one. Every data method on this instance follows the same order:
 * SetSPCommand, then AddParameter calls, then execute; transactional methods pair InitTransaction
 * with Commit or Rollback and a final Close.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Invoice;
using LorriLia.BusinessLayer.Invoice.Helper;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Template;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Extranet.Xml;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.DBLayer.Extranet;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Integration;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Template;
using LorriLia.DBLayer.Projects;
using LorriLia.DBLayer.Tracker;
using LorriLia.Utils;
using Telerik.Web.UI;
using SmsInfo = LorriLia.BusinessLayer.Account.SmsInfo;
using TemplateInfo = LorriLia.BusinessLayer.Template.TemplateInfo;
using TimeZoneInfo = LorriLia.Utils.TimeZoneInfo;
using UserInfo = LorriLia.BusinessLayer.Account.UserInfo;
using UserType = LorriLia.Utils.UserType;
using LorriLia.BusinessLayer.Tracker;
using EmailStatus = LorriLia.BusinessLayer.Template.EmailStatus;

namespace LorriLia.DBLayer.Template
{
	using Invoice = LorriLia.BusinessLayer.Invoice.Invoice;
	using Constants = LorriLia.BusinessLayer.Template.Constants;
	/// <summary>
	/// Data-access class for templates and campaigns; it also composes and queues the notification
	/// emails that use those templates. It inherits the stored-procedure helpers (SetSPCommand,
	/// AddParameter, ExecuteReader, transactions) from LorriLiaDB, so calls on one instance must
	/// not interleave two commands.
	/// </summary>
	public class TemplateDB : LorriLiaDB
	{
		#region Vars/Properties
		/// <summary>
		/// Site root captured once at construction; AddLorriLiaConstants prefixes it to the
		/// start-page link and GetTrackEmailOpenedHtml builds the open-tracking image URL from it.
		/// ReplaceCampaignUrls reads AppSettings.ExternalSiteRoot directly instead of this field.
		/// </summary>
		private readonly string _hostUrl;
		/// <summary>
		/// Assigned only by the private SendCampaignEmails when a positive email account id is in
		/// effect, from OCEmail.GetSmtpFromAccountId.
		/// </summary>
		private LorriLia.Component.EMail.SmtpInfo _smtpInfo = null;
		/// <summary>
		/// Prepended to the email-history id before encoding in the open-tracking URL, so it must
		/// stay identical between the code that writes the pixel and the page that reads it.
		/// </summary>
		public string UniqueId { get; set; }				
		/// <summary>
		/// Published to templates as the third LorriLiaConstant value. SendBackgroundEmail filters
		/// CC addresses against AppSettings.AdminEmailAddress rather than this property, so the two
		/// can differ when the three-argument constructor is used.
		/// </summary>
		public string AdminEmailAddress { get; set; }
		#endregion

		//--------------------------------------------------------------------------------------

		#region Constructors

		public TemplateDB(string connectionString) : base(connectionString)
		{
			// Each constructor fills the same three settings; only the three-argument form lets
			// the caller override UniqueId and the admin address.
			UniqueId = AppSettings.UniqueId;
			_hostUrl = AppSettings.ExternalSiteRoot;
			AdminEmailAddress = AppSettings.AdminEmailAddress;
		}

		/// <summary>
		/// Relies on the base class's parameterless constructor for its connection setup.
		/// </summary>
		public TemplateDB()
		{
			UniqueId = AppSettings.UniqueId;
			_hostUrl = AppSettings.ExternalSiteRoot;
			AdminEmailAddress = AppSettings.AdminEmailAddress;
		}

		/// <summary>
		/// Uses the caller's unique id and admin address, so tracking URLs and the admin-email
		/// token reflect these arguments rather than the application settings.
		/// </summary>
		public TemplateDB(string uniqueId, string adminEmailId, string connString)
			: base(connString)
		{
			_hostUrl = AppSettings.ExternalSiteRoot;
			UniqueId = uniqueId;
			AdminEmailAddress = adminEmailId;
		}

		#endregion

		//--------------------------------------------------------------------------------------

		public bool DisconnectSMTP()
		{
			if (_smtpInfo != null)
			{
			}
			return false;
		}
       
		
		//--------------------------------------------------------------------------------------

		#region Public Methods


		public int SendExtranetCalendarRequestEventEmail(TemplateNameId stnId, int userId, int groupId,
			string eventName, string eventDescription, string eventStartDateTime, string eventDuration,
			string toName, string toEmail, string ccEmail, string fromName, string fromEmail, string addToCalendarUrl,
			string replyToEmail = "", string replyToName = "")
		{
			// The keys follow the "Entity.Field" form that ReplaceKey matches, so a template
			// writes the event name as {{<calendar entity name>.EventName}}. The reply-to name is
			// used for both the RequestedByName and ApprovedBy tokens.
			var hashtable = new Hashtable
			{
				{Constants.GetNameString(ItemConstants.CRMCalendarEvent) + ".EventName", eventName},
				{Constants.GetNameString(ItemConstants.CRMCalendarEvent) + ".EventDescription", eventDescription},
				{Constants.GetNameString(ItemConstants.CRMCalendarEvent) + ".StartDateTime", eventStartDateTime},
				{Constants.GetNameString(ItemConstants.CRMCalendarEvent) + ".Duration", eventDuration},
				{Constants.GetNameString(ItemConstants.CRMCalendarEvent) + ".RequestedByName", replyToName},
				{Constants.GetNameString(ItemConstants.CRMCalendarEvent) + ".RequestedByEmail", replyToEmail},
				{Constants.GetNameString(ItemConstants.CRMCalendarEvent) + ".ApprovedBy", replyToName},
				{"Custom.ExtranetAddToCalendar", addToCalendarUrl}
			};

			// Every entity id is Constants.NotAvailable, so GetSystemTemplateValues queries with
			// no specific event, announcement, forum, topic, reply, user detail or poll, and
			// GetLorriLiaUrl returns an empty redirect. The reply-to address is the only email
			// argument passed as replyTo. The return value is 1 when queued, 0 when queuing failed
			// and -1 when the template is missing or inactive.
			return SendSystemTemplateEmail(Category.System,
				TemplateType.ExtranetCalendarRequest,
				stnId, userId, groupId, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable,
				Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable,
				toName, toEmail, ccEmail, fromName, fromEmail, "Normal", hashtable, null, null, -1, "", replyToEmail);
		}

		public int SendExtranetIssueTrackerEmail(TemplateNameId stnId, int userId, int groupId,
			string caseNum, string subject, string caseDetail, string projectName, string caseStatus, string caseCriticality,
			string extranetUrl, string extranetUserName, string extranetUserEmail,
			string toName, string toEmail, string ccEmail, string fromName, string fromEmail, string caseCategory, string caseKind, string caseComments, string caseResolution)
		{
			// The subject fills both the Subject and CaseTitle tokens, so a template can use
			// either name; extranet user values sit under the ExtranetUser entity rather than
			// Tracker.
			var hashtable = new Hashtable
			{
				{ Constants.GetNameString(ItemConstants.Tracker) + ".Subject", subject }, 
				{ Constants.GetNameString(ItemConstants.Tracker) + ".CaseTitle", subject },
				{Constants.GetNameString(ItemConstants.Tracker)+".CaseNum",caseNum},
				{Constants.GetNameString(ItemConstants.Tracker)+".CaseDetail",caseDetail},
				{Constants.GetNameString(ItemConstants.Tracker)+".ProjectName",projectName},				
				{Constants.GetNameString(ItemConstants.Tracker)+".CaseStatus",caseStatus},
				{Constants.GetNameString(ItemConstants.Tracker)+".CaseCriticality",caseCriticality},				
				{Constants.GetNameString(ItemConstants.ExtranetUser)+".Url",extranetUrl},
				{Constants.GetNameString(ItemConstants.ExtranetUser)+".UserName",extranetUserName},
				{Constants.GetNameString(ItemConstants.ExtranetUser)+".UserEmailAddress",extranetUserEmail},
				{ Constants.GetNameString(ItemConstants.Tracker) + ".Category", caseCategory },
				{ Constants.GetNameString(ItemConstants.Tracker) + ".Kind", caseKind },
				{ Constants.GetNameString(ItemConstants.Tracker) + ".Comments", caseComments },
				{ Constants.GetNameString(ItemConstants.Tracker) + ".Resolution", caseResolution },
			};

			// No reply-to is passed, so the queued message carries only the From address.
			return SendSystemTemplateEmail(Category.System, TemplateType.ExtranetIssueTracker

				, stnId, userId, groupId, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable,
				Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable,
				toName, toEmail, ccEmail, fromName, fromEmail, "Normal", hashtable, null, null, -1, "", "");
		}

		public int SendExtranetAdminUserEmail(TemplateNameId stnId, int userId, int groupId, string password,
			string toName, string toEmail, string ccEmail, string fromName, string fromEmail, string extranetUrl)
		{
			// The password reaches the template only through the Session.Password token; nothing
			// else in this call holds it.
			var hashtable = new Hashtable
			{
				{Constants.GetNameString(ItemConstants.Session)+".Password",password},
				{Constants.GetNameString(ItemConstants.ExtranetUser)+".Url",extranetUrl}
			};

			return SendSystemTemplateEmail(
				Category.System, TemplateType.ExtranetAdminUser, stnId, userId, groupId,
				Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable,
				Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable,
				toName, toEmail, ccEmail, fromName, fromEmail, "Normal", hashtable, null, null, -1, "", "");
		}

		public int SendForgotPasswordEmail(TemplateNameId stnId, int userId, int groupId, string password, string toName, string toEmail, string ccEmail, string fromName, string fromEmail)
		{
			// Same token key as SendPasswordSystemEmail and the extranet admin mail, so one
			// template text serves all three.
			var hashtable = new Hashtable
			{
				{Constants.GetNameString(ItemConstants.Session) + ".Password", password}
			};

			return SendSystemTemplateEmail(Category.System, TemplateType.ForgotPassword, stnId, userId, groupId,
				Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable,
				Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable,
				toName, toEmail, ccEmail, fromName, fromEmail, "Normal", hashtable, null, null, -1, "", "");
		}

		public int SendAnnounceSystemEmail(TemplateNameId stnId, int userId, int groupId, int announceId, string toName,
			string toEmail, string ccEmail, string fromName, string fromEmail)
		{
			// The announcement id goes in the announcement slot. GetLorriLiaUrl then builds the
			// announcement edit page link, provided no event id is set.
			return SendSystemTemplateEmail(Category.System, TemplateType.Announcement, stnId, userId, groupId,
				Constants.NotAvailable, announceId, Constants.NotAvailable,
				Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable,
				toName, toEmail, ccEmail, fromName, fromEmail, "Normal", null, null, null, -1, "", "");
		}

		public int SendPollSystemEmail(TemplateNameId stnId, int userId, int groupId, int pollId, string toName, string toEmail,
			string ccEmail, string fromName, string fromEmail)
		{
			// The poll id fills only the stored-procedure poll parameter. GetLorriLiaUrl has no
			// poll branch, so the start link carries no ?url= part.
			return SendSystemTemplateEmail(Category.System, TemplateType.Poll, stnId, userId, groupId,
				Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable,
				Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, pollId,
				toName, toEmail, ccEmail, fromName, fromEmail, "Normal", null, null, null, -1, "", "");
		}

		public int SendBulletingBoardForumSystemEmail(TemplateNameId stnId, int userId, int groupId, int forumId,
			string toName, string toEmail, string ccEmail, string fromName, string fromEmail)
		{
			// With only the forum id set, GetLorriLiaUrl links to that forum's topic list.
			return SendSystemTemplateEmail(Category.System, TemplateType.BulletinBoardForum, stnId, userId, groupId,
				Constants.NotAvailable, Constants.NotAvailable,
				forumId, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable,
				toName, toEmail, ccEmail, fromName, fromEmail, "Normal", null, null, null, -1, "", "");
		}

		

		public int SendBulletingBoardTopicSystemEmail(TemplateNameId stnId, int userId, int groupId, int forumId,
			int topicId, string toName, string toEmail, string ccEmail, string fromName, string fromEmail)
		{
			// Both forum and topic ids are supplied. GetLorriLiaUrl tests the forum before the
			// topic, so the link goes to the forum's topic list, e.g. forum 4 and topic 9 give
			// topiclist.aspx?id=4, not replyList.aspx?id=9.
			return SendSystemTemplateEmail(Category.System, TemplateType.BulletinBoardTopic, stnId, userId, groupId,
				Constants.NotAvailable, Constants.NotAvailable,
				forumId, topicId, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable,
				toName, toEmail, ccEmail, fromName, fromEmail, "Normal", null, null, null, -1, "", "");
		}

		public int SendBulletingBoardReplySystemEmail(TemplateNameId stnId, int userId, int groupId, int forumId,
			int topicId, int replyId,
			string toName, string toEmail, string ccEmail, string fromName, string fromEmail)
		{
			// The reply id only feeds the stored procedure's @bbreplyId; the link still resolves
			// from the forum id, as in the topic mail.
			return SendSystemTemplateEmail(Category.System, TemplateType.BulletinBoardReply, stnId, userId, groupId,
				Constants.NotAvailable, Constants.NotAvailable,
				forumId, topicId, replyId, Constants.NotAvailable, Constants.NotAvailable,
				toName, toEmail, ccEmail, fromName, fromEmail, "Normal", null, null, null, -1, "", "");
		}

		public int SendGenericSystemEmail(TemplateNameId stnId, int userId, int groupId,
			string objectType, string objectTitle, string objectDescription, string objectAdditionalInfo, string toName,
			string toEmail, string ccEmail, string fromName, string fromEmail)
		{
			// The four Generic values are free text the caller supplies for an object type that
			// has no dedicated template entity.
			var hashtable = new Hashtable();

			var objName = Constants.GetNameString(ItemConstants.Generic);

			hashtable.Add(objName + ".ObjectType", objectType);
			hashtable.Add(objName + ".ObjectTitle", objectTitle);
			hashtable.Add(objName + ".ObjectDescription", objectDescription);
			hashtable.Add(objName + ".ObjectAdditionalInfo", objectAdditionalInfo);

			// Uses TemplateType.Generic with all entity ids unset, so only the generic tokens, the
			// recipient and the constants are available to the template.
			return SendSystemTemplateEmail(Category.System, TemplateType.Generic, stnId, userId, groupId,
				Constants.NotAvailable, Constants.NotAvailable,
				Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable,
				toName, toEmail, ccEmail, fromName, fromEmail, "Normal", hashtable, null, null, -1, "", "");
		}
		public int SendTimeAndExpensesSystemEmail(TemplateNameId stnId, int userId, int groupId, 
													int applicationId, string status, string periodStarting, string submittedBy, 
													string toName, string toEmail, string ccEmail, string fromName, string fromEmail, 
													string profileField, string periodEnding, string organizationName, 
													double totalAmount,string lastComment,string timeOrExpenseFor, string replyToEmail, string errorFlagMessage = "")
		{
			// Fills the TimeAndExpenses entity tokens for time sheet, time off and expense
			// notifications; applicationId decides both wording and link.
			var hashtable = new Hashtable();
			var objName = Constants.GetNameString(ItemConstants.TimeAndExpenses);

			// The application id is cast to ApplicationType and its name used as the label, so an
			// id outside that enum yields whatever GetName returns for an undefined value.
			hashtable.Add((objName + "." + "TimeOrExpenses"), BusinessLayer.Framework.Constants.GetName((BusinessLayer.Framework.Constants.ApplicationType)applicationId));
			hashtable.Add((objName + "." + "Status"), status);
			hashtable.Add((objName + "." + "PeriodStarting"), periodStarting);
			hashtable.Add((objName + "." + "SubmittedBy"), submittedBy);
			hashtable.Add((objName + "." + "TimeExpenseProfileField"), profileField);
			hashtable.Add((objName + "." + "PeriodEnding"), periodEnding);
			hashtable.Add((objName + "." + "OrganizationName"), organizationName);
			// The supervisor token takes the sender's name, so the From name and this token always
			// match.
			hashtable.Add((objName + "." + "SupervisorFullName"), fromName);
			// The unit word is "hours" for TimeSheet and TimeOffAdmin applications and "amount"
			// for any other id.
			hashtable.Add((objName + "." + "HourExpenditure"), applicationId == (int)BusinessLayer.Framework.Constants.ApplicationType.TimeSheet || applicationId == (int)BusinessLayer.Framework.Constants.ApplicationType.TimeOffAdmin ? "hours" : "amount");
			// Stored as a double, not a string; GetHashValue later calls ToString on it, so it
			// prints with default numeric formatting, e.g. 12.5 becomes "12.5".
			hashtable.Add((objName + "." + "TotalAmount"), totalAmount);
			hashtable.Add((objName + "." + "LastComment"), lastComment);
			// Templates must use this exact key text for the token to resolve.
			hashtable.Add((objName + "." + "TimeOrExenseFor"), timeOrExpenseFor);
			// This key keeps its braces and is not a template token: GetTemplateInfo looks up this
			// literal key and, when present, prepends its value to the HTML body. It is only added
			// when a message was supplied.
			if(errorFlagMessage != string.Empty)
			hashtable.Add("{{Generic.ErrorMsg}}", errorFlagMessage);
			var appToken = "expense";
			// Chooses the URL path segment for the batch-approved link: TimeSheet gives
			// "timesheet", TimeOffAdmin gives "timeoff", any other id "expense". The initial
			// assignment is always overwritten here.
			appToken = applicationId == (int)BusinessLayer.Framework.Constants.ApplicationType.TimeSheet ? "timesheet" : applicationId == (int)BusinessLayer.Framework.Constants.ApplicationType.TimeOffAdmin ? "timeoff" : "expense";
			// Default link target comes from the application; only the batch-approved template
			// replaces it, e.g. TimeSheet with group 12 gives
			// "te/timesheet/admin/profiles.aspx?__O__=12".
			var url = BusinessLayer.Framework.Constants.GetUrl(applicationId);
			if(stnId == TemplateNameId.SystemProfileBatchApprovedMail)
				url = string.Format("te/{0}/admin/profiles.aspx?__O__={1}", appToken, groupId);
			// The URL is passed through BaseConversion.ToBase32String as redirectUrl, so
			// GetTemplateInfo uses it instead of calling GetLorriLiaUrl. The caller's replyToEmail
			// becomes the message's reply-to address.
			return SendSystemTemplateEmail(Category.System, TemplateType.TimeExpenseAndTimeoffNotification,
																	stnId, userId, groupId,
																	Constants.NotAvailable,
																	Constants.NotAvailable,
																	Constants.NotAvailable,
																	Constants.NotAvailable,
																	Constants.NotAvailable,
																	Constants.NotAvailable, Constants.NotAvailable,
																	toName, toEmail, ccEmail, fromName, fromEmail, "Normal",
																	hashtable, null, null, -1, BaseConversion.ToBase32String(url), replyToEmail);

		}

		public void SendIssueTrackerExtranetEmail(TrackerCaseInfo trackerCaseInfo, ConfigureInfo session)
		{
			// Sends the extranet-side notice for a tracker case, addressed to the external contact
			// or, failing that, to the case creator.
			TrackerDB trackerDb = new TrackerDB();
			var adb = new LorriLia.DBLayer.Account.AccountDB();
			// The sender comes from the account's template sender for SessionSettings.AccountId,
			// not from the session argument.
			var smtpSettings = adb.GetTemplateEmailSender(SessionSettings.AccountId);
			var projectInfo = trackerDb.GetProjectInfo(trackerCaseInfo.ProjectId);
			// Projects without a positive extranet id get no mail at all and the method returns
			// silently.
			if (projectInfo.ExtranetId <= 0) return;
			// An empty external address means the case was not raised externally; then the
			// creator's email and name are used. Otherwise the external address serves as both
			// name and email.
			var toEmail = trackerCaseInfo.ExternalEmailAddress == string.Empty ? trackerCaseInfo.CreatedByEmailAddress : trackerCaseInfo.ExternalEmailAddress;
			var toName = trackerCaseInfo.ExternalEmailAddress == string.Empty ? trackerCaseInfo.CreatedByName : trackerCaseInfo.ExternalEmailAddress;
			// The tracking link is built for the chosen recipient address, so a link made for one
			// recipient is tied to that address.
			var liveTicketUrl = new TrackerEmailDB().CreateTrackingUrl(session.GroupId, projectInfo.ExtranetId, toEmail, projectInfo.ProjectId, trackerCaseInfo.CaseId);

			var templateNameId = TemplateNameId.ExtranetAddEditTrackingIssue;

			// The return code of the send is discarded, so callers cannot tell whether the mail
			// was queued. The note and rule fields are empty and no attachments are passed.
			SendIssueTrackerSystemEmail(templateNameId, session.UserId, session.GroupId,
				"Edit Issue", trackerCaseInfo.CaseNum, trackerCaseInfo.Title, trackerCaseInfo.Description, trackerCaseInfo.CreatedByName, trackerCaseInfo.CreatedDate,
				trackerCaseInfo.Status, trackerCaseInfo.Criticality,
				toName, toEmail, string.Empty, smtpSettings.Name, smtpSettings.Email, null, string.Empty, string.Empty,
				trackerCaseInfo.ProjectName, liveTicketUrl, string.Empty, trackerCaseInfo.Category, trackerCaseInfo.Kind, trackerCaseInfo.Comments,
				trackerCaseInfo.Resolution);
		}

		public void SendIssueTrackerInternalEmail(TrackerCaseInfo trackerCaseInfo, ConfigureInfo session, LorriLia.Component.EMail.EmailAddressInfo emailAddressInfo = null)
		{
			// Forwards a tracker case to an internal user; without an explicit address the session
			// user receives it.
			var adb = new LorriLia.DBLayer.Account.AccountDB();
			var smtpSettings = adb.GetTemplateEmailSender(SessionSettings.AccountId);
			// Null emailAddressInfo means the mail goes to the session user's own name and
			// address.
			var toName = emailAddressInfo == null ? session.Name : emailAddressInfo.Name;
			var toEmail = emailAddressInfo == null ? session.EmailAddress : emailAddressInfo.Email;
			// The public tracker link is keyed on the case's external email address, even when the
			// mail itself goes to an internal user.
			var extrnalUrl = Urls.CreatePublicTrackerUrl(session.GroupId, trackerCaseInfo.CaseId, trackerCaseInfo.ExternalEmailAddress, trackerCaseInfo.ProjectId);

			// Uses the InternalForwardedTicketToUser template; the send result is ignored, as in
			// the extranet variant.
			SendIssueTrackerSystemEmail(TemplateNameId.InternalForwardedTicketToUser, session.UserId, session.GroupId,
				"Forwarded Tracker Email", trackerCaseInfo.CaseNum, trackerCaseInfo.Title, trackerCaseInfo.Description, trackerCaseInfo.CreatedByName, trackerCaseInfo.CreatedDate,
				trackerCaseInfo.Status, trackerCaseInfo.Criticality,
				toName, toEmail, string.Empty, smtpSettings.Name, smtpSettings.Email, null,
				string.Empty, string.Empty, trackerCaseInfo.ProjectName, extrnalUrl, string.Empty, trackerCaseInfo.Category, trackerCaseInfo.Kind, trackerCaseInfo.Comments,
				trackerCaseInfo.Resolution);
		}

		public int SendIssueTrackerSystemEmail(TemplateNameId stnId, int userId, int groupId,
			string subject, string caseNum, string caseTitle, string caseDescription, string createdBy, DateTime createdByTimestamp,
			string status, string criticality,
			string toName, string toEmail, string ccEmail, string fromName, string fromEmail, List<string> attachments,
			string noteDescription, string noteAddedBy, string projectName, string trackingTkt, string ruleName,
			string category = "", string kind = "", string comments = "", string resolution = "")
		{
			// The created timestamp is stored as a DateTime, so GetHashValue formats it. The key
			// contains "Date" but not "DateTime", so email output uses the long-date "D" pattern
			// and SMS the short "d" pattern, e.g. a long date such as "Monday, March 3, …" versus
			// a short date.
			var hashtable = new Hashtable
			{
				{Constants.GetNameString(ItemConstants.Tracker)+".Subject",subject},
				{Constants.GetNameString(ItemConstants.Tracker)+".CaseStatus",status},
				{Constants.GetNameString(ItemConstants.Tracker)+".CaseCriticality",criticality},
				{Constants.GetNameString(ItemConstants.Tracker)+".CaseCreatedBy",createdBy},
				{Constants.GetNameString(ItemConstants.Tracker)+".CaseCreatedDate",createdByTimestamp},
				{Constants.GetNameString(ItemConstants.Tracker)+".ProjectName",projectName},
				{Constants.GetNameString(ItemConstants.Tracker)+".CaseNum",caseNum},
				{Constants.GetNameString(ItemConstants.Tracker)+".CaseTitle",caseTitle},
				{Constants.GetNameString(ItemConstants.Tracker)+".CaseDetail",caseDescription},
				{Constants.GetNameString(ItemConstants.Tracker)+".NoteDescription",noteDescription},
				{Constants.GetNameString(ItemConstants.Tracker)+".NoteAddedBy",noteAddedBy},
				{Constants.GetNameString(ItemConstants.Tracker)+".RuleName",ruleName},
				{Constants.GetNameString(ItemConstants.ExtranetUser)+".Url",trackingTkt},
				{Constants.GetNameString(ItemConstants.Tracker)+".Category",category},
				{Constants.GetNameString(ItemConstants.Tracker)+".Kind",kind},
				{Constants.GetNameString(ItemConstants.Tracker)+".Comments",comments},
				{Constants.GetNameString(ItemConstants.Tracker)+".Resolution",resolution}		
			};

			// Attachments are forwarded, but SendSystemTemplateEmail drops them unless the
			// template contains LorriLiaConstant.ShowAttachments.
			return SendSystemTemplateEmail(Category.System, TemplateType.IssueTracker, stnId, userId, groupId,
				Constants.NotAvailable, Constants.NotAvailable,
				Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable,
				Constants.NotAvailable, Constants.NotAvailable,
				toName, toEmail, ccEmail, fromName, fromEmail, "Normal", hashtable, attachments, null, -1, "", "");
		}

		public int SendGroupSystemEmail(
			TemplateNameId stnId, int userId, int groupId,
			string toName, string toEmail, string ccEmail, string fromName, string fromEmail)
		{
			// No custom tokens are added; the template sees only system values, recipient fields
			// and constants.
			return SendSystemTemplateEmail(Category.System, TemplateType.GroupEmail,
				stnId, userId, groupId,
				Constants.NotAvailable, Constants.NotAvailable,
				Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable,
				Constants.NotAvailable, Constants.NotAvailable,
				toName, toEmail, ccEmail, fromName, fromEmail, "Normal", null, null, null, -1, "", "");
		}

		

		public int SendPasswordSystemEmail(TemplateNameId stnId, int userId, int groupId,
			string toName, string toEmail, string ccEmail, string fromName, string fromEmail, string password)
		{
			// Uses the ForgotPassword template type but lets the caller choose the template
			// through stnId.
			var hashtable = new Hashtable();

			var objName = Constants.GetNameString(ItemConstants.Session);

			hashtable.Add(objName + ".Password", password);

			return SendSystemTemplateEmail(Category.System, TemplateType.ForgotPassword,
				stnId, userId, groupId, Constants.NotAvailable,
				Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable,
				toName, toEmail, ccEmail, fromName, fromEmail, "Normal", hashtable, null, null, -1, "", "");
		}

		public int SendCustomerPortalPasswordViaSystemEmail(TemplateNameId stnId, int userId, int groupId,
			string toName, string toEmail, string ccEmail, string fromName, string fromEmail, string password, string customerPortalUrl)
		{
			// The recipient's own name and address are also exposed as extranet user tokens,
			// alongside the password and portal URL.
			var hashtable = new Hashtable
			{
				{Constants.GetNameString(ItemConstants.Session)+".Password",password},
				{Constants.GetNameString(ItemConstants.ExtranetUser)+".Url",customerPortalUrl},
				{Constants.GetNameString(ItemConstants.ExtranetUser)+".UserEmailAddress",toEmail},
				{Constants.GetNameString(ItemConstants.ExtranetUser)+".UserName",toName}
			};

			return SendSystemTemplateEmail(Category.System, TemplateType.ExtranetPasswordViaSystemEmail,
				stnId, userId, groupId, Constants.NotAvailable,
				Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable,
				toName, toEmail, ccEmail, fromName, fromEmail, "Normal", hashtable, null, null, -1, "", "");
		}

		public int SendInviteMemberInGroup(TemplateNameId stnId, int userId, int groupId,
			string toName, string toEmail, string ccEmail, string fromName, string fromEmail, string password)
		{
			// Invitation mail uses the NewAdmin template type; the new member's password is the
			// only custom token.
			var hashtable = new Hashtable();

			var objName = Constants.GetNameString(ItemConstants.Session);

			hashtable.Add(objName + ".Password", password);

			return SendSystemTemplateEmail(Category.System, TemplateType.NewAdmin,
				stnId, userId, groupId, Constants.NotAvailable,
				Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable,
				toName, toEmail, ccEmail, fromName, fromEmail, "Normal", hashtable, null, null, -1, "", "");
		}

		public int SendLDAPInviteMemberInGroup(TemplateNameId stnId, int userId, int groupId, string ldapLogin,
												string toName, string toEmail, string ccEmail, string fromName, string fromEmail, string password)
		{
			// Same template type as a plain invitation, plus the LDAP login under the User entity.
			var hashtable = new Hashtable();

			hashtable.Add(Constants.GetNameString(ItemConstants.Session) + ".Password", password);
			hashtable.Add(Constants.GetNameString(ItemConstants.User) + ".LdapLogin", ldapLogin);

			return SendSystemTemplateEmail(Category.System, TemplateType.NewAdmin,
				stnId, userId, groupId, Constants.NotAvailable,
				Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable,
				toName, toEmail, ccEmail, fromName, fromEmail, "Normal", hashtable, null, null, -1, "", "");
		}

		public int SendEventSystemEmail(TemplateNameId stnId, int userId, int groupId, int eventId, string eventAttendees,
			string eventResources, string toName, string toEmail, string ccEmail, string fromName, string fromEmail, List<string> attachments, TemplateMailInfo tmi, int attendeeUserId)
		{
			// Attendee and resource lists are passed as preformatted strings; event start and end
			// times come from the stored procedure through GetSystemTemplateValues.
			Hashtable hashtable = new Hashtable
			{
				{Constants.GetNameString(ItemConstants.Event)+".EventAttendees", eventAttendees},
				{Constants.GetNameString(ItemConstants.Event)+".EventResources", eventResources}
			};

			// The event id and attendeeUserId reach AddTemplateObjectValue. With a positive
			// attendee id, event times are shown in that user's timezone; -1 labels them UTC.
			return SendSystemTemplateEmail(Category.System, TemplateType.Event,
				stnId, userId, groupId, eventId, Constants.NotAvailable,
				Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable,
				toName, toEmail, ccEmail, fromName, fromEmail, "Normal", hashtable, attachments, tmi, attendeeUserId, "", "");
		}

		/// <summary>
		/// Adds one value per meta column of the given record. A list column contributes its
		/// selected item's value, or an empty string when nothing is selected; any other column
		/// contributes Value.ToString(), or an empty string for null.
		/// </summary>
		public Hashtable AddMetaTemplateValues(Hashtable hashtable, MetaConstants.MetaEntity metaEntity,
			int externalId, int pkId, ConfigureInfo session)
		{
			if (hashtable == null) hashtable = new Hashtable();
			// The meta data is read for the given entity, external id (the group in the shown
			// callers) and primary key.
			MetaInfoCollection columns = new MetaDB().GetDataInfoByPk(metaEntity, externalId, pkId, session);
			foreach (MetaInfo columnValue in columns.MetaInfos)
			{
				string displayName = columnValue.Name;
				string value;

				//check to see if this is a list and get the selected value
				if (MetaConstants.GetBasicType(columnValue.Type) == MetaConstants.MetaBasicType.List)
				{
					MetaListInfoCollection metaListInfoCollection = (MetaListInfoCollection)columnValue.Value;
					value = string.Empty;
					MetaListInfo metaListInfo =
						metaListInfoCollection.GetSelectedItem();
					if (metaListInfo != null)
						value = metaListInfo.Value;
				}
				else
				{
					value = columnValue.Value == null ? string.Empty : columnValue.Value.ToString();
				}

				// Only CampaignMeta gets an entity prefix. For any other entity the key starts
				// with a bare dot, e.g. ".JobTitle", which ReplaceKey can only match with a token
				// written the same way.
				var key = string.Empty;
				switch (metaEntity)
				{
					case MetaConstants.MetaEntity.CampaignMeta:
						key = Constants.GetNameString(ItemConstants.Campaign);
						break;
				}

				// Spaces are removed from the column name, so "Job Title" becomes
				// "Campaign.JobTitle" and matches the names GetItems lists. Hashtable.Add throws
				// ArgumentException when the key already exists, including when two column names
				// differ only by spaces.
				hashtable.Add((key + "." + displayName.Replace(" ", string.Empty)), value);
			}

			return hashtable;
		}

		public bool SendMetaTemplateEmail(int templateId, MetaConstants.MetaEntity me, int primaryKey,
			 string toName, string toEmail, string ccEmail, string fromName, string fromEmail,
			string priority, Hashtable htCustom, int emailHistoryId, ConfigureInfo session, int emailAccountId, ref string errMsg)
		{
			// Sends one campaign (meta) template mail. On an inactive template it returns false
			// and sets errMsg to "-2".
			var templateInfo = GetUniqueTemplate(templateId);
			if (!templateInfo.IsActive)
			{
				errMsg = "-2";
				return false;
			}
			var hashtable = new Hashtable();
			// System values are fetched for the session user and group only; every other entity id
			// is unset.
			GetSystemTemplateValues(hashtable, Constants.NotAvailable, session.UserId, session.GroupId, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, null, -1);
			hashtable = AddRecipientUser(hashtable, toName, toEmail);
			// Constants are added with an empty redirect, so the start link has no ?url= part.
			hashtable = AddLorriLiaConstants(hashtable, "");
			// Caller-supplied values overwrite the system, recipient and constant values of the
			// same key. Meta values are added last with Add, so they must not collide with any key
			// already present.
			hashtable = CombineHashtables(hashtable, htCustom);
			hashtable = AddMetaTemplateValues(hashtable, me, session.GroupId,
														   primaryKey, session);

			//empty template? there must be an MHT document
			if (templateInfo.Text == string.Empty && templateInfo.Html == string.Empty)
			{
				//Check file store for the MHT
				var ucPath = Constants.GetUploadApplicationPath(session.GroupId,
																(int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Campaigns, -2);
				// The MHT is looked up by template name in the group's campaign upload path, e.g.
				// a template named "Spring" resolves to "<upload path>\Spring.mht".
				var msFilePath = OCConvert.ToUploadGroupPath(ucPath) + "\\" + templateInfo.Name + ".mht";
				return SendMHTMail(msFilePath, toEmail, fromEmail, templateInfo.Subject, priority, session, emailAccountId, emailHistoryId);
			}
			// The plain-text body is processed even for HTML templates, since SendBackgroundEmail
			// always sets it as the alternate body.
			templateInfo.Text = ReplaceKey(templateInfo.Text, hashtable, false);			
			if (templateInfo.IsHtml)
			{
				// The first pass replaces literal {{…}} tokens; the second replaces tokens whose
				// braces were URL-encoded as %7B%7B…%7D%7D, as they appear inside link attributes.
				templateInfo.Html = ReplaceKey(templateInfo.Html, hashtable, false);				
				templateInfo.Html = ReplaceKey(templateInfo.Html, hashtable, true);				
				// Runs after substitution, so apostrophes inside substituted values are turned
				// into the &#39; entity as well.
				templateInfo.Html = templateInfo.Html.Replace("'", "&#39;");
				// The open-tracking image is appended before the letterhead merge, so the pixel is
				// part of the HTML that ConvertHtml receives.
				templateInfo.Html += GetTrackEmailOpenedHtml(emailHistoryId);
				
				// A letterhead is only loaded for a positive id; otherwise ConvertHtml receives an
				// empty string.
				var lhHtml = templateInfo.LetterHeadId > 0 ? new LetterheadDB().GetLetterhead(templateInfo.LetterHeadId).Html : string.Empty;
				
				templateInfo.Html = OCString.ConvertHtml(templateInfo.Html,lhHtml);
			}
			// Campaign unsubscribe and preview links are replaced last, using the recipient's
			// primary key as the contact id.
			ReplaceCampaignUrls(templateInfo, primaryKey);
   
			templateInfo.Subject = ReplaceKey(templateInfo.Subject, hashtable, false);
			//Get Attached Docs
			var documentManagerDB = new DocumentDB();
			// Attached documents are stored as a comma-separated id list and turned into file
			// paths below.
			var attachedDocsCSV = documentManagerDB.GetItemDocs(templateId, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Campaigns,
				1); // mapping type 1: documents attached to the template (read the same way by mailmerge)
			//convert it to arraylist
			var docIdCol = OCConvert.ConvertIntCSVToArrayList(attachedDocsCSV);

			var attachments = new List<string>();

			// Each id is looked up individually, so the attachment list keeps the order of the
			// stored list.
			for (int i = 0; i < docIdCol.Count; i++)
			{
				var documentInfo = documentManagerDB.GetDocumentInfo(Convert.ToInt32(docIdCol[i]));
				attachments.Add(documentInfo.DocumentPath);
			}

			// postActionType 1 and the history id travel with the queued mail; SendBackgroundEmail
			// also uses the history id as postActionId when the account has an integration header.
			return SendBackgroundEmail(emailAccountId, templateInfo.IsHtml, templateInfo.Html, templateInfo.Text, toEmail, ccEmail,
			   fromName, fromEmail, templateInfo.Subject, priority, attachments, ref errMsg, session.GroupId, session.UserId, session.AccountId, postActionType: 1, postActionId: emailHistoryId);
		}

		private void ReplaceCampaignUrls(TemplateInfo templateInfo, int contactId)
		{
			const string unsubscribeToken = "http://{{Campaign.UnSubscribeUrl}}";
			const string previewToken = "http://{{Campaign.WebPreviewUrl}}";

			// The unsubscribe link carries the contact id and the preview link carries the
			// template id, each encoded with BaseConversion.ToBase32String and then signed with
			// OCResources.AddSignature.
			string unSubscribe = AppSettings.ExternalSiteRoot + "CRM/Campaign/Unsubscribe.aspx?id=" + BaseConversion.ToBase32String(contactId.ToString());
			unSubscribe = OCResources.AddSignature(unSubscribe, false);
			string webPreview = AppSettings.ExternalSiteRoot + "General/Template/WebPreview.aspx?id=" + BaseConversion.ToBase32String(templateInfo.TemplateId.ToString());
			webPreview = OCResources.AddSignature(webPreview, false);

			// Text is always processed; HTML is processed only for HTML templates, mirroring
			// SendMetaTemplateEmail.
			templateInfo.Text = templateInfo.Text.Replace(unsubscribeToken, unSubscribe);
			templateInfo.Text = templateInfo.Text.Replace(previewToken, webPreview);

			if(templateInfo.IsHtml)
			{
				templateInfo.Html = templateInfo.Html.Replace(unsubscribeToken, unSubscribe);
				templateInfo.Html = templateInfo.Html.Replace(previewToken, webPreview);	
			}
		}
        

		private bool SendMHTMail(string fileName, string toEmail, string fromEmail, string subject, string priority,ConfigureInfo session, int emailAccountId, int emailHistoryId)
		{
			try
			{
				// A missing file returns false without logging; any exception while loading or
				// queuing is logged and also returns false.
				if (!File.Exists(fileName)) return false;
				Component.EMail.MailMessageInfo mmi = new Component.EMail.MailMessageInfo();
				mmi.To = new Component.EMail.EmailAddressInfo(toEmail);
				mmi.From = new Component.EMail.EmailAddressInfo(fromEmail);
				mmi.Subject = subject;
				mmi.Priority = priority;
				// The message is built from the MHT content instead of template fields; only To,
				// From, Subject and Priority come from the arguments.
				var docMail = new Component.EMail.OCMailMessage(mmi, session.GroupId, false);
				docMail.LoadEmailFromMht(fileName);
				var emailQueueDb = new EmailQueueDb();
				// A non-positive account id is stored as null; postActionType 1 and the history id
				// link the queued item back to the campaign email row.
				emailQueueDb.InsertEmailInQueue(emailAccountId > 0 ? emailAccountId : new int?(), session.AccountId, session.UserId, session.GroupId, docMail, false, 1, emailHistoryId);
				return true;
			}
			catch (Exception ex)
			{
				OCLogger.WriteException(new OCException(ExceptionType.ThrowException, ex.Message));
				return false;
			}
		}
        
		// This method fills out the system templates with the relevant values
		protected void SendSystemTemplateSMS(
			TemplateNameId stnId,
			BusinessLayer.Account.SmsInfo smsInfo, string fromEmail, Hashtable mapping, int userId,int orgId, out string errorMessage)
		{
			// Lazy matching gives one match per {{…}} pair, so "{{A.B}} and {{C.D}}" yields two
			// keys instead of one spanning both.
			var regex = new Regex("\\{\\{(?<key>.*?)\\}\\}");
			// The SMS text comes from Constants.GetSystemTemplateSMS, not from the stored email
			// template.
			string message = Constants.GetSystemTemplateSMS(stnId);
			MatchCollection matches = regex.Matches(message);

			foreach (Match match in matches)
			{

				string key = match.Groups["key"].Value;
				string value;

				// A "key:N" token truncates the value to N characters with a trailing "...", e.g.
				// {{Tracker.CaseTitle:20}} with a 30-character title keeps 17 characters plus
				// "...". N must be at least 3 for the Substring length to stay non-negative.
				if (key.IndexOf(":", StringComparison.Ordinal) > -1)
				{
					var arKey = key.Split(":".ToCharArray());
					value = GetHashValue(arKey[0], mapping, true);
					int length = Convert.ToInt32(arKey[1]);
					if (value.Length > length)
						value = value.Substring(0, length - 3) + "...";
				}
				else
				{
					value = GetHashValue(key, mapping, true);
				}

				// Replace removes every occurrence of this token, so a repeated token is resolved
				// on its first match and later matches find nothing left to replace.
				message = message.Replace("{{" + key + "}}", value);

			}
			// Removes HTML-encoded tags such as "&lt;b&gt;" that substituted values may carry,
			// then collapses all whitespace runs into one space.
			var cleanRe = "&lt;.+?&gt;";
			message = Regex.Replace(message, cleanRe, string.Empty);
			message = Regex.Replace(message, @"\s+", " ");
			// Every system SMS is sent with this fixed prefix.
			message = "Oc: " + message;

			// Sent to the recipient's SMS number under the organisation id; failures come back
			// through errorMessage and are not thrown here.
			new TwilioDB().SendMessage(orgId, smsInfo.SmsPhoneNumber, userId, message,out errorMessage);
		    
		}


		// Retrieves a value from the hash table, formats date time and trims strings
		// also appends the string Requires: Reference to a fully populated hash table
		// and the key as a string Returns: A sensibly formatted string
		private string GetHashValue(string key, Hashtable ht, bool isSms)
		{
			// A missing key yields an empty string, so unknown tokens are replaced with nothing
			// instead of staying visible.
			string strVal = string.Empty;

			// DateTime values are formatted by ConvertDateTimeForPrint according to the key name;
			// any other type uses ToString.
			if (ht[key] != null)
				if (ht[key].GetType() == Type.GetType("System.DateTime"))
					strVal = ConvertDateTimeForPrint(key, (DateTime)ht[key], isSms);
				else
				{
					//must be string
					strVal = ht[key].ToString();
				}

			return strVal;
		}


		/// <summary>
		/// This method fills out the system templates with the relevant values
		/// </summary>
		private int SendSystemTemplateEmail(Category category, TemplateType templateType, TemplateNameId stnId,
											int userId, int groupId, int eventId, int announceId, int forumId, int topicId, int replyId,
												int userDetailId, int pollId, string toName, string toEmail, string ccEmails,
												string fromName, string fromEmail, string priority, Hashtable hashTable,
												List<string> attachments, TemplateMailInfo templateMailInfo, int attendeeUserId, string redirectUrl = "", string replyToEmail = "")
		{
			// The same Hashtable instance is filled by GetTemplateInfo, so SendSms later sees the
			// system, recipient and constant values as well as the caller's.
			if (hashTable == null) hashTable = new Hashtable();

			TemplateInfo templateInformation;
			switch (category)
			{
				case Category.System:

					// GetTemplateInfo has already replaced all tokens in Text, Html and Subject
					// when it returns.
					templateInformation = GetTemplateInfo(category, stnId, userId, groupId, eventId,
						announceId, forumId, topicId, replyId, userDetailId, pollId, hashTable, templateMailInfo, attendeeUserId, toName, toEmail, redirectUrl);
					if (!IsTemplateActive(templateInformation))
					{
						// -1 marks a missing or inactive system template; the SMS step is skipped
						// as well.
						return -1;
					}

					// An empty priority falls back to "Normal".
					priority = priority == string.Empty ? "Normal" : priority;

					// Attachments are sent only when the template's HTML or text contains the
					// LorriLiaConstant.ShowAttachments marker; otherwise they are dropped.
					if (!IsAttachmentRequired(templateInformation))
					{
						attachments = null;
					}

					//send the sms
					string errorMessage;
					// SMS errors are collected but discarded, so they never affect the email
					// result.
					SendSms(stnId, groupId, toEmail, fromEmail, hashTable, out errorMessage);
					break;

				default:
					// The non-system path takes the first template of the requested type without
					// any token replacement: -2 means none exists, 0 means the first one is
					// inactive.
					var templateList = GetTemplateList(category, templateType, userId, groupId);
					if (templateList == null || templateList.Length == 0) return -2;
					//get the template
					templateInformation = templateList[0];
					if (!templateInformation.IsActive) return 0;
					break;
			}

			string errMessage = string.Empty;
			// The account is resolved from the user id so the queued mail is recorded against that
			// account.
			int accountId = new AccountDB().GetAccountInfoFromUserId(userId).AccountId;
			var result = SendBackgroundEmail(-1, templateInformation.IsHtml, templateInformation.Html, templateInformation.Text, toEmail, ccEmails,
				fromName, fromEmail, templateInformation.Subject, priority, attachments, ref errMessage, groupId,userId,accountId, replyToEmail);
			// The queue result is a bool, so the value returned is 1 when queued and 0 when
			// queuing failed.
			return Convert.ToInt32(result);
		}

		private static bool IsTemplateActive(TemplateInfo templateInfo) => templateInfo != null && templateInfo.IsActive;
		/// <summary>
		/// Searches the processed HTML and text with an ordinal, case-sensitive comparison.
		/// </summary>
		private static bool IsAttachmentRequired(TemplateInfo templateInfo) => templateInfo.Html.IndexOf("LorriLiaConstant.ShowAttachments", StringComparison.Ordinal) >= 0 || templateInfo.Text.IndexOf("LorriLiaConstant.ShowAttachments", StringComparison.Ordinal) >= 0;

		private void SendSms(TemplateNameId stnId, int orgId, string toEmail, string fromEmail, Hashtable hashTable, out string errorMessage)
		{
			errorMessage = string.Empty;
			// The SMS recipient is found by the email address of the mail recipient; SMS is sent
			// only when that user has SMS enabled and system notifications switched on.
			var userId = new UserDB().GetUserIdFromEmail(toEmail, false);
			var smsInfo = new SmsAdminDB().GetSmsDetailInfo(userId);
			if (smsInfo != null && smsInfo.SmsEnabled && smsInfo.SmsEnableSystemNotification)
			{
				SendSystemTemplateSMS(stnId, smsInfo, fromEmail, hashTable,userId,orgId, out errorMessage);
			}                
     
		}

		/// <summary>
		/// Picks a link target by precedence: event, then announcement, then forum, then topic;
		/// replies never get their own link. With all four unset it returns an empty string, and
		/// AddLorriLiaConstants then omits the ?url= part.
		/// </summary>
		private string GetLorriLiaUrl(int eventId, int groupId, int announceId, int forumId, int topicId)
		{
			string redirectUrl;
			// Event
			if (eventId != LorriLia.Utils.Constants.NotAvailable)
				redirectUrl = Utils.BaseConversion.ToBase32String("desktop/calendar/editEvent.aspx?id=" + eventId + "&__O__=" + groupId);
			// Announcement
			else if (announceId != LorriLia.Utils.Constants.NotAvailable)
				redirectUrl = Utils.BaseConversion.ToBase32String("officeportal/announcement/newAnnounce.aspx?edit=true&id=" + announceId + "&__O__=" + groupId);
			// BB Form
			else if (forumId != LorriLia.Utils.Constants.NotAvailable)
				redirectUrl = Utils.BaseConversion.ToBase32String("officeportal/bb/topiclist.aspx?id=" + forumId + "&__O__=" + groupId);
			// BB Topic & Reply
			else if (topicId != LorriLia.Utils.Constants.NotAvailable)
				redirectUrl = Utils.BaseConversion.ToBase32String("officeportal/bb/replyList.aspx?id=" + topicId + "&sf=&__O__=" + groupId);
			else return string.Empty;
			return redirectUrl;
		}

		public bool SendBackgroundEmail(int emailAccountId, bool isHtml, string html, string text,
			string toEmail, string ccEmails, string fromName, string fromEmail,
			string subject, string priority, List<string> attachments, ref string errMsg, int groupId = -1,
			int userId = -1, int accountId = -1, string replyTo = "", int? postActionType = null, int? postActionId = null, bool isRetry = false)
		{
			// Builds the message and queues it; any exception is logged and turned into false, and
			// errMsg is only set when no recipient is left.
			try
			{
				//setup mail message
				var ocResources = new OCResources();
				Component.EMail.MailMessageInfo mmi = new Component.EMail.MailMessageInfo();
				var emailInfo = new Component.EMail.EmailAddressInfo(toEmail);
				mmi.To = emailInfo;

				//Cc could be a single email or a list, we are converting them into a List
				if (!string.IsNullOrEmpty(ccEmails))
				{
					var arstrCc = ccEmails.Split(',');
					var ccEmailInfoList = new List<Component.EMail.EmailAddressInfo>();

					for (var i = 0; i < arstrCc.Count(); i++)
					{
						emailInfo = new Component.EMail.EmailAddressInfo(arstrCc[i].Trim());
						//Do not send email to the admin email address
						if (emailInfo.Email != AppSettings.AdminEmailAddress) ccEmailInfoList.Add(emailInfo);
					}
					mmi.CcList = ccEmailInfoList;
				}
				//Return false if both To and Cc list is empty.
				if (mmi.ToList.Count == 0 && mmi.CcList.Count == 0)
				{
					errMsg = ocResources["Can not send the email to specified email addresses."];
					return false;
				}

				mmi.From = new Component.EMail.EmailAddressInfo(fromName, fromEmail);
				mmi.Subject = subject;
				mmi.Priority = priority;
				// The HTML body is wrapped in html/body tags only for HTML mail; the plain text is
				// always set as the alternate body.
				if (isHtml) mmi.HtmlBody = "<html><body>" + html + "</body></html>";
				mmi.PlainTextTextAlternateBody = text;
				mmi.Attachments = attachments;
				// replyTo must not be null because its Length is read; the default is an empty
				// string.
				if (replyTo.Length > 0)
					mmi.ReplyToEmailAddress = replyTo;
				// Non-positive group ids are passed as null to the mail message.
				var docMail = new Component.EMail.OCMailMessage(mmi, groupId > 0 ? groupId : new int?(), false);

				if (emailAccountId > 0)
				{
					var emailAccountDB = new LorriLia.DBLayer.Desktop.Email.EmailDB();
					var emailAccountInfo = emailAccountDB.GetEmailAccount(emailAccountId);
					// For an integrated account the custom header is looked up by postActionId, so
					// callers sending through such an account must supply postActionId.
					if(emailAccountInfo.IntegrationId > 0) 
					{
						var header = new IntegrationDB().GetCustomHeader(emailAccountInfo.IntegrationId, postActionId.Value);
						docMail.InjectCustomHeader(header);
					}
				}

				//insert this email info into mailQueue
				var emailQueueDb = new EmailQueueDb();
				// Non-positive account, user and group ids are stored as null; the post-action
				// fields and isRetry go to the queue record unchanged.
				emailQueueDb.InsertEmailInQueue(emailAccountId > 0 ? emailAccountId : new int?(), accountId > 0 ? accountId : new int?(), userId > 0 ? userId : new int?(), groupId > 0 ? groupId : new int?(), docMail
					, true, postActionType, postActionId, isRetry);
				return true;
			}
			catch (Exception ex)
			{
				OCLogger.WriteException(new OCException(ExceptionType.ThrowException, ex.Message));
				return false;
			}
		}

	#region String Manipulation

		/// <summary>
		/// Replace the tokens
		/// </summary>
		/// <param name="input"></param>
		/// <param name="mapping"></param>
		/// <param name="isEncoded"></param>
		/// <returns></returns>
		private string ReplaceKey(string input, Hashtable mapping, bool isEncoded)
		{
			// Replaces each {{Entity.Field}} token (or its %7B%7B…%7D%7D encoded form when
			// isEncoded) with its mapped value, e.g. "Hi {{RecipientUser.FirstName}}" with
			// FirstName "Ann" becomes "Hi Ann".
			string strInput = input;

			// The pattern requires a dot and no closing brace inside the braces, so {{Name}}
			// without a dot is never matched and stays in the output.
			Regex regMultipleKeys = isEncoded ? new Regex(@"%7B%7B(?<key>[^}]+[.][^}]+)%7D%7D") : new Regex(@"\{\{(?<key>[^}]+[.][^}]+)\}\}");
			MatchCollection matches = regMultipleKeys.Matches(strInput);

			foreach (Match match in matches)
			{
				var regKey = match.Groups["key"].Value;

				// Ignoring campaign tokens here, as they will be replaced separately
				if(regKey.Contains("Campaign."))
				{
					continue;
				}

				// GetHashValue returns an empty string for unknown keys, so the null branch below
				// is never taken and unmatched tokens are blanked.
				var keyValue = GetHashValue(regKey, mapping, false);

				strInput = keyValue == null ? strInput :
										 isEncoded
											 ? strInput.Replace("%7B%7B" + regKey + "%7D%7D", keyValue) :
											 strInput.Replace("{{" + regKey + "}}", keyValue);
			}
			return strInput;
		}


		// End String Manipulation
		#endregion

		private Hashtable CombineHashtables(Hashtable hashTable, Hashtable hashTableNew)
		{
			// New values overwrite existing ones with the same key; every key must be a string,
			// since the loop casts each key to string.
			if (hashTableNew != null)
			{
				foreach (string key in hashTableNew.Keys)
					hashTable[key] = hashTableNew[key];
			}

			return hashTable;
		}

		public Hashtable AddLorriLiaConstants(Hashtable hashtable, string redirectUrl = "")
		{
			if (hashtable == null) hashtable = new Hashtable();

			// The CommonConstant attribute list must name at least four fields, which are filled
			// by position.
			var objectItem = Constants.GetEntityAttributes(ItemConstants.CommonConstant);
			var acnames = objectItem.Values.Split(",".ToCharArray());

			// With redirectUrl "ABC" the first constant becomes _hostUrl +
			// ApplicationStartupProgram + "?url=ABC"; with an empty redirect the link has no query
			// string.
			var strRedirectUrl = redirectUrl != string.Empty ? "?url=" + redirectUrl : string.Empty;
			// Indexer assignment overwrites any value already present, so these constants always
			// take priority over earlier values.
			hashtable[string.Format("{0}.{1}", objectItem.Name, acnames[0])] = _hostUrl + Constants.ApplicationStartupProgram + strRedirectUrl;
			hashtable[string.Format("{0}.{1}", objectItem.Name, acnames[1])] = LorriLia.Utils.Constants.productVersion;
			hashtable[string.Format("{0}.{1}", objectItem.Name, acnames[2])] = AdminEmailAddress;
			// The fourth constant is always set to an empty string.
			hashtable[string.Format("{0}.{1}", objectItem.Name, acnames[3])] = string.Empty;

			return hashtable;
		}

		public Hashtable AddRecipientUser(Hashtable hashTable, string toName, string emailAddress)
		{
			if (hashTable == null) hashTable = new Hashtable();

			var objectItem = Constants.GetEntityAttributes(ItemConstants.RecipientUserConstant);
			var acnames = objectItem.Values.Split(",".ToCharArray());

			// Only the first two space-separated parts are used, e.g. "Mary Ann Smith" gives first
			// "Mary", second "Ann" and full "Mary Ann"; a one-word name gives an empty second part
			// and the full name equals the first part.
			var fullNameParts = OCString.ToCommonName(toName).Split(" ".ToCharArray());
			var nam2 = fullNameParts.Length > 1 ? fullNameParts[1] : string.Empty;
			var nam1 = fullNameParts[0];
			nam1 += nam2 == string.Empty ? string.Empty : " " + nam2;

			// The four RecipientUserConstant attributes are filled by position: first part, second
			// part, combined name, email address.
			hashTable[string.Format("{0}.{1}", objectItem.Name, acnames[0])] = fullNameParts[0];
			hashTable[string.Format("{0}.{1}", objectItem.Name, acnames[1])] = nam2;
			hashTable[string.Format("{0}.{1}", objectItem.Name, acnames[2])] = nam1;
			hashTable[string.Format("{0}.{1}", objectItem.Name, acnames[3])] = emailAddress;

			return hashTable;
		}

		private string GetUserTimezoneString(TimeZoneInfo timeZoneInfo)
		{
			var tzval = timeZoneInfo.TimeZoneVal;
			// TimeZoneVal is treated as minutes: -330 gives "5.30", formatted as "5.30" with n2
			// and shown as "(GMT-5:30)"; 60 gives "1.0" and shows as "(GMT+1:00)".
			var strTz = string.Format("{0}.{1}", Math.Floor(Math.Abs(timeZoneInfo.TimeZoneVal) / (double)60),
												 Math.Abs(timeZoneInfo.TimeZoneVal) % 60);
			return "(GMT" + (tzval >= 0 ? "+" : "-") + Convert.ToDouble(strTz).ToString("n2").Replace('.', ':') +
				   ")";
		}

		private void AddTemplateObjectValue(Hashtable hashTable, ItemConstants itemConstants,
			SqlDataReader dataReader, TemplateMailInfo templateMailInfo,int attendeeUserId)
		{
			// Callers pass their own table; a null argument fills a new local table that the
			// caller never sees.
			if (hashTable == null) hashTable = new Hashtable();

            //Get the respective object's attributes, Example, Contact.FirstName,Contact.LastName etc
			var objectItem = Constants.GetEntityAttributes(itemConstants);
			// One hashtable entry per attribute of the entity, keyed "EntityName.Column".
			var names = objectItem.Values.Split(",".ToCharArray());

			foreach (var name in names)
			{
				object dataValue;
				try
				{
					// A column named in the attributes but absent from the result set makes the
					// indexer throw; that name is skipped and gets no entry.
					dataValue = dataReader[name];
				}
				catch
				{
					continue;
				}
				if (!Convert.IsDBNull(dataValue))
				{
					if (dataReader[name].GetType() == Type.GetType("System.DateTime"))
					{
						var localizedDate = (DateTime)dataValue;
						// Only event start and end times are turned into display strings here;
						// every other DateTime is stored as a DateTime and formatted later by
						// GetHashValue.
						if (itemConstants == ItemConstants.Event && (name == "StartDateTime" || name == "EndDateTime"))
						{
                            //Convert the base date time to user timezone
							if (attendeeUserId > 0)
							{
								var profileDb = new ProfileDB();
								var loginSession = profileDb.GetLoginSession(attendeeUserId);

								localizedDate = OCDateTime.ConvertToUserTz(localizedDate, loginSession);
								hashTable[string.Format("{0}.{1}", objectItem.Name, name)] = localizedDate.ToString(DateTimeConst.MediumDateTimeFormat) + " (" + GetUserTimezoneString(loginSession.UserTzInfo) + ")";
							}
							else
							{
								try
								{
									hashTable[string.Format("{0}.{1}", objectItem.Name, name)] = localizedDate.ToString(DateTimeConst.MediumDateTimeFormat) +
																								   " (UTC)";
								}
								catch (Exception)
								{
									hashTable[string.Format("{0}.{1}", objectItem.Name, name)] = localizedDate.ToString(DateTimeConst.MediumDateTimeFormat);
								}
							}
						}
						else
						{
							hashTable[string.Format("{0}.{1}", objectItem.Name, name)] = localizedDate;
						}
					}
					else
					{
						// A RepeatInfoText column is turned into its RecurrenceInfo text with
						// "<BR>" replaced by newlines; any other value is stored as its string
						// form.
						hashTable[string.Format("{0}.{1}", objectItem.Name, name)] = name == "RepeatInfoText" ? new LorriLia.Utils.RecurrenceInfo(dataValue.ToString()).ToString().Replace("<BR>", "\n") : dataValue.ToString();
					}
				}
				else
				{
					// Database nulls become empty strings so the token still resolves.
					hashTable[string.Format("{0}.{1}", objectItem.Name, name)] = string.Empty;
				}
			}
		}

		private string ConvertDateTimeForPrint(string key, DateTime dt, bool isSms)
		{
			// The key name decides the format, testing "DateTime" before "Date" because the first
			// contains the second. A key such as "Invoice.InvoiceDate" prints with "D" in email
			// and "d" in SMS, a key with "Time" uses "T" or "t", and any other key uses "r" for
			// email or "u" for SMS. Matching is ordinal and case-sensitive.
			return key.IndexOf("DateTime", StringComparison.Ordinal) != -1 ?
				(isSms ? dt.ToString("u") : dt.ToString("r")) :
																 key.IndexOf("Date", StringComparison.Ordinal) != -1 ? (isSms ? dt.ToString("d") : dt.ToString("D")) :
																	   key.IndexOf("Time", StringComparison.Ordinal) != -1 ? (isSms ? dt.ToString("t") : dt.ToString("T")) :
																										(isSms ? dt.ToString("u") : dt.ToString("r"));
		}

		public void GetSystemTemplateValues(Hashtable hashtable, int eventId, int userId, int groupId, int announceId, int forumId, int topicId, int replyId, int userDetailId, int pollId, TemplateMailInfo templateMailInfo, int attendeeUserId)
		{
			// Callers must pass a non-null table; a null argument is replaced by a local table
			// whose values are lost.
			if (hashtable == null) hashtable = new Hashtable();

			// One stored procedure returns ten result sets, read below in a fixed order; changing
			// the procedure's result order requires changing the NextResult sequence to match.
			SetSPCommand("GetTemplateSystemValuesSP");
			AddParameter("@eventId", eventId);
			AddParameter("@userId", userId);
			AddParameter("@groupId", groupId);
			AddParameter("@announceId", announceId);
			AddParameter("@forumId", forumId);
			AddParameter("@topicId", topicId);
			AddParameter("@bbreplyId", replyId);
			AddParameter("@userDetailId", userDetailId);
			AddParameter("@pollId", pollId);

			// Within each set every row writes the same keys through the indexer, so when a set
			// has several rows the last row's values remain.
			SqlDataReader dataReader = ExecuteReader();

			//1. build the recipient account hashtable
			while (dataReader.Read())
				AddTemplateObjectValue(hashtable, ItemConstants.RecipientAccountConstant, dataReader, templateMailInfo, -1);

			//2. build the user profile hashtable
			dataReader.NextResult();
			while (dataReader.Read())
				AddTemplateObjectValue(hashtable, ItemConstants.UserProfile, dataReader, templateMailInfo, -1);


			//3. Build the Event Hashtable
			dataReader.NextResult();
			// Only the event set receives attendeeUserId, so only event times are localized to an
			// attendee.
			while (dataReader.Read())
				AddTemplateObjectValue(hashtable, ItemConstants.Event, dataReader, templateMailInfo, attendeeUserId);

			//4. Build the Resource Hashtable
			dataReader.NextResult();
			while (dataReader.Read())
				AddTemplateObjectValue(hashtable, ItemConstants.EventResource, dataReader, templateMailInfo, -1);

			//5. Build the Announcement Hashtable
			dataReader.NextResult();
			while (dataReader.Read())
				AddTemplateObjectValue(hashtable, ItemConstants.Announcement, dataReader, templateMailInfo, -1);

			// The verbatim literal matches the four characters backslash-r-backslash-n, not a real
			// line break, after OcDecode has been applied.
			if (hashtable["Announcement.Description"] != null)
				hashtable["Announcement.Description"] = OCString.OcDecode((string)hashtable["Announcement.Description"]).Replace(@"\r\n", "<br />");

			//6. Build the BBForm Hashtable
			dataReader.NextResult();
			while (dataReader.Read())
				AddTemplateObjectValue(hashtable, ItemConstants.BBForum, dataReader, templateMailInfo, -1);

			//7. Build the BB Topic Hashtable
			dataReader.NextResult();
			while (dataReader.Read())
				AddTemplateObjectValue(hashtable, ItemConstants.BBTopic, dataReader, templateMailInfo, -1);

			//8. Build the BBReply Hashtable
			dataReader.NextResult();
			while (dataReader.Read())
				AddTemplateObjectValue(hashtable, ItemConstants.BBReply, dataReader, templateMailInfo, -1);

			//9. Build the Poll Hashtable
			dataReader.NextResult();
			while (dataReader.Read())
				AddTemplateObjectValue(hashtable, ItemConstants.Poll, dataReader, templateMailInfo, -1);

			//10. Build the Poll Choice Hashtable
			dataReader.NextResult();
			while (dataReader.Read())
				AddTemplateObjectValue(hashtable, ItemConstants.PollChoice, dataReader, templateMailInfo, -1);
			// The reader is closed only after all ten sets have been read.
			dataReader.Close();
		}

		private TemplateInfo GetTemplateInfo(SqlDataReader dr)
		{
			// Maps one row of any template query; nullable columns fall back to NotAvailable,
			// empty strings, false or DateTime.MinValue.
			var tmi = new TemplateInfo
			{
				TemplateId = OCConvert.ReplaceDBNull(dr["templateId"], Constants.NotAvailable)
			};

			// Account, group and user ids are unboxed as decimal, so these columns must come back
			// as a decimal SQL type.
			if (!Convert.IsDBNull(dr["accountId"])) tmi.AccountId = (decimal)dr["accountId"];
			if (!Convert.IsDBNull(dr["groupId"])) tmi.GroupId = (decimal)dr["groupId"];
			if (!Convert.IsDBNull(dr["userId"])) tmi.UserId = (decimal)dr["userId"];

			// The template type and category columns are unboxed directly into the enums and must
			// hold int values.
			if (!Convert.IsDBNull(dr["templateType"])) tmi.TemplateType = (TemplateType)dr["templateType"];
			if (!Convert.IsDBNull(dr["category"])) tmi.Category = (Category)dr["category"];

			tmi.IsHtml = OCConvert.ReplaceDBNull(dr["isHtml"], false);
			tmi.Name = OCConvert.ReplaceDBNull(dr["name"], string.Empty);
			tmi.Description = OCConvert.ReplaceDBNull(dr["description"], string.Empty);
			tmi.Subject = OCConvert.ReplaceDBNull(dr["subject"], string.Empty);
			tmi.Html = OCConvert.ReplaceDBNull(dr["html"], string.Empty);
			tmi.Text = OCConvert.ReplaceDBNull(dr["text"], string.Empty);
			tmi.CreatedByUserId = OCConvert.ReplaceDBNull(dr["createdByUserId"], Constants.NotAvailable);
			tmi.CreatedByTimestamp = OCConvert.ReplaceDBNull(dr["createdByTimestamp"], DateTime.MinValue);
			tmi.LastUpdatedUserId = OCConvert.ReplaceDBNull(dr["lastUpdatedUserId"], Constants.NotAvailable);
			tmi.LastUpdatedTimestamp = OCConvert.ReplaceDBNull(dr["lastUpdatedTimestamp"], DateTime.MinValue);
			tmi.IsActive = OCConvert.ReplaceDBNull(dr["isActive"], false);
			tmi.LetterHeadId = OCConvert.ReplaceDBNull(dr["letterHeadId"], Constants.NotAvailable);

			return tmi;
		}

		/// <summary>
		/// Returns the first row's template, or null when the procedure yields no row.
		/// </summary>
		public TemplateInfo GetTemplate(int templateId, bool isCapabilityAllowed=true)
		{
			SetSPCommand("GetTemplateSP");
			AddParameter("@templateId", templateId);
			AddParameter("@isCapabilityAllowed", isCapabilityAllowed);
			var reader = ExecuteReader();
			TemplateInfo tmi = null;
			while (reader.Read())
			{
				tmi = GetTemplateInfo(reader);
				break;
			}
			reader.Close();
			return tmi;
		}

		public TemplateInfo[] GetTemplateList(Category category, TemplateType templateType, int userId,
			int groupId)
		{
			// Each filter that is None or NotAvailable is added without a value, as an Int
			// parameter of size 4.
			var arTmi = new ArrayList();
			SetSPCommand("GetTemplateListSP");
			if (category == Category.None)
				AddParameter("@category", SqlDbType.Int, 4);
			else
				AddParameter("@category", (int)category);
			if (templateType == TemplateType.None)
				AddParameter("@templateType", SqlDbType.Int, 4);
			else
				AddParameter("@templateType", (int)templateType);
			if (userId == Constants.NotAvailable)
				AddParameter("@userId", SqlDbType.Int, 4);
			else
				AddParameter("@userId", userId);
			if (groupId == Constants.NotAvailable)
				AddParameter("@groupId", SqlDbType.Int, 4);
			else
				AddParameter("@groupId", groupId);
			var reader = ExecuteReader();
			TemplateInfo tmi;
			while (reader.Read())
			{
				tmi = GetTemplateInfo(reader);
				arTmi.Add(tmi);
			}
			reader.Close();

			// Copies the ArrayList into a typed array; an empty result gives an empty array, never
			// null.
			var tmiArray = new TemplateInfo[arTmi.Count];
			for (var i = 0; i < arTmi.Count; i++)
				tmiArray[i] = (TemplateInfo)arTmi[i];
			return tmiArray;
		}

		public void DeleteTemplate(int templateId)
		{
			// Runs inside its own transaction; a failure is logged, rolled back and rethrown as
			// DataOperationFailed, and the connection is closed either way.
			InitTransaction();
			try
			{
				SetSPCommand("DelTemplateSP");
				AddParameter("@templateId", templateId);
				ExecuteNonQuery();
				Commit();
			}
			catch (Exception ex)
			{
				OCLogger.WriteException(new OCException(ExceptionType.ThrowException, ex.Message));
				Rollback();
				throw new OCException(ExceptionType.DataOperationFailed, ex);
			}
			finally
			{
				Close();
			}
		}

		public void UpdateAccountTemplate(int templateId, string name, bool isHtml, bool isActive, string description,
			string subject, string html, string text, int loginUserId, int letterheadId)
		{
			// A failure is rolled back and rethrown wrapped as DataOperationFailed without
			// logging; the connection is closed in all cases.
			InitTransaction();
			try
			{
				SetSPCommand("UpdAccountTemplateSP");
				AddParameter("@templateId", templateId);
				AddParameter("@name", name);
				AddParameter("@isHtml", isHtml);
				AddParameter("@isActive", isActive);
				AddParameter("@description", description);
				AddParameter("@subject", subject);
				AddParameter("@html", html);
				AddParameter("@text", text);
				AddParameter("@loginUserId", loginUserId);
				AddParameter("@letterheadId",letterheadId);
				ExecuteNonQuery();
				Commit();
			}
			catch (Exception ex)
			{
				Rollback();
				throw new OCException(ExceptionType.DataOperationFailed, ex);
			}
			finally
			{
				Close();
			}
		}

		/// <summary>
		/// Returns the system template for a template name id, or null when none matches.
		/// </summary>
		public TemplateInfo GetUniqueSystemTemplate(int userId, TemplateNameId stId)
		{
			TemplateInfo tmi = null;
			SetSPCommand("GetTemplateSystemUniqueSP");

			// A non-positive user id sends no user value at all.
			if (userId <= 0)
				AddParameter("@userId", SqlDbType.Int, 4);
			else
			{
				var accountDB = new AccountDB();
				AccountInfo acInfo = accountDB.GetAccountInfoFromUserId(userId);
				// Only when the account has the OldSystemTemplatePermission capability is the user
				// id passed to the procedure; otherwise the parameter is sent without a value.
				var userCapability = new Capability(acInfo, CapabilityName.OldSystemTemplatePermission);

				if (userCapability.IsAllowed)
				{
					//Get the template values from the account where the user originally belonged to
					AddParameter("@userId", userId);
				}
				else
				{
					//Get the template values from the account where the user cant access
					AddParameter("@userId", SqlDbType.Int, 4);
				}
			}

			// The enum is sent as its numeric text, e.g. a TemplateNameId with value 7 is sent as
			// "7", in a parameter of size 255.
			AddParameter("@templateName", (((int)stId).ToString()), 255);

			SqlDataReader dr = ExecuteReader();

			// All rows are read and the last one wins.
			while (dr.Read())
				tmi = GetTemplateInfo(dr);

			dr.Close();
			return tmi;
		}

		public TemplateInfo GetUniqueTemplate(int templateId)
		{
			TemplateInfo tmi = null;
			SetSPCommand("GetTemplateUniqueSP");
			AddParameter("@templateId", templateId);

			SqlDataReader dr = ExecuteReader();

			// Reads every row and keeps the last; null when none match.
			while (dr.Read())
				tmi = GetTemplateInfo(dr);

			dr.Close();

			return tmi;
		}

		/// <summary>
		/// Delegates to GetItems; the result is the entity/attribute list that template editors
		/// offer.
		/// </summary>
		public ObjectItem[] GetTemplateItems(TemplateType tt, int groupId)
		{
			//return the KeyName pairs in respective language
			ObjectItem[] entityItems = GetItems(tt, groupId);

			return entityItems;
		}

		public  ObjectItem[] GetItems(TemplateType templateType, int groupId)
		{
			// Entity list for the template type; only the Campaign entry is rebuilt from the
			// group's meta columns.
			ObjectItem[] members = Constants.GetEntityItems(templateType);

			foreach (var member in members)
			{
				//If the object is campaign values, get those from database and set here
				switch (member.Name)
				{
					case ItemConstants.Campaign:
						var mdb = new MetaDB();
						//Get the Campaign Meta Group here
						DataTable dt = mdb.GetMetaBase(MetaConstants.MetaEntity.CampaignMeta, groupId);
						var campaignValues = new StringBuilder();
						foreach (DataRow dr in dt.Rows)
						{
							if (campaignValues.Length > 0)
								campaignValues.Append(",");
							// Meta column names lose their spaces, so "First Name" becomes
							// "FirstName" and matches the keys AddMetaTemplateValues creates.
							campaignValues.Append(((string)dr["name"]).Replace(" ", string.Empty));
						}
						member.Values = campaignValues.ToString();
						break;
				}

			}
			return members;
		}

		public List<CampaignInfo> GetCampaigns(int groupId, bool isMailMerge)
		{
			// Get data reader
			SetSPCommand("GetCampaignListSP");
			AddParameter("@groupId", groupId);
			AddParameter("@IsMailMerge", isMailMerge);
			var arCampaign = new List<CampaignInfo>();
			var reader = ExecuteReader();
			while (reader.Read())
			{
				// Each row carries both campaign and template columns; GetTemplateInfo reads the
				// template part from the same row.
				var campaignInfo = new CampaignInfo
				{
					CampaignId = Convert.IsDBNull(reader["campaignId"]) ? Constants.NotAvailable : Convert.ToInt32(reader["campaignId"])
				};
				TemplateInfo tmi = GetTemplateInfo(reader);
				campaignInfo.TemplateInfo = tmi;
				// A null isRecurring counts as recurring; isMailMerge is cast directly and must
				// not be null.
				campaignInfo.IsRecurring = Convert.IsDBNull(reader["isRecurring"]) || Convert.ToBoolean(reader["isRecurring"]);
				campaignInfo.IsMailMerge = (bool)reader["isMailMerge"];
				arCampaign.Add(campaignInfo);
			}
			reader.Close();
			return arCampaign;
		}

		public CampaignInfo GetCampaignInfo(int templateId)
		{
			// Get data reader
			SetSPCommand("GetCampaignInfoSP");
			AddParameter("@templateId", templateId);
			var reader = ExecuteReader();
			// Defaults remain when no row comes back, so a missing campaign still yields a
			// CampaignInfo with campaignId -1.
			int emailAccountId = -1;
			bool isRecurring = false;
			bool isMailMerge = true;
			int campaignId = -1;
			string senderName = String.Empty;
			string senderEmail = String.Empty;
			string description = String.Empty;
			while (reader.Read())
			{
				// All rows are read and the last one wins; campaignId, isRecurring and isMailMerge
				// must not be null.
				campaignId = Convert.ToInt32(reader["campaignId"]);
				emailAccountId = Convert.IsDBNull(reader["emailAccountId"]) ? Constants.NotAvailable : Convert.ToInt32(reader["emailAccountId"]);
				isRecurring = Convert.ToBoolean(reader["isRecurring"]);
				isMailMerge = Convert.ToBoolean(reader["isMailMerge"]);
				senderName = Convert.IsDBNull(reader["senderName"]) ? string.Empty : (string)reader["senderName"];
				senderEmail = Convert.IsDBNull(reader["senderEmail"]) ? string.Empty : (string)reader["senderEmail"];
				description = Convert.IsDBNull(reader["description"]) ? string.Empty : (string)reader["description"];
			}
			// The reader is closed before GetTemplate runs, because that call sets a new command
			// on this same instance.
			reader.Close();

			TemplateInfo tmi = GetTemplate(templateId);
			return new CampaignInfo(campaignId, tmi, emailAccountId, isRecurring, isMailMerge, senderName, senderEmail, description);
		}

		public void UpdateCampaign(int templateId, bool isHtml, bool isActive,
													  string name, string description, string subject,
													  string html, string text, int loginUserId,
													   int emailAccountId, bool isRecurring, bool isMailMerge, int letterheadId)
		{
			try
			{
				// InitTransaction sits inside the try, so a failure there also triggers Rollback
				// and Close.
				InitTransaction();
				SetSPCommand("UpdCampaignSP");

				AddParameter("@templateId", templateId);
				AddParameter("@isHtml", isHtml);
				AddParameter("@isActive", isActive);
				AddParameter("@name", name);
				AddParameter("@description", description);
				AddParameter("@subject", subject);
				AddParameter("@html", html);
				AddParameter("@text", text);
				AddParameter("@loginUserId", loginUserId);

				// NotAvailable sends the email account parameter without a value.
				if (emailAccountId == Constants.NotAvailable)
					AddParameter("@emailAccountId", SqlDbType.Int, 4);
				else
					AddParameter("@emailAccountId", emailAccountId);

				AddParameter("@isRecurring", isRecurring);
				AddParameter("@isMailMerge", isMailMerge);
				AddParameter("@letterheadId",letterheadId);

				// The @status output parameter is declared but not read.
				AddOutputParameter("@status", SqlDbType.Int, 4);

				ExecuteNonQuery();
				Commit();
			}
			catch (Exception ex)
			{
				Rollback();
				throw new OCException(ExceptionType.DataOperationFailed, ex);
			}
			finally
			{
				Close();
			}
		}

		public int InsertTemplate(int accountId, int groupId, int userId, TemplateType templateType,
			Category category, bool isHtml,
			string name, string description,
			string subject, string html, string text, int createdByUserId, int letterheadId)
		{
			// Opens no transaction of its own; InsertCampaign calls it inside its transaction, and
			// the connection is closed in the finally block either way.
			try
			{
				SetSPCommand("InsTemplateSP");
				// NotAvailable sends the parameter without a value, the same convention used for
				// the group and user ids.
				if (accountId == Constants.NotAvailable)
					AddParameter("@accountId", SqlDbType.Int, 4);
				else
					AddParameter("@accountId", accountId);

				if (groupId == Constants.NotAvailable)
					AddParameter("@groupId", SqlDbType.Int, 4);
				else
					AddParameter("@groupId", groupId);

				if (userId == Constants.NotAvailable)
					AddParameter("@userId", SqlDbType.Int, 4);
				else
					AddParameter("@userId", userId);

				AddParameter("@templateType", (int)templateType);
				AddParameter("@letterheadId",letterheadId);

				AddParameter("@category", (int)category);
				AddParameter("@isHtml", isHtml);
				AddParameter("@name", name);
				AddParameter("@description", description);
				AddParameter("@subject", subject);
				AddParameter("@html", html);
				AddParameter("@text", text);
				AddParameter("@createdByUserId", createdByUserId);

				AddOutputParameter("@templateId", SqlDbType.Int, 4);

				ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				throw new OCException(ExceptionType.DataOperationFailed, ex);
			}
			finally
			{
				Close();
			}

			// The new id is read from the output parameter after the command has executed.
			return (int)GetParameterValue("@templateId");
		}

		public int InsertCampaign(int groupId, TemplateType templateType, bool isHtml,
													string name, string description,
													string subject, string html, string text, int createdByUserId,
													int emailAccountId, bool isRecurring, bool isMailMerge, int letterheadId, int campaignmetaId, ref int templateId)
		{
			try
			{
				// The template row is inserted first; its new id is written to the ref argument
				// before the campaign row is inserted, so the caller sees it even if the campaign
				// insert then fails.
				InitTransaction();
				//Insert the template record
				templateId = InsertTemplate(Constants.NotAvailable, groupId, Constants.NotAvailable, templateType,
					Category.Campaign, isHtml,
					name, description, subject, html, text, createdByUserId, letterheadId);

				SetSPCommand("InsCampaignSP");
				if (emailAccountId == Constants.NotAvailable)
					AddParameter("@emailAccountId", SqlDbType.Int, 4);
				else
					AddParameter("@emailAccountId", emailAccountId);

				AddParameter("@isRecurring", isRecurring);
				AddParameter("@isMailMerge", isMailMerge);
				AddParameter("@templateId", templateId);
				// -1 sends the meta id without a value; any other number is passed through.
				if (campaignmetaId == -1) AddParameter("@campaignmetaId", SqlDbType.Int, 4);
				else AddParameter("@campaignmetaId", campaignmetaId);

				// To return out parameter
				AddOutputParameter("@campaignId", SqlDbType.Int, 4);
				ExecuteNonQuery();
				Commit();
			}
			catch (Exception ex)
			{
				Rollback();
				throw new OCException(ExceptionType.DataOperationFailed, ex);
			}
			finally
			{
				Close();
			}

			// The new campaign id comes from the @campaignId output parameter.
			return (int)GetParameterValue("@campaignId");
		}

		/// <summary>
		/// Returns each recipient's objectId as a boxed value; SendCampaignEmails casts it to int,
		/// so the column must be int.
		/// </summary>
		public ArrayList GetCampaignRecipients(int templateId)
		{
			SetSPCommand("GetCampaignDetailsSP");
			AddParameter("@templateId", templateId);

			var campaignObjects = new ArrayList();
			var reader = ExecuteReader();

			// Retrieve details of campaign into campaign details
			while (reader.Read())
				campaignObjects.Add(reader["objectId"]);

			reader.Close();

			return campaignObjects;
		}

		public void DeleteCampaign(int templateId)
		{
			// No transaction or Close here; the caller's connection state is used as it stands.
			SetSPCommand("DelCampaignSP");
			AddParameter("@templateId", templateId);
			ExecuteNonQuery();
		}

		/// <summary>
		/// UpdateCampaignDetail calls this with objectId -1 before reinserting the whole list.
		/// </summary>
		public void DeleteCampaignDetail(int templateId, int objectId)
		{
			SetSPCommand("DelCampaignDetailsSP");
			AddParameter("@templateId", templateId);
			AddParameter("@objectId", objectId);

			ExecuteNonQuery();
		}

		public void InsertCampaignDetail(int templateId, int objectId)
		{
			try
			{
				// Failures are rethrown as DataOperationFailed so UpdateCampaignDetail can roll
				// back.
				SetSPCommand("InsCampaignDetailSP");
				AddParameter("@templateId", templateId);
				AddParameter("@objectId", objectId);

				ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				throw new OCException(ExceptionType.DataOperationFailed, ex);
			}
		}

		public void UpdateCampaignDetail(int templateId, ArrayList arrObjects)
		{
			// A null list changes nothing; an empty list runs the delete and inserts nothing.
			if (arrObjects == null) return;
			InitTransaction();

			try
			{
				// The existing detail rows are replaced by the new list inside one transaction, so
				// a failed insert rolls back the delete too.
				DeleteCampaignDetail(templateId, -1);

				for (var i = 0; i < arrObjects.Count; i++)
					InsertCampaignDetail(templateId, Convert.ToInt32(arrObjects[i]));

				Commit();
			}
			catch (Exception ex)
			{
				Rollback();
				throw new OCException(ExceptionType.DataOperationFailed, ex);
			}
			finally
			{
				Close();
			}
		}

		public DataTable GetRemainingCampaignsForContact(int contactId, int groupId)
		{
			//Campaigns that are remaining to be sent to a contact
			SetSPCommand("GetRemainingCampaignForContactSP");
			AddParameter("@groupId", groupId);
			AddParameter("@contactId", contactId);

			var reader = ExecuteReader();
			// Copies only campaign id, template id and name from the reader into a detached table.
			var dtOut = new DataTable();
			dtOut.Columns.Add(new DataColumn("campaignId", Type.GetType("System.Int32")));
			dtOut.Columns.Add(new DataColumn("templateId", Type.GetType("System.Int32")));
			dtOut.Columns.Add(new DataColumn("name", Type.GetType("System.String")));

			DataRow dr;
			while (reader.Read())
			{
				dr = dtOut.NewRow();
				dr["campaignId"] = Convert.ToInt32(reader["campaignId"]);
				dr["templateId"] = Convert.ToInt32(reader["templateId"]);
				dr["name"] = reader["name"];
				dtOut.Rows.Add(dr);
			}
			reader.Close();

			return dtOut;
		}

		public DataTable GetAllCampaignsForContact(int contactId)
		{
			// Merges two result sets into one table: sent campaign emails first, then scheduled
			// campaigns.
			InitTransaction();
			try
			{
				SetSPCommand("GetAllCampaignForContactSP");
				AddParameter("@contactId", contactId);

				var dtOut = new DataTable();
				dtOut.Columns.Add(new DataColumn("campaignId", Type.GetType("System.Int32")));
				dtOut.Columns.Add(new DataColumn("templateId", Type.GetType("System.Int32")));
				dtOut.Columns.Add(new DataColumn("campaignEmailId", Type.GetType("System.Int32")));
				dtOut.Columns.Add(new DataColumn("name", Type.GetType("System.String")));
				dtOut.Columns.Add(new DataColumn("status", Type.GetType("System.String")));
				dtOut.Columns.Add(new DataColumn("sentUser", Type.GetType("System.String")));
				dtOut.Columns.Add(new DataColumn("dateSent", Type.GetType("System.DateTime")));
				dtOut.Columns.Add(new DataColumn("lastOpenedDate", Type.GetType("System.DateTime")));

				using (var reader = ExecuteReader())
				{
					DataRow dr;
					while (reader.Read())
					{
						dr = dtOut.NewRow();
						// Sent rows carry no campaign id; their dates are converted to the user's
						// timezone, and a missing open date becomes DateTime.MinValue.
						dr["campaignId"] = Constants.NotAvailable;
						dr["templateId"] = Convert.ToInt32(reader["templateId"]);
						dr["campaignEmailId"] = reader["campaignEmailId"];
						dr["name"] = reader["name"];
						dr["status"] = reader["status"];
						dr["sentUser"] = reader["sentUser"];
						dr["dateSent"] = OCDateTime.ConvertToUserTz(Convert.ToDateTime(reader["dateSent"]));
						dr["lastOpenedDate"] = Convert.IsDBNull(reader["lastOpened"]) ? DateTime.MinValue : OCDateTime.ConvertToUserTz(Convert.ToDateTime(reader["lastOpened"]));
						dtOut.Rows.Add(dr);
					}

					reader.NextResult();

					while (reader.Read())
					{
						// Scheduled rows carry no campaign email id, have the fixed status
						// "Scheduled" and keep dateSent unconverted.
						dr = dtOut.NewRow();
						dr["campaignId"] = reader["campaignId"];
						dr["templateId"] = reader["templateid"];
						dr["campaignEmailId"] = Constants.NotAvailable;
						dr["name"] = reader["name"];
						dr["status"] = "Scheduled";
						dr["sentUser"] = string.Empty;
						dr["dateSent"] = reader["dateSent"];
						dr["lastOpenedDate"] = DateTime.MinValue;
						dtOut.Rows.Add(dr);
					}
				}
				Commit();
				return dtOut;
			}
			catch
			{
				Rollback();
				// Any failure rolls back and rethrows the original exception unchanged.
				throw;
			}
			finally
			{
				Close();
			}
		}

		public String GetCampaignSentEmailText(int campaignEmailId)
		{
			var mailText = string.Empty;
			SetSPCommand("GetCampaignSentEmailTextSP");
			AddParameter("@campaignEmailId", campaignEmailId);
			var reader = ExecuteReader();
			// The last row's text is returned; null text and no rows both give an empty string.
			while (reader.Read())
				mailText = Convert.IsDBNull(reader["mailtext"]) ? String.Empty : (String)reader["mailtext"];
			reader.Close();
			return mailText;
		}

		public void UpdateCampaignEmailParameters(int templateId, int emailAccountId, string senderName, string senderEmail)
		{
			try
			{
				// Runs without its own transaction; the @status output parameter is not read.
				SetSPCommand("UpdCampaignEmailParametersSP");
				AddParameter("@templateId", templateId);
				AddParameter("@senderName", senderName);
				AddParameter("@senderEmail", senderEmail);
				AddParameter("@emailAccountId", emailAccountId);
				AddOutputParameter("@status", SqlDbType.Int, 4);
				ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				throw new OCException(ExceptionType.DataOperationFailed, ex);
			}
		}


		public List<EmailStatus> SendCampaignEmails(MetaConstants.MetaEntity metaEntity, int templateId,
			string fromName, string fromEmail, ConfigureInfo session, int emailAccountId, Hashtable resendList, Hashtable resendEmailInfo)
		{
			// The returned list holds one status per resolved recipient; an empty recipient list
			// returns it empty.
			var emailStatuses = new List<EmailStatus>();
			ArrayList campaignObjects;
			var arResendLogIds = new ArrayList();
			// A non-empty resendList switches to resend mode: each entry maps a previous campaign
			// email id (key) to a recipient object id (value).
			var isResendList = resendList != null && resendList.Count > 0;
			if (isResendList)
			{
				campaignObjects = new ArrayList();
				// Both lists are filled in the same loop, so index i pairs each object with its
				// previous email id regardless of Hashtable order.
				foreach (DictionaryEntry value in resendList)
				{
					campaignObjects.Add(value.Value);
					arResendLogIds.Add(value.Key);
				}
			}
			else
			{
				campaignObjects = GetCampaignRecipients(templateId);
			}

			//No recipients in the campaign table
			if (campaignObjects.Count == 0)
			{
				return emailStatuses;
			}

			//There are recipients. Now build the email, get rich data!
			for (var i = 0; i < campaignObjects.Count; i++)
			{
				var objectId = (int)campaignObjects[i];
				// Get the first and last name for this contact
				var ds = new MetaDB().GetDataByPk(metaEntity, session.GroupId,
					objectId, false, session);
				// The meta definition table must contain first_name, last_name, company_name and
				// email_address columns; otherwise Select returns no row and indexing [0] throws.
				string firstNameColumn = ds.Tables[0].Select("columnName = 'first_name'")[0]["id"].ToString();
				string lastNameColumn = ds.Tables[0].Select("columnName = 'last_name'")[0]["id"].ToString();
				string companyNameColumn = ds.Tables[0].Select("columnName = 'company_name'")[0]["id"].ToString();
				string emailAddressColumn = ds.Tables[0].Select("columnName = 'email_address'")[0]["id"].ToString();
				// The data table's first row holds the record; each column is looked up through
				// the id found in the definition table.
				var firstName = OCConvert.ReplaceDBNull(ds.Tables[1].Rows[0][firstNameColumn], string.Empty);
				var lastName = OCConvert.ReplaceDBNull(ds.Tables[1].Rows[0][lastNameColumn], string.Empty);

				var emailStatus = new EmailStatus
				{
					Id = objectId,
					Name = OCConvert.ToFullName(lastName, firstName, SortByName.ByFirstName),
					Company = OCConvert.ReplaceDBNull(ds.Tables[1].Rows[0][companyNameColumn], string.Empty),
					Email = OCConvert.ReplaceDBNull(ds.Tables[1].Rows[0][emailAddressColumn], string.Empty),
					PreviousCampaignEmailId = arResendLogIds.Count > 0 ? (int)arResendLogIds[i] : Constants.NotAvailable
				};
				emailStatuses.Add(emailStatus);
			}

			// Statuses are filled in place by the private overload, so the list returned is the
			// same one it updates.
			SendCampaignEmails(metaEntity, templateId, fromName, fromEmail,
														 session, emailAccountId, emailStatuses, isResendList, resendEmailInfo);

			return emailStatuses;
		}
		private void SendCampaignEmails(MetaConstants.MetaEntity metaEntity, int templateId, string fromName, string fromEmail,
			ConfigureInfo session, int emailAccountId, List<EmailStatus> emailStatuses, bool isResendList, Hashtable resendEmailInfo)
		{
			var ocResources = new OCResources();
			LorriLia.BusinessLayer.Desktop.Email.EmailAccountInfo eai;
			// Resend mode takes the SMTP account id and sender name and address from
			// resendEmailInfo, replacing the caller's values.
			if (!isResendList)
			{
				if (emailAccountId > 0)
					_smtpInfo = OCEmail.GetSmtpFromAccountId(emailAccountId, out eai);
			}
			else
			{
				emailAccountId = Convert.ToInt32(resendEmailInfo["SmtpId"]);
				if (emailAccountId > 0)
					_smtpInfo = OCEmail.GetSmtpFromAccountId(emailAccountId, out eai);
				fromName = Convert.ToString(resendEmailInfo["senderName"]);
				fromEmail = Convert.ToString(resendEmailInfo["senderEmail"]);
			}
			try
			{
				// Send the email to each recipient
				foreach (var emailStatus in emailStatuses)
				{
					// Recipients without an address get an error status and are skipped; no
					// history row is created for them.
					if (emailStatus.Email == string.Empty)
					{
						// Skip if there is no email address configured
						emailStatus.Status = ocResources["Error: No Email Specified"];
						continue;
					}
					try
					{
						// Update the campaign table to say the email is sending
						int campaignEmailId = -1;
						// Only new sends create a "Queued" history row; its id becomes the email
						// history id used for tracking.
						if (!isResendList)
							campaignEmailId = SetCampaignEmailSentStatus(templateId, emailStatus.Id,
							 session.Name + " (" + session.EmailAddress + ") ", emailStatus.Email);

						// A non-positive history id on a new send means the row could not be
						// created, so nothing is sent for that recipient.
						if (campaignEmailId > 0 || isResendList)
						{
							var errSendingMessage = string.Empty;
							if (isResendList)
								campaignEmailId = emailStatus.PreviousCampaignEmailId;
							// Parse the documents and send
							var result = SendMetaTemplateEmail(templateId, metaEntity, emailStatus.Id,
								 emailStatus.Name, emailStatus.Email,
								string.Empty, fromName, fromEmail, "Normal", null,
							   campaignEmailId, session, emailAccountId, ref errSendingMessage);

							emailStatus.Status = result ? ocResources["Email Sent"] : ocResources["Error: Could not send the Email"];
						}
						else
						{
							emailStatus.Status = ocResources["Error: Could not send the Email"];
						}
					}
					catch (Exception ex)
					{
						// A failure for one recipient is logged and the loop continues with the
						// next; that recipient's status is left unset.
						OCLogger.WriteException(new OCException(ExceptionType.ThrowException, ex.Message));
					}
					finally
					{
						// The connection is closed after each recipient, whether or not sending
						// succeeded.
						Close();
					}
				}
            }
			catch (Exception)
			{
			}
			finally
			{
				DisconnectSMTP();
			}
			return;
		}

		protected int SetCampaignEmailSentStatus(int templateId, int objectId, string userName, string toEmail)
		{
			// Returns the new history row id, or -1 when the procedure fails; failures are logged,
			// not thrown.
			var result = -1;
			try
			{
				// Marks a single record as having been sent
				SetSPCommand("UpdCampaignEmailSentStatusSP");
				AddParameter("@templateId", templateId);
				AddParameter("@objectId", objectId);
				AddParameter("@userName", userName);
				AddParameter("@toEmail", toEmail);
				AddParameter("@status", "Queued");
				AddOutputParameter("@id", SqlDbType.Int, 4);

				ExecuteNonQuery();
				result = (int)GetParameterValue("@id");
			}
			catch (Exception ex)
			{
				OCLogger.WriteException(new OCException(ExceptionType.ThrowException, ex.Message));
			}
			return result;
		}

		public void UpdateCampaignEmailSentText(int id, String emailText)
		{
			try
			{
				// Failures are logged and Rollback is called instead of throwing; the connection
				// is closed in all cases.
				SetSPCommand("UpdateCampaignEmailSentTextSP");
				AddParameter("@id", id);
				AddParameter("@mailText", emailText);
				ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				OCLogger.WriteException(new OCException(ExceptionType.ThrowException, ex.Message));
				Rollback();
			}
			finally
			{
				Close();
			}
		}

		public void UpdateCampaignEmailOpened(int id)
		{
			try
			{
				// Same error handling as UpdateCampaignEmailSentText: log, Rollback, Close, no
				// exception to the caller.
				SetSPCommand("UpdCampaignEmailOpenedSP");
				AddParameter("@id", id);
				ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				OCLogger.WriteException(new OCException(ExceptionType.ThrowException, ex.Message));
				Rollback();
			}
			finally
			{
				Close();
			}
		}

		protected string GetTrackEmailOpenedHtml(int id)
		{
			// The id is appended to UniqueId before Base64 encoding, e.g. id 42 appends "42" to
			// the unique id, and the page decodes that pair.
			string url = _hostUrl + "crm/publish/trackEmailOpen.aspx?id=" +
				BaseConversion.ToBase64String(this.UniqueId + id.ToString());
			return "<img border=\"0\" src=\"" + url + "\">";
		}

		public DataSet GetTemplateCampaignInfo(int campaignmetaId)
		{
			// Get data reader
			SetSPDataAdapter("GetTemplateCampaignInfoSP");
			AddParameter("@campaignmetaId", campaignmetaId);
			return Fill();
		}

		public DataSet GetCampaignDetailsInfo(int campaignmetaId)
		{
			// Get data reader
			SetSPDataAdapter("GetTemplateCampaignDetailsSP");
			AddParameter("@campaignmetaId", campaignmetaId);
			return Fill();
		}

		public void UpdTemplateCampaignInfo(int campaignmetaId, bool emailOptOut)
		{
			try
			{
				SetSPCommand("UpdTemplateCampaignInfoSP");
				AddParameter("@campaignmetaId", campaignmetaId);
				// The flag is sent as 1 or 0.
				AddParameter("@emailOptOut", emailOptOut ? 1 : 0);
				ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				OCLogger.WriteException(new OCException(ExceptionType.ThrowException, ex.Message));
				Rollback();
			}
			finally
			{
				Close();
			}
		}

		public void UpdateCampaignEmailStatus(int id, string status, String errorMessage)
		{
			// Failures are logged and rolled back without being rethrown, so callers cannot detect
			// them.
			InitTransaction();
			try
			{
				SetSPCommand("UpdateCampaignEmailStatusSP");
				AddParameter("@id", id);
				AddParameter("@status", status);
				AddParameter("@error_message", errorMessage);

				ExecuteNonQuery();
				Commit();
			}
			catch (Exception ex)
			{
				OCLogger.WriteException(new OCException(ExceptionType.ThrowException, ex.Message));
				Rollback();
			}
			finally
			{
				Close();
			}
		}

		public TemplateInfo GetInvoiceTemplateInfo(TemplateNameId stnId, int userId, int groupId, Hashtable ht)
		{
			// Every entity id is unset and no recipient name or email is given, so recipient
			// tokens resolve to empty strings. The invoice values in ht are merged in place.
			return GetTemplateInfo(Category.System, stnId, userId, groupId
			, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable
			, Constants.NotAvailable, Constants.NotAvailable, ht, null, -1);
		}

		public TemplateInfo GetTimeOffTemplateInfo(TemplateNameId stnId, int userId, int groupId, Hashtable hashtable)
		{
			
			const string timeOffUrl = "TE/TimeOff/List.aspx?pageType={0}&__O__={1}";
			string appToken;
			// Approved and partial approve or reject mails link to the requester's own list
			// ("myList"); every other template links to the approval list. For group 9 an approved
			// mail links to "TE/TimeOff/List.aspx?pageType=myList&__O__=9" before encoding.
			switch (stnId)
			{
                case TemplateNameId.SystemTimeOffApprovedMail:
				case TemplateNameId.SystemTimeOffPartialApprovedMail:
				case TemplateNameId.SystemTimeOffPartialRejectedMail:
					appToken = "myList"; break;
		        default:
					appToken = "approve"; break;
			}
			var urlResult = BaseConversion.ToBase32String(string.Format(timeOffUrl, appToken, groupId));

			// The encoded link is passed as redirectUrl, so the start link points at the time-off
			// list instead of a GetLorriLiaUrl target.
			var templateInfo = GetTemplateInfo(
				Category.System,
				stnId, userId, groupId
				, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable
				, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable
				, Constants.NotAvailable, hashtable, null, -1, string.Empty,
					string.Empty, urlResult);
			return templateInfo;
		}

		public TemplateInfo GetTemplateInfo(Category category, TemplateNameId stnId, int userId, int groupId, int eventId, int announceId, int forumId, int topicId, int replyId, int userDetailId, int pollId, Hashtable hashTable, TemplateMailInfo templateMailInfo, int attendeeUserId, string toName = "", string toEmail = "", string redirectUrl = "")
		{
			// Only the System category is processed; any other category returns null.
			if (hashTable == null) hashTable = new Hashtable();
			TemplateInfo tmi = null;

			if (category == Category.System)
			{
				tmi = GetUniqueSystemTemplate(userId, stnId);
				if (tmi.IsActive)
				{
					// Order matters: system values first, then recipient fields, then constants,
					// each overwriting keys of the same name before any replacement runs.
					GetSystemTemplateValues(hashTable, eventId, userId, groupId, announceId, forumId, topicId, replyId, userDetailId, pollId, templateMailInfo, attendeeUserId);
					//add the recipient user values
					hashTable = AddRecipientUser(hashTable, toName, toEmail);
					// Add the lorrilia constants
					if (redirectUrl == string.Empty) redirectUrl = GetLorriLiaUrl(eventId, groupId, announceId, forumId, topicId);
					hashTable = AddLorriLiaConstants(hashTable, redirectUrl);
					//Do the common Replacements
					tmi.Text = ReplaceKey(tmi.Text, hashTable, false);
					// Line-feed markers are converted after the text replacement; an HTML template
					// converts its HTML and leaves its text untouched.
					ConvertTemplateLineFeed(tmi);
					if (tmi.IsHtml)
					{
						// An error message stored under the literal key "{{Generic.ErrorMsg}}" is
						// placed in front of the HTML body, so tokens inside it are replaced too.
						tmi.Html = hashTable["{{Generic.ErrorMsg}}"] != null ? hashTable["{{Generic.ErrorMsg}}"]?.ToString() + tmi.Html : tmi.Html;
						tmi.Html = tmi.Html.Replace("http://{{", "{{");
						tmi.Html = ReplaceKey(tmi.Html, hashTable, false);
						tmi.Html = ReplaceKey(tmi.Html, hashTable, true);
					}
					// The subject gets only the plain-brace pass.
					tmi.Subject = ReplaceKey(tmi.Subject, hashTable, false);
				}
			}

			return tmi;
		}

		// Replaces the ~^ line feed marker for Notifications
		private void ConvertTemplateLineFeed(TemplateInfo templateInfo)
		{
			// HTML templates turn "~^" into <BR/>; text templates turn it into
			// Environment.NewLine.
			if (templateInfo.IsHtml)
				templateInfo.Html = templateInfo.Html.Replace("~^", "<BR/>");
			else
				templateInfo.Text = templateInfo.Text.Replace("~^", Environment.NewLine);

		}


		public void SendInvoiceTemplateEmail(TemplateNameId stnId, TransactionStatus status, double amount, Invoice invObj, string provider, string externalNote,
															   DateTime noteDate, string sendNoteTo, bool isMediumOrLowTrust, ConfigureInfo session)
		{
			// Stays NotAvailable until an extranet invoice item for the invoice's account is found
			// or created.
			var itemId = Constants.NotAvailable;
			var extranetDb = new ExtranetDb();
			var items = extranetDb.GetExtranetItemsByFeatureId((int)ExtranetFeature.Invoice, Constants.NotAvailable, invObj.Organization);

			foreach (DataRow row in items.Rows)
			{
				// Each feature XML holds an accountId under Accounts/AccountDetails; the first
				// item whose id equals the invoice account is used.
				string xml = row["featureXML"].ToString();
				var fItem = new FeatureItem(xml);
				Details accounts = fItem.Items.Get("Accounts", "0");
				DetailItem detail = accounts.Items.Get("AccountDetails");
				var accountId = Convert.ToInt32(detail.Items.Get("accountId").Value);
				if (invObj.Account != accountId) continue;
				itemId = Convert.ToInt32(row["itemId"]);
				break;
			}
			var projectDb = new ProjectDB();
			// The client row for the invoice account supplies the item name; it must exist,
			// because dr[0] is read when a new item is created.
			var dr = projectDb.GetClientList(invObj.Organization).Tables[0].Select(string.Format("accountId={0}", invObj.Account));

			if (itemId == Constants.NotAvailable)
			{
				var itemPermission = ItemPermission.Everyone;
				var extranetItem = new ItemInfo
				{
					Permissions = { ItemPermission = itemPermission },
					Active = true,
					Show = true,
					ItemName = string.Format("{0}'s Invoice", dr[0]["screenName"]),
					FeatureId = (int)ExtranetFeature.Invoice,
					FeatureName = "Invoice"
				};

				// The new item's XML has the same Accounts/AccountDetails/accountId shape the
				// lookup loop reads, so later invoices find this item.
				extranetItem.ItemDetailXml = GetXml(extranetItem.FeatureId, extranetItem.FeatureName, invObj);
				itemId = new ExtranetDb().InsertExtranetItem(extranetItem, invObj.Organization, invObj.CreatedUser);
			}

			var accountDb = new AccountDB();
			OCSysInfo ocSysInfo = accountDb.GetLicenseInformationFromDatabase();
			var serialNumber = ocSysInfo.SerialNumber;
			// The last four characters of the licence serial number go into the URL, so the serial
			// must be at least four characters long.
			var customerUrl = Urls.MapExtranetFeatureInvoiceItemUrl(itemId, invObj.Organization, -1, serialNumber.Substring(serialNumber.Length - 4));
			// The invoice id is encrypted with OCSecurity.EncryptString and then encoded with
			// BaseConversion.ToBase32String before being added to the URL.
			customerUrl = customerUrl + "&invId=" + BaseConversion.ToBase32String(OCSecurity.EncryptString(invObj.InvoiceId.ToString()));


			// The merchant URL keeps everything before "CustomerPortal" and appends default.aspx,
			// e.g. "…/app/CustomerPortal/x.aspx?…" gives "…/app/default.aspx"; the customer URL
			// must contain that segment or Substring throws.
			var merchantUrl = customerUrl.Substring(0, customerUrl.IndexOf("CustomerPortal", StringComparison.OrdinalIgnoreCase)) + "default.aspx";
			var ht = GetHashTable(invObj, status.ToString(), customerUrl, merchantUrl, provider, externalNote, noteDate);
			// Template lookup runs as the invoice's last modifying user within the invoice
			// organisation.
			var tempInfo = GetInvoiceTemplateInfo(stnId, invObj.ModifiedUser, invObj.Organization, ht);
			try
			{
				var smtp = OCEmail.GetSmtpFromConfig();

				var mi = new Component.EMail.MailMessageInfo();
				// Payment and refund notes go only to sendNoteTo; every other invoice template
				// goes to both the buyer's email and the seller's invoice email.
				if (stnId == TemplateNameId.SystemInvoiceNotePayment || stnId == TemplateNameId.SystemInvoiceNoteRefund)
				{
					mi.To = new Component.EMail.EmailAddressInfo(sendNoteTo);
				}
				else
				{
					List<string> toList = new List<string>
					{
						invObj.BuyerInfo.Email,
						invObj.SellerInfo.InvoiceEmail,
					};
					mi.ToList = new List<Component.EMail.EmailAddressInfo>();
					foreach (string toEmail in toList)
						mi.ToList.Add(new Component.EMail.EmailAddressInfo(toEmail));
				}
				mi.From = new Component.EMail.EmailAddressInfo(smtp.LogonName);
				mi.Subject = tempInfo.Subject;
				mi.Priority = "Normal";
				mi.HtmlBody = "<html><body>" + tempInfo.Html + "</body></html>";
				mi.PlainTextTextAlternateBody = tempInfo.Text;
				var iAccountId = accountDb.GetAccountIdFromOrganizationId(invObj.Organization);
				// The From address set earlier from the SMTP logon is replaced by the account's
				// template sender whenever the organisation maps to an account.
				mi.From = iAccountId == -1 ? new Component.EMail.EmailAddressInfo(smtp.LogonName) : accountDb.GetTemplateEmailSender(iAccountId);
				var emailInfo = new Component.EMail.OCMailMessage(mi, invObj.Organization);
				var emailQueueDb = new EmailQueueDb();
				//Get the account's settings. This will go through mailQueue to find the email and send it to queue
				emailQueueDb.InsertEmailInQueue(null, iAccountId, session == null ? new int?() : session.UserId, invObj.Organization, emailInfo, true, isRetry:true);
            }
			catch (Exception ex)
			{
				// Only failures inside this try are logged and swallowed; errors while finding the
				// extranet item or building URLs propagate to the caller.
				OCLogger.WriteException(new OCException(ExceptionType.SendEmail, ex.Message));
			}
		}

		private string GetXml(int fId, string fName, Invoice invObj)
		{
			// Produces the minimal feature XML: one Accounts entry "0" with AccountDetails holding
			// the invoice's account id.
			var fItem = new FeatureItem(fId, fName);
			var accounts = fItem.Items.Add("Accounts", "0");
			var detail = accounts.Items.Add(-1, "AccountDetails");
			detail.Items.Add("accountId", invObj.Account.ToString());
			return fItem.ToXml();
		}


		private Hashtable GetHashTable(Invoice invObj, String status, string customerUrl, string merchantUrl, string provider, string externalNote, DateTime noteDate)
		{
			var ht = new Hashtable
			{
				{Constants.GetNameString(ItemConstants.Invoice)+".InvoiceName",invObj.Number},
				{Constants.GetNameString(ItemConstants.Invoice)+".InvoiceDescription",invObj.Description},
				{Constants.GetNameString(ItemConstants.Invoice)+".InvoiceDate",invObj.Date},
				{Constants.GetNameString(ItemConstants.Invoice)+".InvoiceEmail",""},
				{Constants.GetNameString(ItemConstants.Invoice)+".InvoiceStatus",invObj.Status}
			};

			// The discount is a percentage: Total 200 and Discount 10 give 180.
			var amount = invObj.Total - ((invObj.Total * invObj.Discount) / 100);
			var separator = string.Empty;
			// The discount note is appended only while today is on or before the invoice date plus
			// TermDays, e.g. "$180.00  (Invoice Discount: 10%)" in en-US.
			if (DateTime.Today.Date <= invObj.Date.AddDays(invObj.TermDays).Date)
				if (invObj.Discount > 0)
				{
					var msg = string.Format("{0}: {1}%", "Invoice Discount", invObj.Discount);
					separator = (separator.Length > 0 ? separator + ", " : "  (") + msg;
				}
			separator = separator.Length > 0 ? separator + ")" : separator;

			// Currency formatting uses the invoice's FinalCulture, not the server culture.
			var totalInvoice = amount.ToString("c", invObj.FinalCulture) + separator;
			ht.Add(Constants.GetNameString(ItemConstants.Invoice) + "." + "InvoiceAmount", totalInvoice);
			if (invObj.BuyerInfo.CardInfo != null)
			{
				// Card tokens are added only when card info exists; only the last four digits
				// appear, behind a fixed mask.
				ht.Add(Constants.GetNameString(ItemConstants.Invoice) + "." + "CardNo", "xxxxxxxxxx" + invObj.BuyerInfo.CardInfo.CardLast4Digits);
				ht.Add(Constants.GetNameString(ItemConstants.Invoice) + "." + "NameOnCard", invObj.BuyerInfo.CardInfo.NameOnCard);
				ht.Add(Constants.GetNameString(ItemConstants.Invoice) + "." + "ExpDate", invObj.BuyerInfo.CardInfo.ExpirationMonth + "/" + invObj.BuyerInfo.CardInfo.ExpirationYear);
			}
			ht.Add(Constants.GetNameString(ItemConstants.Invoice) + "." + "Status", status);
			ht.Add(Constants.GetNameString(ItemConstants.Invoice) + "." + "CustomerURL", customerUrl);
			ht.Add(Constants.GetNameString(ItemConstants.Invoice) + "." + "MerchantURL", merchantUrl);			
			ht.Add(Constants.GetNameString(ItemConstants.Invoice) + "." + "Provider", provider);
			ht.Add(Constants.GetNameString(ItemConstants.Invoice) + "." + "ExternalNote", externalNote);
			// NoteDate is stored as a DateTime; its key contains "Date", so GetHashValue renders
			// it with the long-date pattern.
			ht.Add(Constants.GetNameString(ItemConstants.Invoice) + "." + "NoteDate", noteDate);

			ht.Add(Constants.GetNameString(ItemConstants.Invoice) + "." + "Customer", invObj.BuyerInfo.Name1 + " " + invObj.BuyerInfo.Name2);
			var accountDb = new UserDB();
			var user = "LorriLia User";
			// The creator's full name is looked up among the organisation's active users; if not
			// found the fixed text "LorriLia User" is used.
			UserInfo userInfo = accountDb.GetUsersByGroup(SortByName.ByFirstName, invObj.Organization, UserType.Active, null).Find(uInfo => uInfo.UserId == invObj.CreatedUser);
			if (userInfo != null)
				user = userInfo.FullName;
			ht.Add(Constants.GetNameString(ItemConstants.RecipientAccountConstant) + "." + "FullName", user);
			return ht;
		}

		private Hashtable GetHashTableTimeOff(TemplateTimeOffMail templateTimeOffMail)
		{
			// The RecipientUser keys hold the sender's full, first and last names alongside the
			// recipient's address; CategoryName is null when TimeOffObj is null.
			var ht = new Hashtable
			{
				{Constants.GetNameString(ItemConstants.TimeOffRequest)+".TimeOffStartDate",templateTimeOffMail.TimeOffStartDate},
				{Constants.GetNameString(ItemConstants.TimeOffRequest)+".TimeOffEndDate",templateTimeOffMail.TimeOffEndDate},
				{Constants.GetNameString(ItemConstants.TimeOffRequest)+".TimeOffIsHourly",templateTimeOffMail.TimeOffIsHourly},
				{Constants.GetNameString(ItemConstants.TimeOffRequest)+".TimeOffStartTime",templateTimeOffMail.TimeOffStartTime},
				{Constants.GetNameString(ItemConstants.TimeOffRequest)+".TimeOffHours",templateTimeOffMail.TimeOffHours},
				{Constants.GetNameString(ItemConstants.TimeOffRequest)+".TimeOffDescription",templateTimeOffMail.TimeOffDescription},
				{Constants.GetNameString(ItemConstants.TimeOffRequest)+".TimeOffId",templateTimeOffMail.TimeOffId},
				{Constants.GetNameString(ItemConstants.TimeOffRequest)+".CategoryName",templateTimeOffMail.TimeOffObj?.TimeOffCategoryName},
				{Constants.GetNameString(ItemConstants.TimeOffRequest)+".TimeOffStatus",templateTimeOffMail.TimeOffStatus},
				{Constants.GetNameString(ItemConstants.TimeOffRequest)+".UserEmailAddress",templateTimeOffMail.FromEmail},
				{Constants.GetNameString(ItemConstants.RecipientAccountConstant)+".FullName",templateTimeOffMail.FullName},
				{Constants.GetNameString(ItemConstants.RecipientUserConstant)+".EmailAddress",templateTimeOffMail.SendEmailTo},
				{Constants.GetNameString(ItemConstants.RecipientUserConstant)+".FullName",templateTimeOffMail.SenderFullName},
				{Constants.GetNameString(ItemConstants.RecipientUserConstant)+".FirstName",templateTimeOffMail.SenderFirstName},
				{Constants.GetNameString(ItemConstants.RecipientUserConstant)+".LastName",templateTimeOffMail.SenderLastName},
			};
			// Values here override the system values for the same keys, because GetTemplateInfo
			// merges system values into this same table.
			return ht;
		}

		// This method is currently only used to send Time Off TEmplate Mails
		public void SendTimeOffTemplateEmail(TemplateTimeOffMail templateTimeOffMail, ConfigureInfo session)
		{

			var ht = GetHashTableTimeOff(templateTimeOffMail);
			// This key has no dot, so ReplaceKey's pattern never matches a token for it.
			ht["LorriLiaUrl"] = BaseConversion.ToBase32String(string.Format("TE/TimeOff/List.aspx?pageType=approve&__O__={0}", templateTimeOffMail.GroupId));
			// The template is looked up for the session user and group, while the link target in
			// GetTimeOffTemplateInfo depends on the template name id.
			var tempInfo = GetTimeOffTemplateInfo(templateTimeOffMail.StandardTemplateNameId, session.UserId, session.GroupId, ht);
			var mi = new Component.EMail.MailMessageInfo
			{
				To = new Component.EMail.EmailAddressInfo(templateTimeOffMail.SendEmailTo),
				From = new Component.EMail.EmailAddressInfo(templateTimeOffMail.FromName, templateTimeOffMail.FromEmail),
				Subject = tempInfo.Subject,
				Priority = "Normal",
				HtmlBody = "<html><body>" + tempInfo.Html + "</body></html>",
				PlainTextTextAlternateBody = tempInfo.Text
			};

			// The message is queued directly with isRetry true instead of going through
			// SendBackgroundEmail, so no CC filtering or custom header applies.
			var emailInfo = new  Component.EMail.OCMailMessage(mi, session.GroupId);
			var emailQueueDb = new EmailQueueDb();
			emailQueueDb.InsertEmailInQueue(null, session.AccountId, session.UserId, session.GroupId, emailInfo, true, isRetry: true);
		}

		public int SendProjectSystemEmail(TemplateProjectAllocationMail tpami)
		{
			var hashtable = new Hashtable();
			var objName = Constants.GetNameString(ItemConstants.ProjectAttributes);

			hashtable.Add((objName + "." + "ProjectName"), tpami.ProjectName);
			// The project link is encoded and used as redirectUrl, e.g. project 5 in group 3 links
			// to "projects/viewProject.aspx?pid=5&__O__=3".
			var urlResult = BaseConversion.ToBase32String(string.Format("projects/viewProject.aspx?pid={0}&__O__={1}", tpami.ProjectId, tpami.GroupId));
			return SendSystemTemplateEmail(Category.System, TemplateType.Project, tpami.StandardTemplateNameId, tpami.UserId, tpami.GroupId,
																		Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable,
																	   Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable,
																	   Constants.NotAvailable,
																	   tpami.ToName, tpami.ToEmail, string.Empty, tpami.FromName, tpami.FromEmail, "Normal", hashtable, tpami.attachments, null, -1, urlResult);
		}

		public TemplateInfo GetTemplateDefault(string name)
		{
			// Looks up a default template by name and returns the first row, or null when none
			// matches.
			SetSPCommand("GetTemplateDefaultSP");
			AddParameter("@name", name);
			var reader = ExecuteReader();
			TemplateInfo tmi = null;
			while (reader.Read())
			{
				tmi = GetTemplateInfo(reader);
				break;
			}
			reader.Close();
			return tmi;
		}


		public int SendDropsiteExtranetEmail(TemplateNameId stnId, int userId, int groupId,
			string objectType, string objectTitle, string objectDescription, string password,
			string objectAdditionalInfo, string toName, string toEmail, string ccEmail, string fromName, string fromEmail, string Url)
		{
			// Combines Generic object tokens with a session password and an extranet URL, for a
			// drop-site notice sent with the Generic template type.
			var hashtable = new Hashtable();

			hashtable.Add(string.Concat(Constants.GetNameString(ItemConstants.Generic), ".", "ObjectType"), objectType);
			hashtable.Add(string.Concat(Constants.GetNameString(ItemConstants.Generic), ".", "ObjectTitle"), objectTitle);
			hashtable.Add(string.Concat(Constants.GetNameString(ItemConstants.Generic), ".", "ObjectDescription"), objectDescription);
			hashtable.Add(string.Concat(Constants.GetNameString(ItemConstants.Session), ".", "Password"), password);
			hashtable.Add(string.Concat(Constants.GetNameString(ItemConstants.Generic), ".", "ObjectAdditionalInfo"), objectAdditionalInfo);
			hashtable.Add(string.Concat(Constants.GetNameString(ItemConstants.ExtranetUser), ".", "Url"), Url);

			// Like SendGenericSystemEmail, with no redirect and no reply-to; the return code
			// follows SendSystemTemplateEmail.
			return SendSystemTemplateEmail(Category.System, TemplateType.Generic, stnId, userId, groupId,
				Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable,
				Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable,
				toName, toEmail, ccEmail, fromName, fromEmail, "Normal", hashtable, null, null, -1, "", "");
		}

		#endregion
	}

}
