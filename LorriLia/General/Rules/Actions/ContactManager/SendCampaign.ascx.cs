/*
 * Lets a rule author pick a campaign template, a delay in days and an SMTP account, and turns that
 * choice into a delayed campaign send. At Init the control fills both dropdowns, each headed by a
 * placeholder item. The rule framework then reads the selections through GetArgumentsList, checks
 * them with IsValid and refills them with LoadValues. When the rule fires, Execute only stores a
 * time trigger dated the given number of days ahead. TimedExecute is the deferred half: it records
 * the campaign detail for the parent object and sends the campaign emails as the group's first
 * admin. All of these methods share one argument order: campaign, days, account.
 */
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
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.DBLayer.Template;
using LorriLia.BusinessLayer.Rules;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Template;


namespace LorriLia.General.Rules.Actions.ContactManager
{
	public class SendCampaign : RuleBaseControls, IRulebaseActionControls, IRulebaseExecuteAllActions
	{
		/// <summary>
		/// Localized placeholder text for the campaign list. It is set in Page_Init before LoadData
		/// runs, so it is ready when item 0 is built.
		/// </summary>
		private string initialDropDownValue;
		private OCResources ocr;

		protected Localize loc22;
		protected DropDownList ddlCampaigns;
		protected TextBox txtDays;
		protected Localize loc23;
		protected DropDownList ddlAccount;
		protected RequiredFieldValidator validateDropDown;
        
		private void Page_Init(object sender, System.EventArgs e)
		{
			// ocr must exist before LoadData, because SelectSmtpAccount also localizes its
			// placeholder row through it.
			ocr = new OCResources();
			initialDropDownValue = ocr["-- Select a Campaign --"];
			// Filling the lists at Init puts their items in place before posted selections are
			// matched against them and before LoadValues sets a value.
			LoadData();
		}

		protected void Page_Load(object sender, System.EventArgs e)
		{
		}
		 

		#region Member methods

		private void LoadData()
		{
			 List<CampaignInfo> campaigns = new TemplateDB().GetCampaigns(SessionSettings.GroupId, false);
			ddlCampaigns.Items.Clear();
			// Item 0 is the placeholder with value "0". IsValid rejects it by testing
			// SelectedIndex 0.
			ddlCampaigns.Items.Add(new ListItem(initialDropDownValue, "0"));
			foreach (CampaignInfo cmpn in campaigns)
			{
				// Each option's value is the template id as text, which TimedExecute later parses
				// from argument 0.
				ListItem li = new ListItem(cmpn.TemplateInfo.Name, cmpn.TemplateInfo.TemplateId.ToString());
				ddlCampaigns.Items.Add(li);
			}
			SelectSmtpAccount();
			
		}

		private void SelectSmtpAccount()
		{
			DataTable dt = new EmailDB().GetEmailAccounts(SessionSettings.UserId, true, -1, null, false);
			// A placeholder row with id -1 is inserted at position 0 of the fetched account table,
			// so it binds as the first option and IsValid can reject index 0.
			DataRow row = dt.NewRow();
			row["emailAccountId"] = "-1";
			row["emailAccountName"] = ocr["-- Select SMTP account --"];
			dt.Rows.InsertAt(row, 0);
			ddlAccount.DataSource = dt.DefaultView;
			ddlAccount.DataTextField = "emailAccountName";
			ddlAccount.DataValueField = "emailAccountId";
			ddlAccount.DataBind();
		}

		#endregion

		#region RuleBaseActionInterface

		public override string[] GetArgumentsList()
		{
			// Slot 0 holds the template id, slot 1 the trimmed day count, slot 2 the account id,
			// and slot 3 is unused. Execute reads slot 1; TimedExecute reads slots 0 and 2.
			string[] ret = new string[4];
			ret[0] = ddlCampaigns.SelectedValue;
			ret[1] = txtDays.Text.Trim();
			ret[2] = ddlAccount.SelectedValue;
			ret[3] = string.Empty;
			return ret;
		}

		public override string IsValid()
		{
			string errorMessage = string.Empty;
			// Leaving either dropdown on its placeholder fails validation. The days box is not
			// checked here.
			if (ddlAccount.SelectedIndex == 0 || ddlCampaigns.SelectedIndex == 0)
			{
				errorMessage = "Please select an item from dropdown.";
			}
			return errorMessage;
		}

