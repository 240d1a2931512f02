/*
 * Configures a tracker rule action that emails whoever a chosen case field points to, instead of a
 * fixed address. At Init the dropdown is filled from the field names of the tracker resource named
 * by the secid query value. Of the standard fields (id 15 or below), only created-by, modified-by
 * and assigned-to are offered; of the higher ids, only fields of type USER. The selected field id
 * is the only stored argument. Execute maps it back to an address on the case, switching to the
 * external template and extranet link when the creator is an extranet user. It sends nothing when
 * no address results.
 */
#region directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using LorriLia.Utils;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Rules;
using LorriLia.DBLayer.Template;
using LorriLia.DBLayer.Tracker;
using LorriLia.DBLayer.Desktop.Email;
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
	public class SendEmailFrom : RuleBaseControls, IRulebaseActionControls
	{
		private OCResources _ocr;
		private bool mIsUserFeedBack = false;
		private bool mIsErrorAction = false;

		protected Localize loc22;
		protected DropDownList ddlEmailToField;

		private void Page_Init(object sender, System.EventArgs e)
		{
			_ocr = new OCResources();

			// A missing or empty secid becomes -1; a non-numeric one throws at the conversion.
			int issueResourceId = string.IsNullOrEmpty(Request.QueryString["secid"]) ? -1 : Convert.ToInt32(Request.QueryString["secid"]);
			LorriLia.DBLayer.Tracker.TrackerDB trackerdb = new LorriLia.DBLayer.Tracker.TrackerDB();
			DataTable dt = trackerdb.GetFieldNames(issueResourceId);

			LoadDdlEmailTo(ref dt);
		}

		protected void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region member methods

		private void LoadDdlEmailTo(ref DataTable dt)
		{
			ddlEmailToField.Items.Clear();

			foreach (DataRow dr in dt.Rows)
			{
				// Ids of 15 or below are standard fields, filtered by identity; higher ids are
				// user-defined fields, filtered by their type column.
				if (!((int)(TrackerFieldsNameId)dr["id"] > 15))
				{
					switch ((TrackerFieldsNameId)dr["id"])
					{
						case TrackerFieldsNameId.CreatedBy:
						case TrackerFieldsNameId.ModifiedBy:
						case TrackerFieldsNameId.AssignedTo:
							ListItem li = new ListItem(dr["name"].ToString(), dr["id"].ToString());
							li.Selected = false;
							ddlEmailToField.Items.Add(li);
							break;
						default:
							break;
					}
				}
				else
				{
					// The type comparison ignores case through ToUpper. A null type value fails
					// the string cast.
					switch (((string)dr["type"]).ToUpper())
					{
						case "USER":
							ListItem li1 = new ListItem(dr["name"].ToString(), dr["id"].ToString());
							li1.Selected = false;
							ddlEmailToField.Items.Add(li1);
							break;
						default:
							break;
					}
				}
			}
		}
		#endregion member methods

		#region rulebase

		public override string ToString()
		{
			// Assumes the dropdown has at least one item, since SelectedItem is null when it is
			// empty.
			return string.Format("{0} <i>{1}</i>", _ocr["Send email to"], ddlEmailToField.SelectedItem.Text);
		}

		public override string IsValid()
		{
			// Always valid: the dropdown has no placeholder, so some field is always selected when
			// items exist.
			return string.Empty;
		}

		public override string[] GetArgumentsList()
		{
			string[] ret = new string[4];
			//Values Selected from ddl email to Field.
			ret[0] = ddlEmailToField.SelectedValue;
			ret[1] = string.Empty;
			ret[2] = string.Empty;
			ret[3] = string.Empty;

			return ret;
		}

		public override void LoadValues(string arg1, string arg2, string  arg3, string arg4)
		{
			//load value of selected item
			ListItem item = ddlEmailToField.Items.FindByValue(arg1);
			if (item != null)
			{
				item.Selected = true;
			}
		}


		public override void SaveValues(out string string1, out string string2, out string string3, out string string4)
		{
			string1 = "";
			string2 = "";
			string3 = "";
			string4 = "";
		}

		#endregion
		#region uprule Interface

		public void Execute(object applicationObject, ActionInfo actioninfo, object options)
		{
			try
			{
				TrackerCaseInfo trackerCaseInfo = (TrackerCaseInfo)applicationObject;

				string[] argumentList = actioninfo.ArgumentList;
				string selectedEmailTo = argumentList[0];

				IssueActionExecuteInfo info = (IssueActionExecuteInfo)options;
				// The field table comes from the execution options, not from the one this control
				// loaded at Init. The standard-field rows are read by their enum position below.
				DataTable dt = info.FieldNames;

				TrackerDB trackerdb = new LorriLia.DBLayer.Tracker.TrackerDB();
				List<string> attachments = trackerdb.GetAttachmentPaths(trackerCaseInfo.CaseId, info.GroupId);

				TrackerProjectInfo trackerProjectInfo = trackerdb.GetProjectInfo(info.ProjectId);

				string emailTo = string.Empty;
				_ocr = new OCResources();

				string url = _ocr.CreateTrackingTicket(trackerCaseInfo.CaseId.ToString(),
						info.ProjectId.ToString(), info.GroupId);

				TemplateNameId templateId = TemplateNameId.GeneralIssueEmail;

				// The stored id is compared as text with the id in each standard field's row, so
				// "3" matches only a row whose id converts to "3".
				if (selectedEmailTo == Convert.ToString(dt.Rows[(int)TrackerFieldsNameId.CreatedBy]["id"]))
				{
					if (trackerCaseInfo.IsExtranetUser)
					{
						emailTo = trackerCaseInfo.ExternalEmailAddress;
						// Extranet creators get no internal ticket link. The link is replaced only
						// when the project has an extranet.
						url = string.Empty;
						templateId = TemplateNameId.GeneralIssueEmailExt;
						if (trackerProjectInfo.ExtranetId != Utils.Constants.NotAvailable)
						{
							url = new TrackerEmailDB().CreateTrackingUrl(info.GroupId, trackerProjectInfo.ExtranetId, emailTo,
																		trackerProjectInfo.ProjectId, trackerCaseInfo.CaseId);
						}
					}
					else
					{
						emailTo = trackerCaseInfo.CreatedByEmailAddress;
					}
				}
				else if (selectedEmailTo == Convert.ToString(dt.Rows[(int)TrackerFieldsNameId.ModifiedBy]["id"]))
				{
					emailTo = trackerCaseInfo.ModifiedByEmailAddress;
				}
				else if (selectedEmailTo == Convert.ToString(dt.Rows[(int)TrackerFieldsNameId.AssignedTo]["id"]))
				{
					emailTo = trackerCaseInfo.AssignedEmailAddress;
				}
				else
				{
					// Single quotes are doubled so the stored value stays one string literal
					// inside the DataTable filter expression.
					DataRow[] drs = dt.Select("id = '" + (selectedEmailTo ?? string.Empty).Replace("'", "''") + "'");

					if (drs.Length != 0)
					{
						// A matched user-defined field with id 17 reads Udfs[2]. When no row
						// matches, emailTo stays empty and nothing is sent.
						int udfId = (int)drs[0]["id"] - 15;
						emailTo = trackerCaseInfo.Udfs[udfId].ToString();
					}
				}

				//If email is empty then don't send the email.
				if (emailTo.Trim() != string.Empty)
				{

					// The sender is taken from the account of the case creator, just as in
					// SendEmail.
					AccountDB accountdb = new AccountDB();
					AccountInfo ai = accountdb.GetAccountInfoFromUserId(trackerCaseInfo.CreatedById);
					EmailAddressInfo sender = accountdb.GetTemplateEmailSender(ai.AccountId);

					// Unlike SendEmail, the case title is passed in the argument slot where
					// SendEmail passes "Rule: " plus the rule name. The template id may be the
					// external one chosen above.
					new TemplateDB().SendIssueTrackerSystemEmail(templateId, info.UserId,
						info.GroupId, trackerCaseInfo.Title, trackerCaseInfo.CaseNum,
						trackerCaseInfo.Title, trackerCaseInfo.Description,
						trackerCaseInfo.CreatedByName, trackerCaseInfo.CreatedDate, trackerCaseInfo.Status,
						trackerCaseInfo.Criticality, emailTo, emailTo, string.Empty, sender.Name, sender.Email,
						attachments, string.Empty, string.Empty, trackerCaseInfo.ProjectName, url, info.RuleName, trackerCaseInfo.Category, trackerCaseInfo.Kind, trackerCaseInfo.Comments, trackerCaseInfo.Resolution);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Calling this always throws, as this action has no deferred form.
		/// </summary>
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

		public bool IsUserFeedBack
		{
			get { return mIsUserFeedBack; }
		}

		public bool IsErrorAction
		{
			get { return mIsErrorAction; }
		}
	}
}
