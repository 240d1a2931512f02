/*
 * Shows and saves two reply preferences for the current user: whether replies include the original
 * text, and which marker sets that text off. On the first request Page_Load fills both radio lists
 * and selects the entries that match the stored preference. OnSaveCommand reads the stored
 * preference again, changes only those two fields, writes it back and returns to the options page
 * on success.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;

using LorriLia.BusinessLayer.Desktop.Email;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;



namespace LorriLia.Desktop.Email.Options{
	public class ReplySettings : OCPage{

		#region Controls
		protected Menus menuup;
		protected UserControl.Notify notifyMsg;
		protected OCResources ocr;
		protected System.Web.UI.HtmlControls.HtmlHead head;
		protected System.Web.UI.HtmlControls.HtmlForm ocform;
		protected CustomControl.ZenreNoResource ZenreNoResource1;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected System.Web.UI.HtmlControls.HtmlGenericControl loc2;
		protected System.Web.UI.HtmlControls.HtmlGenericControl label1;
		protected System.Web.UI.WebControls.RadioButtonList lstIncludeOriginalText;
		protected System.Web.UI.HtmlControls.HtmlGenericControl loc3;
		protected System.Web.UI.WebControls.RadioButtonList lstOriginalTextIndicator;
		protected System.Web.UI.WebControls.Localize loc4;

		protected LorriLia.Component.Web.UI.OcButton btnSave;
		protected System.Web.UI.WebControls.LinkButton hypCancel;

		#endregion

		private EmailDB edb = null;
		protected String helpurl = String.Empty;

		protected void Page_Init(object sender, EventArgs e) {
			ocr = new OCResources();
			edb = new EmailDB();
		}
		
		private void Page_Load(object sender, System.EventArgs e) {

			helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("email.email_options.html#email.email_options");
			
			SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Email, menuup.GetMenuItem((int)Menus.MenuItem.EMAILOPTIONS).Text , helpurl, "");
			menuup.Select(((int)Menus.MenuItem.EMAILOPTIONS));

			if (!IsPostBack) {

				// Reset the items in the radiobuttonlists
				lstIncludeOriginalText.Items.Clear();
				// Index 0 means yes and 1 means no; both load and save rely on the item's
				// position, not on its value.
				lstIncludeOriginalText.Items.Add(new ListItem(ocr["Yes"],"0"));
				lstIncludeOriginalText.Items.Add(new ListItem(ocr["No"],"1"));

				lstOriginalTextIndicator.Items.Clear();
				lstOriginalTextIndicator.Items.Add(new ListItem(ocr["None"],"0"));
				lstOriginalTextIndicator.Items.Add(new ListItem(ocr["Horizontal Separator"],"1"));
				lstOriginalTextIndicator.Items.Add(new ListItem(ocr["Begin each line with \">\""],"2"));


				EmailPreferenceInfo emailPreferenceInfo = new EmailPreferenceInfo();

				// The preference is fetched once per first request and used only to preselect the
				// two lists.
				emailPreferenceInfo = edb.GetEmailPreference(SessionSettings.UserId);

				lstIncludeOriginalText.SelectedIndex = emailPreferenceInfo.ReplyIncludeOriginalText ? 0 : 1;

				// An empty indicator maps to None and "<HR>" maps to the separator; any other
				// stored value, not only ">", selects the third option.
				if (emailPreferenceInfo.ReplyOriginalTextIndicator == string.Empty) {
					lstOriginalTextIndicator.SelectedIndex = 0;
				} else if (emailPreferenceInfo.ReplyOriginalTextIndicator == "<HR>") {
					lstOriginalTextIndicator.SelectedIndex = 1;
				} else {
					lstOriginalTextIndicator.SelectedIndex = 2;
				}
			}
		}

		#region Event Handlers
		private void HyperCancelcommand(Object sender, CommandEventArgs e) {
			Response.Redirect(ocr.AppPath("desktop/email/options/options.aspx"));
		}

		private void OnSaveCommand(Object sender, CommandEventArgs e) {
			// Starting from the stored preference leaves its other settings unchanged by this
			// save.
			EmailPreferenceInfo emailPreferenceInfo = edb.GetEmailPreference(SessionSettings.UserId);
			emailPreferenceInfo.UserId = SessionSettings.UserId;
			// SelectedIndex -1 means nothing is chosen, so the stored value is kept; the indicator
			// switch does the same.
			if (lstIncludeOriginalText.SelectedIndex != -1) {
				emailPreferenceInfo.ReplyIncludeOriginalText = lstIncludeOriginalText.SelectedIndex == 0;
			}

			switch (lstOriginalTextIndicator.SelectedIndex) {
				case -1:
					break;
				case 0:
					emailPreferenceInfo.ReplyOriginalTextIndicator = string.Empty;
					break;
				case 1:
					emailPreferenceInfo.ReplyOriginalTextIndicator = "<HR>";
					break;
				case 2:
					emailPreferenceInfo.ReplyOriginalTextIndicator = ">";
					break;
			}

			Int32 returnvalue = edb.UpdateEmailPreference(emailPreferenceInfo);
			// Here zero is the success result; any other value keeps the user on the page with an
			// error text.
			if (returnvalue == 0) {
				Response.Redirect(ocr.AppPath("desktop/email/options/options.aspx"));
			} else {
				notifyMsg.Text = ocr["There was an error saving the reply settings."];
			}
		}
		#endregion

		#region Web Form Designer generated code

		/// <summary>
		/// InitializeComponent must subscribe Page_Init before base.OnInit raises Init, or the
		/// EmailDB and resources would not be created.
		/// </summary>
		override protected void OnInit(EventArgs e) {

			InitializeComponent();

			base.OnInit(e);
		}


		private void InitializeComponent() {
			this.btnSave.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnSaveCommand);
			this.hypCancel.Command += new System.Web.UI.WebControls.CommandEventHandler(this.HyperCancelcommand);
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
		}
		#endregion
	}
}
