/*
 * Holds a tracker rule action that emails a case to a fixed list of addresses typed by the rule
 * author, plus a helper that renders a case as an HTML table. The control stores the raw address
 * text as its only argument. When the rule fires, Execute splits that text and skips invalid
 * entries. It then sends the general issue template to each remaining address, with the case's
 * attachments and a tracking link, from the sender set for the case creator's account.
 * TrackerRules.GetCaseDetailString is a static builder. For internal cases it lays out the
 * project, standard fields, user-defined fields and notes. For external cases it shows the case
 * number, title, description and, if the project has an extranet, an access link.
 */
#region directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using LorriLia.Utils;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.DBLayer.Rules;
using LorriLia.DBLayer.Template;
using LorriLia.DBLayer.Tracker;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Rules;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Component.EMail;
using LorriLia.BusinessLayer.Template;
using TrackerDB = LorriLia.DBLayer.Tracker.TrackerDB;
using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;

#endregion

namespace LorriLia.General.Rules.Actions.Tracker
{
	public class SendEmail : RuleBaseControls, IRulebaseActionControls
	{
		/// <summary>
		/// Created at construction and again in Page_Init, so ToString has resources even if called
		/// before Init.
		/// </summary>
		private OCResources ocr = new OCResources();
		private bool mIsErrorAction;
		private bool mIsUserFeedBack;

		protected Localize loc22;
		protected TextBox EmailTo;
		protected CustomValidator regexEmailValid;
		protected RequiredFieldValidator txtreqVal;

		#region rule base control functions

