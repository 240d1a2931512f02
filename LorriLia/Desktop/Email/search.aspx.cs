/*
 * Builds an email search from form criteria (text, addresses, time, read state, attachments,
 * priority and size) and runs it. Page_Init creates the helpers, localizes the size error labels
 * and sets numeric patterns on both size validators. Page_Load sets up the framework and fills the
 * drop-down lists on the first request only. OnSearchCommand turns each list's selected value into
 * an enum on an emailSearchInfo, checks the size inputs and passes the search to OcMailer. Matches
 * are stored in session before redirecting to the email list; an error or an empty result keeps
 * the user on this page with a message.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Desktop.Email;
using LorriLia.General;

namespace LorriLia.Desktop.Email
{
	public class search : OCPage
	{
		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}

		protected void Page_Init(object sender, System.EventArgs e)
		{
			ocr = new OCResources();
			edb = new EmailDB();

			// Cancel returns to the email list with ft=false, the same address used after a
			// successful search.
			hypCancel.NavigateUrl = ocr.AppPath("desktop/email/emailList.aspx?ft=false");
			menuup.Select((int)EmailButtonBar.list);
			// Only the label texts are set here; OnSearchCommand switches the labels' visibility
			// as the size checks fail or pass.
			lblSize1ErrMsg.Text = ocr["<br />Size is required."];
			lblSize2ErrMsg.Text = ocr["<br />Second size value is required for the range."];

			valSize1Regex.ValidationExpression = Constants.NumericValidationRegularExpression(10);
			valSize2Regex.ValidationExpression = Constants.NumericValidationRegularExpression(10);

			// Cleared at the start of each request, so a message appears only when this request's
			// search sets one.
			notifyMsg.Text = String.Empty;
		}

		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnSearch.Command += new System.Web.UI.WebControls.CommandEventHandler(OnSearchCommand);
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
		}
		#endregion

		#region Vars
		protected OCResources ocr;
		EmailDB edb;

		protected Menus menuup;
		protected LorriLia.UserControl.Notify notifyMsg;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected Localize loc2;
		protected TextBox txtSearchFor;
		protected Localize loc4;
		protected TextBox txtFromAddress;
		protected HyperLink hypFromAddressList;
		protected Localize loc5;
		protected TextBox txtToAddress;
		protected HyperLink hypToAddressList;
		protected Localize loc6;
		protected DropDownList ddlTimeAction;
		protected DropDownList ddlTimeValues;
		protected Localize loc7;
		protected DropDownList ddlReadOrUnread;
		protected Localize loc8;
		protected DropDownList ddlAttachments;
		protected Localize loc9;
		protected DropDownList ddlPriority;
		protected Localize loc10;
		protected Localize loc11;
		protected DropDownList ddlSizeCriteria;
		protected TextBox txtSize1;
		protected TextBox txtSize2;
		protected Label lblSize1ErrMsg;
		protected Label lblSize2ErrMsg;
		protected RegularExpressionValidator valSize1Regex;
		protected RegularExpressionValidator valSize2Regex;
		protected LorriLia.Component.Web.UI.OcSmallButton btnSearch;
		protected LorriLia.Component.Web.UI.OcSmallButton hypCancel;
		protected string helpurl = String.Empty;
		#endregion

		#region Page Events
		private void Page_Load(object sender, System.EventArgs e)
		{
			helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("Email.Using_Email.Searching_Email.html");
			base.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Email, this.menuup.GetMenuItem((int)EmailButtonBar.list).Text, helpurl, "");
			// The lists are filled only on the first request. On postbacks they are expected to
			// come back from view state, and adding the items again would duplicate them.
			if (!IsPostBack)
			{
				// Each item's value is the number that OnSearchCommand later casts to a search
				// enum, so these values must stay in line with those enums.
				ddlTimeAction.Items.Add(new ListItem(ocr["-- Select --"], "0"));
				ddlTimeAction.Items.Add(new ListItem(ocr["Received"], "1"));
				ddlTimeAction.Items.Add(new ListItem(ocr["Sent"], "2"));
				ddlTimeAction.Items.Add(new ListItem(ocr["Replied"], "3"));
				ddlTimeAction.Items.Add(new ListItem(ocr["Forwarded"], "4"));
				ddlTimeAction.Items.Add(new ListItem(ocr["Created"], "5"));
				ddlTimeAction.SelectedIndex = 0;

				ddlTimeValues.Items.Add(new ListItem(ocr["Anytime"], "0"));
				ddlTimeValues.Items.Add(new ListItem(ocr["Yesterday"], "1"));
				ddlTimeValues.Items.Add(new ListItem(ocr["Today"], "2"));
				ddlTimeValues.Items.Add(new ListItem(ocr["In Last Seven days"], "3"));
				ddlTimeValues.Items.Add(new ListItem(ocr["Last week"], "4"));
				ddlTimeValues.Items.Add(new ListItem(ocr["This week"], "5"));
				ddlTimeValues.SelectedIndex = 0;

				ddlReadOrUnread.Items.Add(new ListItem(ocr["-- Select --"], "0"));
				// Read carries 2 and Unread carries 1, so display order and numeric value differ;
				// keep that pairing when reordering the items.
				ddlReadOrUnread.Items.Add(new ListItem(ocr["Read"], "2"));
				ddlReadOrUnread.Items.Add(new ListItem(ocr["Unread"], "1"));
				ddlReadOrUnread.SelectedIndex = 0;

				ddlAttachments.Items.Add(new ListItem(ocr["-- Select --"], "0"));
				ddlAttachments.Items.Add(new ListItem(ocr["With Attachments"], "1"));
				ddlAttachments.Items.Add(new ListItem(ocr["Without Attachments"], "2"));
				ddlAttachments.SelectedIndex = 0;

				ddlPriority.Items.Add(new ListItem(ocr["-- None --"], "0"));
				ddlPriority.Items.Add(new ListItem(ocr["Low"], "1"));
				ddlPriority.Items.Add(new ListItem(ocr["Medium"], "2"));
				ddlPriority.Items.Add(new ListItem(ocr["High"], "3"));
				ddlPriority.SelectedIndex = 0;

				ddlSizeCriteria.Items.Add(new ListItem(ocr["Doesn't matter"], "0"));
				ddlSizeCriteria.Items.Add(new ListItem(ocr["Equals (approximately)"], "1"));
				ddlSizeCriteria.Items.Add(new ListItem(ocr["Between"], "2"));
				ddlSizeCriteria.Items.Add(new ListItem(ocr["Less than"], "3"));
				ddlSizeCriteria.Items.Add(new ListItem(ocr["Greater than"], "4"));
				ddlSizeCriteria.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Perform search actions
		/// </summary>
		private void OnSearchCommand(object sender, System.Web.UI.WebControls.CommandEventArgs e)
		{
			emailSearchInfo esi = new emailSearchInfo();
			esi.SearchForText = txtSearchFor.Text.Trim();
			esi.SearchIn = EmailSearchIn.None;
			esi.FromEmailAddress = txtFromAddress.Text.Trim();
			esi.ToEmailAddress = txtToAddress.Text.Trim();
			// Items[SelectedIndex].Value is the selected item's value; for example, choosing Sent
			// gives "2", which becomes EmailTimestamps value 2.
			esi.EmailTimestamp = (EmailTimestamps)Convert.ToInt32(ddlTimeAction.Items[ddlTimeAction.SelectedIndex].Value);
			esi.EmailSearchByTime = (EmailSearchByTime)Convert.ToInt32(ddlTimeValues.Items[ddlTimeValues.SelectedIndex].Value);
			esi.EmailStatus = (EmailStatus)Convert.ToInt32(ddlReadOrUnread.Items[ddlReadOrUnread.SelectedIndex].Value);
			esi.AttachmentStatus = (EmailAttachmentStatus)Convert.ToInt32(ddlAttachments.Items[ddlAttachments.SelectedIndex].Value);
			esi.Priority = (EmailPriority)Convert.ToInt32(ddlPriority.Items[ddlPriority.SelectedIndex].Value);
			esi.EmailSearchBySize = (EmailSearchBySize)Convert.ToInt32(ddlSizeCriteria.Items[ddlSizeCriteria.SelectedIndex].Value);
			
			// The size inputs are checked by hand only when the chosen criterion is not
			// DoesntMatter; otherwise both size boxes are ignored.
			if (esi.EmailSearchBySize != EmailSearchBySize.DoesntMatter)
			{
				if (txtSize1.Text.Trim() == String.Empty)
				{
					this.lblSize1ErrMsg.Visible = true;
					return;
				}
				// The second size is required only for Range. For example, a non-Range criterion
				// with "500" in the first box sets SizeValue1 to 500 and never reads the second
				// box.
				if (esi.EmailSearchBySize == EmailSearchBySize.Range)
				{
					if (txtSize2.Text.Trim() == String.Empty)
					{
						this.lblSize2ErrMsg.Visible = true;
						return;
					}
				}
				int sizeValue;
				// Text that is present but not a whole number, such as "12kb", fails TryParse and
				// shows the first size label. Values beyond the int range fail in the same way.
				if (!int.TryParse(txtSize1.Text.Trim(), out sizeValue))
				{
					this.lblSize1ErrMsg.Visible = true;
					return;
				}
				esi.SizeValue1 = sizeValue;
				if (esi.EmailSearchBySize == EmailSearchBySize.Range)
				{
					if (!int.TryParse(txtSize2.Text.Trim(), out sizeValue))
					{
						this.lblSize2ErrMsg.Visible = true;
						return;
					}
					esi.SizeValue2 = sizeValue;
				}
				// Both labels are hidden only after every needed size value has parsed, which
				// clears errors shown by an earlier attempt.
				lblSize1ErrMsg.Visible = lblSize2ErrMsg.Visible = false;
			}

			LorriLia.General.Email.OcMailer em = new LorriLia.General.Email.OcMailer();
			// Search returns null on failure, an empty list when nothing matches, or the matches.
			// The matches are stored under the session key EmailSearchResult before the redirect.
			ArrayList emails = em.Search(esi);
			if (emails == null)
			{
				notifyMsg.Text = ocr["There was an error processing the search request. Please contact "] + AppSettings.AdminEmailAddress;
			}
			else if (emails.Count > 0)
			{
				Context.Session["EmailSearchResult"] = emails;
				Response.Redirect(ocr.AppPath("desktop/email/emailList.aspx?ft=false"));
			}
			else
			{
				notifyMsg.Text = ocr["No emails found matching the search criteria"];
			}
		}
		#endregion
	}
}
