/*
 * Lets a user build email filing rules from one of two condition forms (a text match on a field,
 * or a size comparison) plus one action. It also lists the user's saved rules, with links to move
 * each rule up or down or delete it. Page_Load fills the selectors with numeric codes on the first
 * request. The command handlers write changes through EmailDB and set Rebind, and Page_PreRender
 * then reloads the rule table into the repeater. Each repeater row turns the stored codes back
 * into a readable sentence using the same numbering the selectors use, so the two lists must stay
 * in step.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

using LorriLia.BusinessLayer.Desktop.Email;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using LorriLia.General;
using LorriLia.BusinessLayer;



namespace LorriLia.Desktop.Email.Options{
	public class Organize : OCPage{

		#region Controls
		protected DropDownList ddlConditionFeilds1;
		protected Menus menuup;
		protected UserControl.Notify notifyMsg;
		protected OCResources ocr;
		protected System.Web.UI.HtmlControls.HtmlHead head;
		protected System.Web.UI.HtmlControls.HtmlForm ocform;
		protected CustomControl.ZenreNoResource ZenreNoResource1;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected System.Web.UI.HtmlControls.HtmlGenericControl loc1;
		protected System.Web.UI.HtmlControls.HtmlGenericControl loc2;
		protected System.Web.UI.WebControls.Localize loc3;
		protected System.Web.UI.WebControls.RadioButton radCondition1;
		protected System.Web.UI.WebControls.Localize loc4;
		protected LorriLia.Component.Web.UI.OCCombobox ddlConditionFields1;
		protected LorriLia.Component.Web.UI.OCCombobox ddlConditionValues1;
		protected System.Web.UI.WebControls.TextBox txtConditionValue1;
		protected System.Web.UI.WebControls.RadioButton radCondition2;
		protected System.Web.UI.WebControls.Localize loc5;
		protected LorriLia.Component.Web.UI.OCCombobox ddlConditionFields2;
		protected LorriLia.Component.Web.UI.OCCombobox ddlConditionValues2;
		protected System.Web.UI.WebControls.TextBox txtConditionValue2;
		protected System.Web.UI.WebControls.RegularExpressionValidator valConditionValue2Regex;
		protected System.Web.UI.WebControls.Localize loc6;
		protected System.Web.UI.WebControls.RadioButton radAction1;
		protected System.Web.UI.WebControls.Localize loc7;
		protected LorriLia.Component.Web.UI.OCCombobox ddlFolders;
		protected System.Web.UI.WebControls.RadioButton radAction2;
		protected System.Web.UI.WebControls.Localize loc8;
		protected System.Web.UI.WebControls.RadioButton radAction3;
		protected System.Web.UI.WebControls.Localize loc9;
		protected LorriLia.Component.Web.UI.OcButton btnSave;
		protected System.Web.UI.WebControls.LinkButton hypCancel;
		protected System.Web.UI.HtmlControls.HtmlTableRow ruleList;
		protected System.Web.UI.WebControls.Localize loc10;
		protected System.Web.UI.WebControls.Localize loc11;
		protected System.Web.UI.WebControls.Localize loc12;
		protected System.Web.UI.WebControls.Repeater rptRulesList;
		protected System.Web.UI.WebControls.Label lblNoRulesDefined;

		#endregion

		protected String helpurl = String.Empty;
		private EmailDB edb = null;
		/// <summary>
		/// Rule rows from the last bind; set only in Page_PreRender just before DataBind, so
		/// OnRulesListItemDataBound can compare against its Count.
		/// </summary>
		private DataView dv = null;
		/// <summary>
		/// Set by any handler that changed the stored rules. Postback command events run after Load
		/// and before PreRender, so Page_PreRender sees the flag and rebinds in the same request.
		/// </summary>
		private bool Rebind = false;
		/// <summary>
		/// Order number of the rule row currently being bound. It is overwritten row by row in
		/// OnRulesListItemDataBound and read there to decide which move links to hide.
		/// </summary>
		int RuleOrderNumber = Constants.NotAvailable;

		protected void Page_Init(object sender, EventArgs e) {
			ocr = new OCResources();
			edb = new EmailDB();
			// Set in Init so the pattern is in place before validators run on a postback; it
			// checks the size value typed for the second condition form.
			valConditionValue2Regex.ValidationExpression = Constants.NumericValidationRegularExpression(10);
		}


		private void Page_Load(object sender, System.EventArgs e) {

			helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("email.email_options.html#email.email_options");
			
			SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Email, menuup.GetMenuItem((int)Menus.MenuItem.EMAILOPTIONS).Text , helpurl, "");
			menuup.Select(((int)Menus.MenuItem.EMAILOPTIONS));

			if (!IsPostBack) {
				// The values "0" to "5" are the conditionFieldId codes stored with a rule and
				// decoded in OnRulesListItemDataBound under conditionId 1.
				ddlConditionFields1.Items.Add(new OCComboBoxItem(ocr["From Address"], "0"));
				ddlConditionFields1.Items.Add(new OCComboBoxItem(ocr["From Name"], "1"));
				ddlConditionFields1.Items.Add(new OCComboBoxItem(ocr["Subject"], "2"));
				ddlConditionFields1.Items.Add(new OCComboBoxItem(ocr["Text"], "3"));
				ddlConditionFields1.Items.Add(new OCComboBoxItem(ocr["To or Cc"], "4"));
				ddlConditionFields1.Items.Add(new OCComboBoxItem(ocr["Account"], "5"));
				ddlConditionFields1.SelectedIndex = 0;

				// Codes "0" to "5" become conditionValueId; the display switch adds a leading
				// space to each phrase when it rebuilds the sentence.
				ddlConditionValues1.Items.Add(new OCComboBoxItem(ocr["contains"], "0"));
				ddlConditionValues1.Items.Add(new OCComboBoxItem(ocr["does not contain"], "1"));
				ddlConditionValues1.Items.Add(new OCComboBoxItem(ocr["contains Word"], "2"));
				ddlConditionValues1.Items.Add(new OCComboBoxItem(ocr["starts with"], "3"));
				ddlConditionValues1.Items.Add(new OCComboBoxItem(ocr["ends with"], "4"));
				ddlConditionValues1.Items.Add(new OCComboBoxItem(ocr["equals"], "5"));
				ddlConditionValues1.SelectedIndex = 0;

				// Folder ids become the option values. A saved move rule stores the selected id as
				// its actionValue, which the rule list later looks up in this same control to show
				// the folder name.
				ddlFolders.DataSource = edb.GetEmailFolders(SessionSettings.UserId).DefaultView;
				ddlFolders.DataTextField = "emailFolderName";
				ddlFolders.DataValueField = "emailFolderId";
				ddlFolders.DataBind();
				ddlFolders.SelectedIndex = 0;

				// Size conditions reuse the same field and value id columns but are told apart by
				// conditionId 2, so "0" here means message size, not From Address.
				ddlConditionFields2.Items.Add(new OCComboBoxItem(ocr["Message size"], "0"));
				ddlConditionFields2.Items.Add(new OCComboBoxItem(ocr["Attachments size"], "1"));
				ddlConditionFields2.SelectedIndex = 0;

				ddlConditionValues2.Items.Add(new OCComboBoxItem(ocr["is greater than"], "0"));
				ddlConditionValues2.Items.Add(new OCComboBoxItem(ocr["is less than"], "1"));
				ddlConditionValues2.SelectedIndex = 0;
			}


			if (RuleOrderNumber.ToString() == string.Empty){
				ruleList.Visible = false;
			}

		}

		protected void Page_PreRender(Object sender, System.EventArgs e) {
			// Binds on the first view and after a command changed the rules; other postbacks rely
			// on the repeater's saved state instead of a query.
			if (!IsPostBack || Rebind) {
				dv = edb.GetEmailRules(SessionSettings.UserId).Tables[0].DefaultView;
				rptRulesList.DataSource = dv;
				rptRulesList.DataBind();
			}
		}


		/// <summary>
		/// The row's command argument is the emailRuleId set during binding; the current user id
		/// goes with it to the move call.
		/// </summary>
		private void OnMoveUpCommand(Object sender, CommandEventArgs e) {
	
			Int32 emailRuleId = Convert.ToInt32(e.CommandArgument.ToString());
			
			edb.UpdateEmailMoveRuleUp( emailRuleId , SessionSettings.UserId);
			Rebind = true;
		}

		private void OnMoveDownCommand(Object sender, CommandEventArgs e) {
			Int32 emailRuleId = Convert.ToInt32(e.CommandArgument.ToString());

			edb.UpdateEmailMoveRuleDown( emailRuleId , SessionSettings.UserId);
			Rebind = true;
		}

		private void OnRemoveCommand(Object sender, CommandEventArgs e) {
			Int32 emailRuleId = Convert.ToInt32(e.CommandArgument.ToString());
			
			edb.DeleteEmailRule( emailRuleId , SessionSettings.UserId);
			Rebind = true;

			if (RuleOrderNumber == -1){
				ruleList.Visible = false;
			}

		}


		/// <summary>
		/// Runs whenever a row is created, including when the repeater is rebuilt from saved state
		/// on a postback. Handlers attached here therefore exist in time for the clicked link's
		/// Command event to reach this page.
		/// </summary>
		private void OnRulesListItemCreated(Object sender, RepeaterItemEventArgs e)	{

			if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem ){
				// Get a reference to the move and delete buttons and attach their event handlers.
				LinkButton ibMoveUp = (LinkButton) e.Item.FindControl("ibMoveUp");
				if (ibMoveUp != null) ibMoveUp.Command += new CommandEventHandler(this.OnMoveUpCommand);

				LinkButton ibMoveDn = (LinkButton) e.Item.FindControl("ibMoveDn");
				if (ibMoveDn != null) ibMoveDn.Command += new CommandEventHandler(this.OnMoveDownCommand);
				
				LinkButton ibDelete = (LinkButton)e.Item.FindControl("ibDelete");
				// Adds a browser confirmation to the delete link; returning false on cancel stops
				// the postback, so OnRemoveCommand never runs.
				ibDelete.Attributes.Add("onclick", "javascript:{val=window.confirm('" + ocr["This operation will delete the Rule. Proceed with Delete?"] + "');if (!val)return false;}");
				if (ibDelete != null) ibDelete.Command += new CommandEventHandler(this.OnRemoveCommand);

			}
		}


		/// <summary>
		/// Runs only on DataBind, turning one stored rule into a sentence and giving each row's
		/// links its rule id. For example, a row with conditionId 1, conditionFieldId 2,
		/// conditionValueId 0, conditionValue "invoice" and actionId 2 renders, with resources that
		/// return their keys, as "If Subject contains invoice Then Mark the email message as high
		/// priority.", with If and Then in bold.
		/// </summary>
		private void OnRulesListItemDataBound(Object sender, RepeaterItemEventArgs e) {

			if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem ) {

				Label lblRule = (Label)e.Item.FindControl("lblRule");

				Int32 emailRuleId = Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "emailRuleId"));
				Int32 conditionId = Constants.NotAvailable;
				Int32 conditionFieldId = Constants.NotAvailable;
				Int32 conditionValueId = Constants.NotAvailable;
				String conditionValue = String.Empty;
				Int32 actionId = Constants.NotAvailable;
				String actionValue = String.Empty;

				// Nullable columns are read only when not DBNull; otherwise the NotAvailable or
				// empty defaults stay, match no switch case, and leave that part of the sentence
				// blank.
				if (!Convert.IsDBNull(DataBinder.Eval(e.Item.DataItem,"conditionId"))){
					conditionId = Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "conditionId"));
				}

				if (!Convert.IsDBNull(DataBinder.Eval(e.Item.DataItem,"conditionFieldId"))){
					conditionFieldId = Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "conditionFieldId"));
				}

				if (!Convert.IsDBNull(DataBinder.Eval(e.Item.DataItem,"conditionValueId"))){
					conditionValueId = Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "conditionValueId"));
				}

				if (!Convert.IsDBNull(DataBinder.Eval(e.Item.DataItem,"conditionValue"))){
					// Encoded because lblRule.Text is written out as HTML with bold tags;
					// actionValue is used only as a lookup key, not as display text.
					conditionValue = System.Web.HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(e.Item.DataItem, "conditionValue")));
				}

				if (!Convert.IsDBNull(DataBinder.Eval(e.Item.DataItem, "actionId"))){
					actionId = Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "actionId"));
				}

				if (!Convert.IsDBNull(DataBinder.Eval(e.Item.DataItem, "actionValue"))){
					actionValue = Convert.ToString(DataBinder.Eval(e.Item.DataItem, "actionValue"));
				}

				if (!Convert.IsDBNull(DataBinder.Eval(e.Item.DataItem, "ruleOrderNumber"))){
					RuleOrderNumber = Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "ruleOrderNumber"));
				}

				String sCondition = String.Empty;
				String sAction = String.Empty;

				switch (conditionId){
					case 1:
						switch (conditionFieldId){
							case 0: sCondition = ocr["From Address"];
								break;
							case 1: sCondition = ocr["From Name"];
								break;
							case 2: sCondition = ocr["Subject"];
								break;
							case 3: sCondition = ocr["Text"];
								break;			
							case 4: sCondition = ocr["To or Cc"];
								break;
							case 5: sCondition = ocr["Account"];
								break;
						}

						switch(conditionValueId){
							case 0: sCondition += ocr[" contains"];
								break;
							case 1: sCondition += ocr[" does not contain"];
								break;
							case 2: sCondition += ocr[" contains Word"];
								break;
							case 3: sCondition += ocr[" starts with"];
								break;
							case 4: sCondition += ocr[" ends with"];
								break;
							case 5: sCondition += ocr[" equals"];
								break;
						}

						sCondition = sCondition + " " + conditionValue;
						break;
					case 2:
						switch(conditionFieldId){
							case 0:  sCondition = ocr["Message size"];
								break;
							case 1: sCondition = ocr["Attachment size"];
								break;
						}

						switch (conditionValueId){
							case 0:  sCondition += ocr[" is greater than"];
								break;
							case 1: sCondition += ocr[" is less than"];
								break;
						}

						sCondition = sCondition + " " + conditionValue;
				
						break;

				}

				switch (actionId){
					case 1: 
						// actionValue holds a folder id; if no entry in ddlFolders carries that
						// value, sAction stays empty.
						Telerik.Web.UI.RadComboBoxItem rcbi =ddlFolders.Items.FindItemByValue(actionValue);
						if (rcbi != null) {
							sAction = ocr["Move email message to the"] + " " + System.Web.HttpUtility.HtmlEncode(rcbi.Text) + " " + ocr["folder"] + ".";
						}
						break;
					case 2: sAction = ocr["Mark the email message as high priority."];
						break;
					case 3: sAction = ocr["Notify me about the email in the alerts."];
						break;
				}


				lblRule.Text = "<b>" + ocr["If"] + "</b> " + sCondition  + "<b> " + ocr["Then"] + "</b> " + sAction;


				LinkButton ibMoveUp = (LinkButton) e.Item.FindControl("ibMoveUp");
				if (ibMoveUp != null) {
					ibMoveUp.CommandArgument = emailRuleId.ToString();

					// Order numbers are compared as if rules run from 1 to the row count. With
					// three rules, order 1 hides its up link and order 3 hides its down link.
					if (RuleOrderNumber == 1){
						ibMoveUp.Visible = false;
					}
				}

				LinkButton ibMoveDn = (LinkButton) e.Item.FindControl("ibMoveDn");
				if (ibMoveDn != null) {
					ibMoveDn.CommandArgument = emailRuleId.ToString();

					if (RuleOrderNumber == dv.Count){
						ibMoveDn.Visible = false;
					}
				}

				LinkButton ibDelete = (LinkButton) e.Item.FindControl("ibDelete");
				if (ibDelete != null) {
					ibDelete.CommandArgument = emailRuleId.ToString();
				}

				// Any bound rule row makes the rule list visible; with no rows this line never
				// runs.
				ruleList.Visible = true;
			}
		}

		#region Event Handlers
		private void HyperCancelcommand(Object sender, CommandEventArgs e) {
			Response.Redirect(ocr.AppPath("desktop/email/options/options.aspx"));
		}


		private void OnSaveCommand(Object sender, CommandEventArgs e) {

			EmailRuleInfo emailRuleInfo = new EmailRuleInfo();
			emailRuleInfo.UserId = SessionSettings.UserId;

			// The first condition radio picks the text form (conditionId 1); any other state falls
			// to the size form (conditionId 2). Either way, an empty or whitespace-only value
			// stops the save with a message, and nothing is written.
			if (radCondition1.Checked) {
				if (txtConditionValue1.Text.Trim() == string.Empty) {
					notifyMsg.Visible = true;
					notifyMsg.Text = ocr["Please enter the condition value text"];
					return;
				} else {
					emailRuleInfo.ConditionId = 1;
					// Item values are the numeric codes set in Page_Load, so Convert.ToInt32 turns
					// "2" into field 2.
					emailRuleInfo.ConditionFieldId = Convert.ToInt32(ddlConditionFields1.Items[ddlConditionFields1.SelectedIndex].Value);
					emailRuleInfo.ConditionValueId = Convert.ToInt32(ddlConditionValues1.Items[ddlConditionValues1.SelectedIndex].Value);
					emailRuleInfo.ConditionValue = txtConditionValue1.Text;
				}
			} else {
				if (txtConditionValue2.Text.Trim() == string.Empty) {
					notifyMsg.Visible = true;
					notifyMsg.Text = ocr["Please enter the condition value text"];
					return;
				} else {
					emailRuleInfo.ConditionId = 2;
					emailRuleInfo.ConditionFieldId = Convert.ToInt32(ddlConditionFields2.Items[ddlConditionFields2.SelectedIndex].Value);
					emailRuleInfo.ConditionValueId = Convert.ToInt32(ddlConditionValues2.Items[ddlConditionValues2.SelectedIndex].Value);
					emailRuleInfo.ConditionValue = txtConditionValue2.Text;
				}
			}


			// Only the folder action carries a value, which is the selected folder id.
			if (radAction1.Checked) {
				emailRuleInfo.ActionId = 1;
				emailRuleInfo.ActionValue = ddlFolders.Items[ddlFolders.SelectedIndex].Value;
			} else if (radAction2.Checked) {
				emailRuleInfo.ActionId = 2;
			} else if (radAction3.Checked) {
				emailRuleInfo.ActionId = 3;
			}
			
			Int32 returnvalue = edb.InsertEmailRule(emailRuleInfo);
			
			// A result above zero counts as saved and triggers the rebind; anything else shows an
			// error and leaves the list as it was.
			if (returnvalue > 0)	{
				Rebind = true;
			} else {
				notifyMsg.Visible = true;
				notifyMsg.Text = ocr["There was an error saving the rule."];
			}

		}
		#endregion

		#region Web Form Designer generated code

		/// <summary>
		/// InitializeComponent subscribes Page_Init to Init, so it has to run before base.OnInit
		/// raises that event.
		/// </summary>
		override protected void OnInit(EventArgs e) {

			InitializeComponent();

			base.OnInit(e);
		}


		private void InitializeComponent() {
			this.btnSave.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnSaveCommand);
			this.hypCancel.Command += new System.Web.UI.WebControls.CommandEventHandler(this.HyperCancelcommand);

			this.rptRulesList.ItemCreated += new RepeaterItemEventHandler(this.OnRulesListItemCreated);
			this.rptRulesList.ItemDataBound += new RepeaterItemEventHandler(this.OnRulesListItemDataBound);

			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
			this.PreRender += new System.EventHandler(this.Page_PreRender);

		}
		#endregion
	}
}