		public void Execute(object appObject, ActionInfo info, object options)
		{
			try
			{
				// appObject must be a TrackerCaseInfo and options an IssueActionExecuteInfo. Any
				// other type makes these casts throw, which the catch rethrows.
				TrackerCaseInfo trackerCaseInfo = (TrackerCaseInfo)appObject;

				string[] argumentList = info.ArgumentList;
				string emailTo = argumentList[0];

				IssueActionExecuteInfo issueActionInfo = (IssueActionExecuteInfo)options;

				TrackerDB trackerdb = new TrackerDB();
				// Attachment paths are fetched once and reused for every recipient.
				List<string> attachments = trackerdb.GetAttachmentPaths(trackerCaseInfo.CaseId, issueActionInfo.GroupId);

				string[] emailarr = emailTo.Trim().Split(new char[] { ',', ' ' });

				AccountDB accountdb = new AccountDB();
				// The sender is resolved from the account of the case creator, not of the user
				// running the rule, and only once before the loop.
				AccountInfo ai = accountdb.GetAccountInfoFromUserId(trackerCaseInfo.CreatedById);
				EmailAddressInfo sender = accountdb.GetTemplateEmailSender(ai.AccountId);
				// One tracking link is built per case and shared by all recipients.
				string url = ocr.CreateTrackingTicket(trackerCaseInfo.CaseId.ToString(),
						issueActionInfo.ProjectId.ToString(), issueActionInfo.GroupId);

				foreach (string email in emailarr)
				{
					// If this email validates, send it to them
					if (!Utils.Constants.IsValidEmailAddress(email)) continue;
					if (email.Trim() != string.Empty)
					{
						// Each surviving address gets its own send and is passed as both recipient
						// arguments. The rule name is also prefixed with "Rule: " into another
						// argument.
						new TemplateDB().SendIssueTrackerSystemEmail(TemplateNameId.GeneralIssueEmail, issueActionInfo.UserId,
							issueActionInfo.GroupId, "Rule: " + issueActionInfo.RuleName, trackerCaseInfo.CaseNum,
							trackerCaseInfo.Title, trackerCaseInfo.Description,
							trackerCaseInfo.CreatedByName, trackerCaseInfo.CreatedDate, trackerCaseInfo.Status,
							trackerCaseInfo.Criticality, email, email, string.Empty, sender.Name,
							sender.Email, attachments, string.Empty, string.Empty, trackerCaseInfo.ProjectName, url, issueActionInfo.RuleName, trackerCaseInfo.Category, trackerCaseInfo.Kind, trackerCaseInfo.Comments, trackerCaseInfo.Resolution);
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public void TimedExecute(int ruleId, BusinessConstants.ObjectType parentObjectType, int parentId, ActionInfo actionInfo)
		{
			throw new NotSupportedException();
		}

		#endregion

		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
		}
		private void Page_Init(object sender, System.EventArgs e)
		{
			ocr = new OCResources();
		}

		protected void Page_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Server-side check for the input box: the whole trimmed text must be one valid address.
		/// Execute, by contrast, checks each split token on its own.
		/// </summary>
		protected void IsEmailValid(object Sender, ServerValidateEventArgs args)
		{
			args.IsValid = Utils.Constants.IsValidEmailAddress(args.Value.Trim());
		}

		#region member methods

		public override string ToString()
		{
			return string.Format("{0} <i>{1}</i>", ocr["Send email to"], HttpUtility.HtmlEncode(EmailTo.Text));
		}

		public override string IsValid()
		{
			var errorMessage = string.Empty;
			// Only emptiness is checked here; the address format is left to the validators on the
			// form.
			if (string.IsNullOrEmpty(EmailTo.Text))
			{
				errorMessage = "Please enter a value in textbox.";
			}
			return errorMessage;
		}

		public override string[] GetArgumentsList()
		{
			string[] ret = new string[4];
			// The text is stored unsplit; Execute does the splitting at send time.
			ret[0] = EmailTo.Text;
			ret[1] = string.Empty;
			ret[2] = string.Empty;
			ret[3] = string.Empty;

			return ret;
		}

		public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
		{
			EmailTo.Text = arg1;
		}


		public override void SaveValues(out string string1, out string string2, out string string3, out string string4)
		{
			string1 = "";
			string2 = "";
			string3 = "";
			string4 = "";
		}

		#endregion

		public bool IsUserFeedBack
		{
			get { return mIsUserFeedBack; }
		}

		public bool IsErrorAction
		{
			get { return mIsErrorAction; }
		}
	}

	#region public methods

	/// <summary>
	/// Static helper with no state; each call builds its own resources and database objects.
	/// </summary>
	public class TrackerRules
	{
		/// <summary>
		/// Rows of fieldNames are read by position using TrackerFieldsNameId values. The table must
		/// therefore hold each standard field at the row index equal to its enum value, with "name"
		/// and "id" columns.
		/// </summary>
		public static string GetCaseDetailString(int userId, int groupId, int projectId, TrackerCaseInfo tci, TrackerProjectInfo tpi, DataTable fieldNames)
		{
			StringBuilder sb = new StringBuilder();
			OCResources ocr = new OCResources();

			DataTable dt = fieldNames;
			sb.Append("<table>");

			//include the projectname only if the user is not external
			if (!tci.IsExternal)
			{
				// The project name is shown only for internal cases.
				sb.AppendFormat("<tr><td valign=\"top\"><b>{0}:</b></td><td> {1}</td></tr>", ocr["Project Name"], Encode(tpi.ProjectName));
			}

			sb.AppendFormat("<tr><td valign=\"top\"><b>{0}:</b></td><td> {1}</td></tr>", Encode(dt.Rows[(int)TrackerFieldsNameId.CaseNumber]["name"]), Encode(tci.CaseNum));
			
			
			sb.AppendFormat("<tr><td valign=\"top\"><b>{0}:</b></td><td> {1}</td></tr>", Encode(dt.Rows[(int)TrackerFieldsNameId.Title]["name"]), Encode(tci.Title));
			sb.AppendFormat("<tr><td valign=\"top\"><b>{0}:</b></td><td> {1}</td></tr>", Encode(dt.Rows[(int)TrackerFieldsNameId.Description]["name"]), Encode(tci.Description));

			//include only if the case is not for an external user
			if (!tci.IsExternal)
			{
				sb.AppendFormat("<tr><td valign=\"top\"><b>{0}:</b></td><td> {1}</td></tr>", Encode(dt.Rows[(int)TrackerFieldsNameId.Status]["name"]), Encode(tci.Status));
				sb.AppendFormat("<tr><td valign=\"top\"><b>{0}:</b></td><td> {1}</td></tr>", Encode(dt.Rows[(int)TrackerFieldsNameId.Criticality]["name"]), Encode(tci.Criticality));

				sb.AppendFormat("<tr><td valign=\"top\"><b>{0}:</b></td><td> {1}</td></tr>", Encode(dt.Rows[(int)TrackerFieldsNameId.Category]["name"]), Encode(tci.Category));
				sb.AppendFormat("<tr><td valign=\"top\"><b>{0}:</b></td><td> {1}</td></tr>", Encode(dt.Rows[(int)TrackerFieldsNameId.Resolution]["name"]), Encode(tci.Resolution));
				sb.AppendFormat("<tr><td valign=\"top\"><b>{0}:</b></td><td> {1}</td></tr>", Encode(dt.Rows[(int)TrackerFieldsNameId.Comments]["name"]), Encode(tci.Comments));
				sb.AppendFormat("<tr><td valign=\"top\"><b>{0}:</b></td><td> {1}</td></tr>", Encode(dt.Rows[(int)TrackerFieldsNameId.Kind]["name"]), Encode(tci.Kind));


				// get udfs
				foreach (DataRow dr in dt.Rows)
				{
					// User-defined fields are numbered after the offset of 15: a row with id 18
					// shows udf 3. Rows with id 15 or less give zero or less and are skipped,
					// since they are standard fields already written above.
					int udfId = Convert.ToInt32(dr["id"]) - 15;
					if (udfId > 0)
					{
						sb.AppendFormat("<tr><td valign=\"top\"><b>{0}:</b></td><td> {1}</td></tr>", Encode(dr["name"]), Encode(tci.GetUdf(udfId, "Text")));
					}
				}
				sb.AppendFormat("<tr><td valign=\"top\"><b>{0}:</b></td><td> {1}</td></tr>", Encode(dt.Rows[(int)TrackerFieldsNameId.CreatedBy]["name"]), Encode(tci.CreatedByName));
				// This label and the creation date bypass Encode. The date uses the "f" pattern,
				// which is a full date with a short time.
				sb.AppendFormat("<tr><td valign=\"top\"><b>{0}:</b></td><td> {1}</td></tr>", dt.Rows[(int)TrackerFieldsNameId.CreatedOn]["name"], tci.CreatedDate.ToString("f"));
				if (tci.ModifiedByName != string.Empty)
				{
					sb.AppendFormat("<tr><td valign=\"top\"><b>{0}:</b></td><td> {1}</td></tr>", Encode(dt.Rows[(int)TrackerFieldsNameId.ModifiedBy]["name"]), Encode(tci.ModifiedByName));
				}
				// DateTime.MinValue marks an unset modification date, so the row is left out.
				if (tci.ModifiedDate != DateTime.MinValue)
				{
					sb.AppendFormat("<tr><td valign=\"top\"><b>{0}:</b></td><td> {1}</td></tr>", dt.Rows[(int)TrackerFieldsNameId.ModifiedOn]["name"], tci.ModifiedDate.ToString("f"));
				}
				if (tci.AssignedName != string.Empty)
				{
					sb.AppendFormat("<tr><td valign=\"top\"><b>{0}:</b></td><td> {1}</td></tr>", Encode(dt.Rows[(int)TrackerFieldsNameId.AssignedTo]["name"]), Encode(tci.AssignedName));
				}

				// get notes
				DataTable notes = new NotesDB().GetAllNotes(Utils.Constants.NotAvailable, 10, tci.CaseId, userId, groupId, null).Tables[0];
				// The notes heading and its spacer rows appear only when at least one note came
				// back.
				if (notes.Rows.Count > 0)
				{
					sb.Append("<tr><td>&nbsp;</td></tr>");
					sb.AppendFormat("<tr><td colspan=\"2\" align=\"left\"><b>{0}</b></td></tr>", ocr["----- Notes -----"]);
					sb.Append("<tr><td>&nbsp;</td></tr>");
				}
				foreach (DataRow dr in notes.Rows)
				{
					// Each note becomes one full-width row: the writer's full name, the
					// modification date, then the encoded note text.
					sb.AppendFormat("<tr><td colspan=\"2\">{0}", Encode(OCConvert.ToFullName((string)dr["lastName"], (string)dr["firstName"])));
					sb.Append(" - ");
					sb.Append(((System.DateTime)dr["modifiedTimestamp"]).ToString(DateTimeConst.MediumDateFormat));
					sb.Append(" : ");
					sb.Append(Encode((string)dr["note"]) + "</td></tr>");
				}

			}
			else
			{
				//specific to the extranet.
				if (tci.IsExternal && tpi.ExtranetId != Utils.Constants.NotAvailable)
				{
					string url = new TrackerEmailDB().CreateTrackingUrl(groupId, tpi.ExtranetId,
																		tci.ExternalEmailAddress, tpi.ProjectId, 0);
					// The encoded URL is used as both the href and the visible link text.
					sb.AppendFormat("<tr><td valign=\"top\"><b>{0}:</b></td><td> <a href=\"{1}\">{1}</a></td></tr>", "Access Url", Encode(url));
				}
			}

			sb.Append("<tr><td>&nbsp;</td></tr>");
			sb.Append("</table>");

			return sb.ToString();
		}

		/// <summary>
		/// Convert.ToString turns null or DBNull into an empty string before HTML encoding, so
		/// missing values render as blank cells.
		/// </summary>
		private static string Encode(object value)
		{
			return HttpUtility.HtmlEncode(Convert.ToString(value));
		}

		#endregion

	}
}