		public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
		{
			ddlCampaigns.SelectedValue = arg1;
			txtDays.Text = arg2;
			ddlAccount.SelectedValue = arg3;
		}

		public override void SaveValues(out string string1, out string string2, out string string3, out string string4)
		{
			string1 = "";
			string2 = "";
			string3 = "";
			string4 = "";
		}

		public override string ToString()
		{
			// Builds HTML for the rule summary. The selected texts and the days are HTML-encoded;
			// the italics markup and the localized labels are inserted as they are.
			return string.Format("{0} <i>{1}</i> {2} <i>{3}</i> {4} <i>{5}</i>", ocr["Send the Campaign:"], HttpUtility.HtmlEncode(ddlCampaigns.SelectedItem.Text),
				ocr["after"], HttpUtility.HtmlEncode(txtDays.Text.Trim()), ocr["days using email Account"], HttpUtility.HtmlEncode(ddlAccount.SelectedItem.Text));
		}

		#endregion

		#region Uprule Actions

		public void Execute(object appObject, ActionInfo info, object additionalParameter)
		{
			try
			{
				string[] arg = info.ArgumentList;
				// additionalParameter must be a string of the form "appType_objectId": for example
				// "3_120" gives appType 3 and objectId 120. Any other shape fails here and
				// surfaces as the OCException below.
				string[] additionalParams = ((string)additionalParameter).Split('_');
				int appType = Convert.ToInt32(additionalParams[0]);
				int objectId = Convert.ToInt32(additionalParams[1]);

				// The trigger time is now plus argument 1 in days, so "7" schedules it a week
				// ahead. A non-integer day count throws at this conversion.
				RuleTimeTriggerActionInfo actionTrigger = new RuleTimeTriggerActionInfo(LorriLia.Utils.Constants.NotAvailable,
					System.DateTime.Now.AddDays(Convert.ToInt32(arg[1])), info.ActionId,
					BusinessConstants.GetObjectTypeFromApplicationType((LorriLia.BusinessLayer.Framework.Constants.ApplicationType) appType), objectId);

				new RulesInfoDB().InsertActionTimeTriggers(actionTrigger);
			}
			catch (Exception ex)
			{
				throw new OCException("Rules GrantAccess:Error performing rule action - Send Campaign", ex);
			}
		}

		public void TimedExecute(int ruleId, BusinessConstants.ObjectType parentObjectType, int parentId, ActionInfo actionInfo)
		{
			MetaConstants.MetaEntity entityType = MetaConstants.GetEntityFromObjectType(parentObjectType);
			// The rule's group comes from the first row returned for ruleId. An empty result
			// throws.
			DataTable dt = new RulesInfoDB().GetRuleBase(ruleId);
			int groupId = Convert.ToInt32(dt.Rows[0]["groupId"]);
			
			// The first group admin acts as sender and session. If the group has no admins,
			// indexing [0] fails.
			int userId = (int)new GroupDB().GetGroupAdmins(groupId)[0];
			ConfigureInfo adminConfig = new ProfileDB().GetLoginSession(userId, groupId);
			int templateId = Convert.ToInt32(actionInfo.ArgumentList[0]);
			int accId = Convert.ToInt32(actionInfo.ArgumentList[2]);

			TemplateDB tdb = new TemplateDB();
			// The campaign detail row for this template and parent object is inserted before the
			// emails are sent.
			tdb.InsertCampaignDetail(templateId, parentId);
			
			UserInfoDB userdb = new UserInfoDB();
			UserInfo adminInfo = userdb.GetUserInfo(userId);

			// The returned per-email statuses are not examined further.
			List<LorriLia.BusinessLayer.Template.EmailStatus> errors = tdb.SendCampaignEmails(entityType, templateId, adminInfo.FullName, adminInfo.EmailAddress, adminConfig, accId, null, null);
		}

		/// <summary>
		/// Has no body: calling it completes without effect.
		/// </summary>
		public void ExecuteAll(object appObject, ActionInfo info, object opt)
		{
			try
			{
			}
			catch (Exception ex)
			{
				throw new OCException("Rules GrantAccess:Error performing rule action - Create Task", ex);
			}
		}

		#endregion
		public bool IsUserFeedBack
		{
			get { return false; }
		}

		public bool IsErrorAction
		{
			get { return false; }
		}

		/// <summary>
		/// The handlers are attached before base.OnInit raises Init, so Page_Init is reached during
		/// this same call.
		/// </summary>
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
	}
}
