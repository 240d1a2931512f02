/*
 * Code-behind for the email list page: it shows the folder tree of one receiving IMAP or POP
 * account beside a paged grid of that folder's messages, with toolbar actions, search, sorting and
 * folder add, rename and delete. During Init the user's accounts are loaded, the account combo box
 * is bound and mailer objects are built for the selected account. On the first, non-postback Load,
 * the folder and page from the query string are applied, and LoadValues fills the tree, the grid
 * and the Move dropdown. The selected account lives in the combo box and the current folder in
 * ViewState; handlers read them through AccountId, FolderId and IsIMapServer and usually finish by
 * calling LoadValues. Errors go through ShowError, whose IsErrorPresent flag makes later loading
 * steps return early, and with no receiving account a not-found panel replaces the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using LorriLia.Component.EMail;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.Tools.Utility;
using LorriLia.Utils;
using Telerik.Web.UI;
using LorriLia.General;
using LorriLia.BusinessLayer.Desktop.Email;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Framework;

namespace LorriLia.Desktop.Email
{
	public class EmailList : OCPage
	{
		/// <summary>
		/// Passed as the first argument of PopServerExtract.ProcessEmailAccount each time
		/// GetPopMessages fetches POP mail from the server.
		/// </summary>
		private const int Number_Of_Pop_Headers_To_Download = 20;

		/// <summary>
		/// emailDB serves accounts, account types and POP folders; imapDB serves IMAP folders,
		/// stored messages, and the sorting used for both account types.
		/// </summary>
		private readonly EmailDB emailDB = new EmailDB();
		private readonly ImapDB imapDB = new ImapDB();

		/// <summary>
		/// Folder list from the last IMAP folder sync in SetMailerObjects; it stays null for POP
		/// accounts, whose folders come from PopMailerObject instead.
		/// </summary>
		private List<OCFolder> _imapFolders;
		private ImapMailerDB _imapMailerDb;
		private bool _isSearchClicked;
		/// <summary>
		/// Set by SetMailerObjects and overwritten on every read of PopMailerObject; GetPopMessages
		/// reads this field directly.
		/// </summary>
		private PopMailerDb _popMailerDb;

		/// <summary>
		/// Folders of the current account as last loaded by LoadValues; ButtonRenameUrl and
		/// GetImapMessages look up the current folder here, so LoadValues must fill it first.
		/// </summary>
		private List<OCFolder> folders;

		/// <summary>
		/// When true, POP mail is downloaded from the server before listing; Page_Init sets it from
		/// the getEmailFromServer query value, and a tree click sets it back to true.
		/// </summary>
		private bool isGetEmailFromServer = true;
		public bool IsObjectStarred;
		private Log log;

		protected global::LorriLia.Desktop.Email.Menus menuup;
		protected global::LorriLia.UserControl.Notfound notFound;
		public int NodeValue;
		protected global::LorriLia.UserControl.Notify notifyMsg;
		protected global::LorriLia.Utils.OCResources ocr;
		protected global::LorriLia.BusinessLayer.Metabase.MetaQueryString mqs;
		public int ObjectId = -1;
		public int ObjectTypeId = -1;
		/// <summary>
		/// All of the user's accounts, loaded once in Page_Init; ReceivingAccounts filters this
		/// list, so it must be set before IsSkipWhenNoReceivingAccountPresent is read.
		/// </summary>
		private List<EmailAccountInfo> emailAccounts;

		/// <summary>
		/// form1 control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::System.Web.UI.HtmlControls.HtmlForm form1;

		/// <summary>
		/// RadScriptManager1 control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Telerik.Web.UI.RadScriptManager RadScriptManager1;

		/// <summary>
		/// radScriptBlock control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Telerik.Web.UI.RadScriptBlock radScriptBlock;

		/// <summary>
		/// RadAjaxManager1 control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Telerik.Web.UI.RadAjaxManager RadAjaxManager1;

		/// <summary>
		/// RadAjaxLoadingPanel1 control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Telerik.Web.UI.RadAjaxLoadingPanel RadAjaxLoadingPanel1;

		/// <summary>
		/// splitterEncloser control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::System.Web.UI.HtmlControls.HtmlGenericControl splitterEncloser;

		/// <summary>
		/// RadSplitter1 control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Telerik.Web.UI.RadSplitter RadSplitter1;

		/// <summary>
		/// LeftPane control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Telerik.Web.UI.RadPane LeftPane;

		/// <summary>
		/// radComposeEmailBtn control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Telerik.Web.UI.RadButton radComposeEmailBtn;

		/// <summary>
		/// AccountRadComboBox control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Telerik.Web.UI.RadComboBox AccountRadComboBox;

		/// <summary>
		/// divButtons control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::System.Web.UI.HtmlControls.HtmlGenericControl divButtons;

		/// <summary>
		/// btnAdd control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Telerik.Web.UI.RadButton btnAdd;

		/// <summary>
		/// btnRename control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Telerik.Web.UI.RadButton btnRename;

		/// <summary>
		/// btnDelete control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Telerik.Web.UI.RadButton btnDelete;

		/// <summary>
		/// RadTreeView1 control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Telerik.Web.UI.RadTreeView RadTreeView1;

		/// <summary>
		/// MiddlePane control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Telerik.Web.UI.RadPane MiddlePane;

		/// <summary>
		/// middlePaneEnclosure control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::System.Web.UI.HtmlControls.HtmlGenericControl middlePaneEnclosure;

		/// <summary>
		/// OrderTable control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::System.Web.UI.WebControls.PlaceHolder OrderTable;

		/// <summary>
		/// RadSearchBox1 control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Telerik.Web.UI.RadSearchBox RadSearchBox1;

		/// <summary>
		/// chkNew control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Telerik.Web.UI.RadButton chkNew;

		/// <summary>
		/// RadGrid1 control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Telerik.Web.UI.RadGrid RadGrid1;

		/// <summary>
		/// addRenameFolder control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::Telerik.Web.UI.RadWindow addRenameFolder;

		private string SearchString
		{
			get { return RadSearchBox1.Text; }
		}


		/// <summary>
		/// The combo box selection is the source of the account id; an empty or non-numeric value
		/// reads as -1, and the setter rejects zero or negative ids.
		/// </summary>
		protected int AccountId
		{
			get
			{
				int id;
				return int.TryParse(AccountRadComboBox.SelectedValue, out id) ? id : -1;
			}
			set
			{
				if (value <= 0) throw new ArgumentOutOfRangeException("value");

				AccountRadComboBox.SelectedValue = value.ToString();
			}
		}

		/// <summary>
		/// Kept in ViewState so the folder survives postbacks. With no valid account it returns -1
		/// and caches nothing; otherwise, if nothing is stored yet, the account's Inbox is looked
		/// up (IMAP by account id, POP by user id) and cached, or -1 is cached when no Inbox is
		/// found.
		/// </summary>
		protected int FolderId
		{
			get
			{
				if (AccountId == -1) return -1;

				if (ViewState["folderId"] == null)
				{
					OCFolder inbox = IsIMapServer
						? imapDB.GetImapFolderByFolderNameAndType(EmailFolderType.Inbox, "Inbox", AccountId)
						: emailDB.GetPopFolderByFolderNameAndType(EmailFolderType.Inbox, "Inbox",
							SessionSettings.UserId);
					ViewState["folderId"] = inbox == null ? -1 : inbox.FolderId;
				}

				return Convert.ToInt32(ViewState["folderId"]);
			}
			// Only positive ids are accepted, so -1 can come only from the getter; each change
			// re-evaluates which folder buttons are enabled.
			set
			{
				if (value <= 0)
					throw new ArgumentOutOfRangeException("value");

				ViewState["folderId"] = value;

				SetRenameBtnVisibility();
			}
		}

		/// <summary>
		/// Builds a new PopMailerDb for the current account on every read and also stores it in
		/// _popMailerDb, so a later direct use of the field sees that same instance.
		/// </summary>
		protected PopMailerDb PopMailerObject
		{
			get { return _popMailerDb = new PopMailerDb(AccountId, SessionSettings.UserId); }
		}

		/// <summary>
		/// Position of the last chosen account in the combo box, kept in the user's email profile
		/// so it persists across sessions; negative values read as 0. Each access, get or set,
		/// creates a ProfileDB and goes to the database.
		/// </summary>
		private int AccountIndex
		{
			get
			{
				ProfileDB profileDB = new ProfileDB();
				int index = profileDB.GetEmailUserProfile(SessionSettings.UserId).LastAccountIndex;
				return index <= 0 ? 0 : index;
			}

			set
			{
				ProfileDB profileDB = new ProfileDB();

				var userProfile = profileDB.GetEmailUserProfile(SessionSettings.UserId);
				userProfile.LastAccountIndex = value;

				profileDB.SetEmailUserProfile(SessionSettings.UserId, userProfile);
			}
		}


		/// <summary>
		/// Opens the add-folder dialog and passes the current account and folder as its context.
		/// </summary>
		private string ButtonAddUrl
		{
			get
			{
				return string.Format(
						"javascript:OpenRadWindow('AddRenameFolder.aspx?Mode=1&AccountId={0}&FolderID={1}','Add New Folder')",
						AccountId, FolderId);
			}
		}

		private string ButtonComposeUrl
		{
			get { return new OCResources().AppPath("desktop/email/newEmail.aspx"); }
		}

		/// <summary>
		/// FolderId must be present in folders, which LoadValues fills; a null folder name is
		/// escaped as an empty string.
		/// </summary>
		private string ButtonRenameUrl
		{
			get
			{
				var name =
					folders.Find(x => x.FolderId == Convert.ToInt32(FolderId))
					       .Name;
				// Escaped twice: the javascript: link is percent-decoded once before it runs.
				return
						string.Format(
						"javascript:OpenRadWindow('AddRenameFolder.aspx?Mode=2&AccountId={0}&FolderID={1}&Name={2}','Rename Folder')",
						AccountId, FolderId, Uri.EscapeDataString(Uri.EscapeDataString(name ?? string.Empty)));
			}
		}

		private bool IsErrorPresent { get; set; }

		/// <summary>
		/// Queries the account type on every read, so each call site costs a database round trip;
		/// it follows whichever account the combo box currently selects.
		/// </summary>
		private bool IsIMapServer
		{
			get
			{
				var account = emailDB.GetAccountType(AccountId);
				return account.IsImapServer;
			}
		}

		/// <summary>
		/// When both query flags are set, the save message replaces the sent message; when neither
		/// is set, the text is cleared but the notification's visibility is left unchanged.
		/// </summary>
		private void ShowReturnMessage()
		{
			bool sentStatus = Request.GetQueryBool("sentFromCompose");
			bool saveStatus = Request.GetQueryBool("saveFromCompose");
			notifyMsg.Text = string.Empty;
			if (sentStatus)
			{
				notifyMsg.Text = "Successfully sent the Email";
			}

			if (saveStatus)
			{
				notifyMsg.Text = "Successfully saved the Email";
			}

			if (notifyMsg.Text != string.Empty)
			{
				notifyMsg.IsError = false;
				notifyMsg.Visible = true;
			}
		}

		/// <summary>
		/// Each grid row carries its email id in the hidden field hdnId. The id is parsed for every
		/// row before the checkbox is tested, and only checked rows are returned, in grid order.
		/// </summary>
		private List<uint> GetSelectedEmailList()
		{
			List<uint> selectedIds = new List<uint>();
			for (int j = 0; j < RadGrid1.Items.Count; j++)
			{
				GridDataItem gridItem = RadGrid1.MasterTableView.Items[j];
				CheckBox chkBox = (CheckBox) gridItem.FindControl("chkEmail");
				HiddenField hdnField = (HiddenField) gridItem.FindControl("hdnId");
				string idStr = hdnField.Value;
				uint id = Convert.ToUInt32(idStr);
				if (chkBox != null && chkBox.Checked)
					selectedIds.Add(id);
			}

			return selectedIds;
		}

		public List<EmailInfo> ReadMessagesFromDb(int folderId)
		{
			return imapDB.GetEmails(folderId, SessionSettings.GetConfigureInfo());
		}


		/// <summary>
		/// IMAP accounts use the cached synced list, while POP accounts query their folders again.
		/// Sort also rewrites ParentId on those folder objects, so a caller that ignores the result
		/// still changes them.
		/// </summary>
		public List<OCFolder> SortedFolders()
		{
			List<OCFolder> folder = IsIMapServer ? _imapFolders : PopMailerObject.GetFolders();
			return Sort(folder);
		}

		/// <summary>
		/// Switching accounts rebuilds the mailers first, because folder lookups depend on the new
		/// account. The new account's Inbox then becomes the current folder, the page is redrawn,
		/// the search is cleared and the new index is saved to the profile.
		/// </summary>
		protected void AccountRadComboBox_SelectedIndexChanged(object sender,
			RadComboBoxSelectedIndexChangedEventArgs e)
		{
			try
			{
				ShowError(false, "", false);

				SetMailerObjects();
				// SetMailerObjects reports failures through ShowError instead of throwing, so this
				// flag is the only signal to stop.
				if (IsErrorPresent) return;

				SortedFolders();

				OCFolder folderInfo;
				if (IsIMapServer)
					folderInfo = imapDB.GetImapFolderByFolderNameAndType(EmailFolderType.Inbox, "INBOX",
						AccountId);
				else
					folderInfo = emailDB.GetPopFolderByFolderNameAndType(EmailFolderType.Inbox, "",
						SessionSettings.UserId);

				// Replaces the folder id that ViewState still holds for the previous account.
				FolderId = folderInfo.FolderId;

				LoadValues();
				RadTreeView1.Nodes[0].Selected = true;
				RadSearchBox1.Text = string.Empty;
				AccountIndex = AccountRadComboBox.SelectedIndex;
				SetRenameBtnVisibility();
			}
			catch (Exception ex)
			{
				ShowError(true, ex.Message);
				LoadValues(0, false);
			}
		}

		/// <summary>
		/// Drafts reopen in the compose page with cmd=d. Other mail opens in the viewer, which
		/// receives the grid's current page so the list can be returned to at that page.
		/// </summary>
		protected string GetdisplayLink(object emailId, object folderTypeId)
		{
			OCResources resources = new OCResources();
			return Convert.ToInt32(folderTypeId) == (int) EmailFolderType.Draft
							? resources.AppPath(string.Format("desktop/email/newEmail.aspx?id={0}&cmd=d", emailId))
							: resources.AppPath(
								string.Format("desktop/email/displayEmail.aspx?id={0}&PgNo={1}", emailId, RadGrid1.CurrentPageIndex));
		}


		/// <summary>
		/// In the Sent folder the row shows the recipient, prefixed with "To: "; in every other
		/// folder it shows the sender.
		/// </summary>
		protected string GetVisualName(object oto, object ofrom, object ofolderType)
		{
			var folderType = Convert.ToInt32(ofolderType);
			return folderType ==  Convert.ToInt32(EmailFolderType.Sent)
			       	? "To: " + EmailAddressInfo.Parse(oto.ToString()).VisualName
			       	: EmailAddressInfo.Parse(ofrom.ToString()).VisualName;
		}

		public void Focus()
		{
			RadSearchBox1.Focus();
		}

		/// <summary>
		/// Hierarchical binding: each folder becomes a node under the folder whose FolderId equals
		/// its ParentId, after Sort has normalised ParentId.
		/// </summary>
		protected void LoadTreeView(RadTreeView treeView, List<OCFolder> folderList)
		{
			List<OCFolder> oCFolders = Sort(folderList);
			var account = emailDB.GetAccountType(AccountId);
			bool isIMAPServer = account.IsImapServer;
			treeView.DataFieldParentID = "ParentId";
			treeView.DataFieldID = "FolderId";
			treeView.DataTextField = "Name";
			treeView.DataValueField = "FolderId";
			treeView.DataSource = oCFolders;
			treeView.DataBind();
		}

		/// <summary>
		/// Central redraw used by most handlers, and it does nothing once an error is flagged.
		/// Without search text it reloads folders, tree and messages for FolderId, selects the
		/// matching node, binds the grid at pageNo, rebuilds the Move dropdown and refreshes the
		/// rename link. With search text it reruns the search at that page instead. isCheckNew
		/// forces a fetch from the server.
		/// </summary>
		protected void LoadValues(int pageNo = 0, bool isCheckNew = false)
		{
			var errorMessage = string.Empty;
			if (IsErrorPresent) return;
			try
			{
				// Do not do sorting when searching
				if (RadSearchBox1.Text == string.Empty)
				{
					// folders must be set before GetImapMessages and ButtonRenameUrl run, since
					// both look up the current folder in it.
					folders = IsIMapServer ? _imapFolders : PopMailerObject.GetFolders();
					LoadTreeView(RadTreeView1, folders);

					var folderIndex =
						folders.FindIndex(x => x.FolderId == Convert.ToInt32(FolderId));

					var messages = IsIMapServer
										? GetImapMessages(isCheckNew, out errorMessage)
										: GetPopMessages(isCheckNew);

					var emailMatchingNodeValue = RadTreeView1.Nodes.FindNodeByValue(FolderId.ToString());
					if (emailMatchingNodeValue != null)
						emailMatchingNodeValue.Selected = true;
					RadGrid1.DataSource = messages;
					RadGrid1.CurrentPageIndex = pageNo;
					RadGrid1.DataBind();

					SetGridHeaderMoveButton();

					btnRename.NavigateUrl = ButtonRenameUrl;

					// IMAP sync errors are shown with the middle pane kept visible, so the
					// messages already listed stay on screen.
					if (errorMessage.Length > 0) ShowError(true, errorMessage, true);
				}
				else
				{
					SearchEmails(pageNo);
				}
			}
			catch (Exception exp)
			{
				if (log != null) log.WriteError("LoadValues", exp.Message);
				ShowError(true, exp.Message);
			}
		}

		private List<EmailInfo> GetPopMessages(bool isCheckNew)
		{
			// New POP mail is first downloaded into storage, either on an explicit check or when
			// the request allows server fetches; the list itself is always read from the database
			// afterwards.
			if (isCheckNew || isGetEmailFromServer)
			{
				var account = new EmailDB().GetEmailAccount(AccountId);
				PopServerExtract.ProcessEmailAccount(Number_Of_Pop_Headers_To_Download, false, log, SessionSettings.UserId,
				                                     account, 90000);
			}

			// _popMailerDb was set either by SetMailerObjects or by an earlier read of
			// PopMailerObject.
			return _popMailerDb.GetMessages(FolderId, AccountId, SessionSettings.GetConfigureInfo());
		}

		/// <summary>
		/// Syncs and returns the IMAP messages for the current folder's server-side full name and
		/// type; a sync problem comes back in errorMessage rather than as an exception.
		/// </summary>
		private List<EmailInfo> GetImapMessages(bool isCheckNew, out string errorMessage)
		{
			errorMessage = string.Empty;
			string folderFullName =
				folders.Find(x => x.FolderId == FolderId).FullName;

			int folderType =
				folders.Find(x => x.FolderId == Convert.ToInt32(FolderId))
				       .FolderType;

			return _imapMailerDb.GetandSyncMessages((EmailFolderType) folderType, folderFullName,
			                                             out errorMessage, SessionSettings.GetConfigureInfo(), isCheckNew);
		}

		private void Page_Load(object sender, EventArgs e)
		{
			// With no receiving account the not-found panel is shown and none of the other page
			// logic runs.
			if (IsSkipWhenNoReceivingAccountPresent)
				return;

			if (IsErrorPresent) return;
			if (!IsPostBack)
			{
				int pageNo = 0;
				// A deep link may name an account and a folder. The account is set and the mailers
				// are rebuilt before the folder check, because Page_Init built them for the
				// previously selected account.
				if (Request.QueryString["FolderId"] != null)
				{
					if (Request.QueryString["accountId"] != null)
					{
						AccountId = Convert.ToInt32(Request.QueryString["accountId"]);
						SetMailerObjects();
					}
					int requestedFolderId = Convert.ToInt32(Request.QueryString["FolderId"]);
					// A folder id that the account does not own is ignored, and the default folder
					// is kept.
					if (IsFolderOfAccount(requestedFolderId))
						FolderId = requestedFolderId;
					// A missing pageNo converts to 0.
					pageNo = Convert.ToInt32(Request.QueryString["pageNo"]);
				}

				// The first view of the page always checks the server for new mail.
				LoadValues(pageNo, true);
				SetRenameBtnVisibility();
			}

			menuup.Select(1);
			string helpUrl = BusinessLayer.Framework.Constants.GetHelpUrl("email.using_email.html#email.using_email.accessing_email");
			SetFramework(true, (int)BusinessLayer.Framework.Constants.ApplicationType.Email, menuup.GetMenuItem(1).Text, helpUrl, "");
			btnAdd.NavigateUrl = ButtonAddUrl;
		}

		/// <summary>
		/// For IMAP the check uses the synced cache, which is null if syncing failed; in that case
		/// the folder counts as not owned.
		/// </summary>
		private bool IsFolderOfAccount(int folderId)
		{
			List<OCFolder> accountFolders = IsIMapServer ? _imapFolders : PopMailerObject.GetFolders();
			return accountFolders != null && accountFolders.Any(f => f.FolderId == folderId);
		}

		/// <summary>
		/// The toolbar sits inside the grid's command item, which is recreated on every request, so
		/// its click handler must be attached here each time.
		/// </summary>
		protected void RadGrid1_ItemCreated(object sender, GridItemEventArgs e)
		{
			if (IsErrorPresent) return;

			if (e.Item is GridCommandItem)
			{
				RadToolBar toolBar = (RadToolBar) e.Item.FindControl("emailButtonsToolBar");
				toolBar.ButtonClick += EmailButtonsToolBar_ButtonClick;
			}
		}

		/// <summary>
		/// Unread rows are shown in bold, and the star control is given this email's id and starred
		/// state.
		/// </summary>
		protected void RadGrid1_ItemDataBound(object sender, GridItemEventArgs e)
		{
			if (IsErrorPresent) return;

			if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
			{
				var emailInfo = (EmailInfo)e.Item.DataItem;
				var starFavourite = (StarFavourite)e.Item.FindControl("starFavourite");
				starFavourite.IsObjectStarred = emailInfo.IsStarred;
				starFavourite.ObjectTypeId = (int)ObjectType.Email;
				starFavourite.ObjectId = emailInfo.EmailId;
				if (!emailInfo.IsRead)
					e.Item.Style.Add("font-weight", "bold");

				ShowAttachmentIcon(e);
				ShowRepliedIcon(e);
				ShowForwardIcon(e);
			}
		}
		

		/// <summary>
		/// ClearSearch does nothing when the box is already empty; otherwise it empties the box and
		/// redraws the folder. A Search command runs the search on the current text.
		/// </summary>
		private void RadSearchBox1_ButtonCommand(object sender, SearchBoxButtonEventArgs e)
		{
			try
			{
				var emailFolderData = new List<EmailInfo>();
				_isSearchClicked = true;
				if (e.CommandName == "ClearSearch")
				{
					if (RadSearchBox1.Text != string.Empty)
					{
						RadSearchBox1.Text = string.Empty;
						LoadValues();
					}
					else
					{
						return;
					}
				}

				if (e.CommandName == "Search")
					SearchEmails();
			}
			catch (Exception exp)
			{
				ShowError(true, exp.Message);
			}
		}

		/// <summary>
		/// Empty text only shows a prompt. The IMAP search is limited to the current folder, while
		/// the POP search call is given no folder. The results replace the grid's data at the
		/// requested page.
		/// </summary>
		private void SearchEmails(int pageNumber = 0)
		{
			var emailInfoList = new List<EmailInfo>();
			if (RadSearchBox1.Text == string.Empty)
			{
				notifyMsg.Visible = true;
				notifyMsg.Text = "Please enter the text in the TextBox";
				RadSearchBox1.Focus();
			}
			else
			{
				emailInfoList = IsIMapServer ? _imapMailerDb.SearchMessages(SearchString, FolderId, SessionSettings.GetConfigureInfo())
					: PopMailerObject.SearchMessages(SearchString, SessionSettings.GetConfigureInfo());
				RadGrid1.DataSource = emailInfoList;
				RadGrid1.CurrentPageIndex = pageNumber;
				RadGrid1.DataBind();
			}
		}

		private void RadSearchBox1_Search(object sender, SearchBoxEventArgs e)
		{
			SearchEmails();
		}

		/// <summary>
		/// Selecting a folder clears any search and allows a server fetch before the redraw; for
		/// example, a node value of " 12 " is trimmed and stored as FolderId 12.
		/// </summary>
		protected void RadTreeView1_NodeClick(object sender, RadTreeNodeEventArgs e)
		{
			var res = new OCResources();

			if (e.Node != null)
			{
				e.Node.Selected = true;
				e.Node.Focus();
			}

			FolderId = Convert.ToInt32(e.Node?.Value.Trim() ?? "-1");
			RadSearchBox1.Text = string.Empty;
			isGetEmailFromServer = true;

			LoadValues();
		}

		/// <summary>
		/// Both account types sort through imapDB, and the boolean tells it whether the account is
		/// IMAP. The grid is rebound with the sorted list without going through LoadValues.
		/// </summary>
		private void SortEmails(string field, string order)
		{
			var emailInfoList = IsIMapServer ? imapDB.SortEmails(FolderId, field, order, true, SessionSettings.GetConfigureInfo())
				: imapDB.SortEmails(FolderId, field, order, false, SessionSettings.GetConfigureInfo());
			RadGrid1.MasterTableView.DataSource = emailInfoList;
			RadGrid1.MasterTableView.Rebind();
		}

		/// <summary>
		/// Each menu value maps to a field and a direction; any other value is ignored.
		/// </summary>
		protected void SortRadMenu_ItemClick(object sender, RadMenuEventArgs e)
		{
			RadMenuItem item = e.Item;

			switch (item.Value)
			{
				case "DateAsc":
					SortEmails("date", "ASC");
					break;
				case "DateDesc":
					SortEmails("date", "DESC");
					break;
				case "SubjectAsc":
					SortEmails("subject", "ASC");
					break;
				case "SubjectDesc":
					SortEmails("subject", "DESC");
					break;
				case "FromAsc":
					SortEmails("from", "ASC");
					break;
				case "FromDesc":
					SortEmails("from", "DESC");
					break;
			}
		}

		/// <summary>
		/// Sort Folders
		/// </summary>
		private static List<OCFolder> Sort(List<OCFolder> oCFolders)
		{
			// Every system folder, and every user folder whose ParentId is -1, gets ParentId 0 so
			// it sits at the top level. The folder objects are changed in place.
			foreach (OCFolder folder in oCFolders)
				if (folder.FolderType != (int) EmailFolderType.UserDefined || folder.ParentId == -1) folder.ParentId = 0;

			// Orders by ParentId and then by FolderType, so the ParentId 0 group comes before
			// folders whose parent id is positive.
			return oCFolders.OrderBy(o => o.ParentId).ThenBy(p => p.FolderType).ToList();
		}

		/// <summary>
		/// Only user-defined folders are deleted; for other folders an alert script is written out
		/// instead. In both cases the page then redirects to its own URL to reload.
		/// </summary>
		private void BtnFolderDelete_Command(object sender, CommandEventArgs e)
		{
			try
			{
				List<OCFolder> folders = SortedFolders();
				int folderType =
					folders.Find(x => x.FolderId == Convert.ToInt32(FolderId))
					       .FolderType;
				if (folderType == (int) EmailFolderType.UserDefined)
				{
					if (IsIMapServer)
						_imapMailerDb.DeleteFolder((uint) FolderId);
					else
						PopMailerObject.DeleteFolder((uint) FolderId);
					Response.Redirect(Request.RawUrl);
				}
				else
					Response.Write("<script>alert('This is not a user-defined folder');</script>");

				Response.Redirect(Request.RawUrl);
			}
			catch (Exception exp)
			{
				ShowError(true, exp.Message);
			}
		}

		private void ChkNew_Command(object sender, CommandEventArgs e)
		{
			LoadValues(0, true);
		}

		/// <summary>
		/// Acts on the ids checked in the grid, and the Select commands do nothing on the server.
		/// Move reads the destination folder id from the clicked button's CommandArgument, which
		/// SetGridHeaderMoveButton sets. Forward and the reply commands use the first checked
		/// email; with none checked, the index throws and the catch shows the message. Any command
		/// that does not redirect ends with a redraw.
		/// </summary>
		private void EmailButtonsToolBar_ButtonClick(object sender, RadToolBarEventArgs e)
		{
			try
			{
				List<uint> selEmail = GetSelectedEmailList();

				switch (((RadToolBarButton) e.Item).CommandName)
				{
					case "SelectAll":
					case "SelectNone":
					case "SelectRead":
					case "SelectUnread":
						break;

					case "MarkAsRead":
						if (IsIMapServer)
							_imapMailerDb.UpdateHeadersByReadFlags((uint)FolderId, selEmail, true);
						else
							PopMailerObject.UpdateHeadersByReadFlags(selEmail, true);
						break;

					case "MarkAsUnRead":
						if (IsIMapServer)
							_imapMailerDb.UpdateHeadersByReadFlags((uint)FolderId, selEmail, false);
						else
							PopMailerObject.UpdateHeadersByReadFlags(selEmail, false);
						break;

					case "MarkAsStarred":
						if (IsIMapServer)
							_imapMailerDb.UpdateHeadersByStarFlags((uint)FolderId, selEmail, true);
						else
							PopMailerObject.UpdateHeadersByStarFlags(selEmail, true);
						break;

					case "DeleteSelected":
						if (IsIMapServer)
							_imapMailerDb.DeleteMessages(selEmail, FolderId);
						else
							PopMailerObject.DeleteMessages(selEmail);
						break;

					case "Move":
						if (IsIMapServer)
						{
							// For IMAP, the destination is first resolved to its stored folder
							// record and then moved into.
							uint destinationFolderId = Convert.ToUInt32(((RadToolBarButton) e.Item).CommandArgument);
							var folder = imapDB.GetImapFolderByFolderId((int) destinationFolderId);
							var folderType = folder.FolderType;

							_imapMailerDb.MoveMessagesToFolders(selEmail, (uint) FolderId, Convert.ToUInt32(folder.FolderId));
						}
						else
						{
							uint destinationFolderId = Convert.ToUInt32(((RadToolBarButton) e.Item).CommandArgument);
							PopMailerObject.MoveMessagesToFolders(selEmail, destinationFolderId);
						}
						break;

					case "Forward":
						var resF = new OCResources();
						var idF = GetSelectedEmailList()[0];
						Response.Redirect(resF.AppPath((string.Format("desktop/email/newEmail.aspx?id={0}&cmd=f", idF))));
						break;

					case "ReplyAll":
						var resRa = new OCResources();
						var idRa = GetSelectedEmailList()[0];
						Response.Redirect(resRa.AppPath(string.Format("desktop/email/newEmail.aspx?id={0}&cmd=ra", idRa)));
						break;

					case "Reply":
						var resR = new OCResources();
						var idR = GetSelectedEmailList()[0];
						Response.Redirect(resR.AppPath((string.Format("desktop/email/newEmail.aspx?id={0}&cmd=r", idR))));
						break;
				}
			}
			catch (Exception exp)
			{
				ShowError(true, exp.Message);
			}

			// After an error in this handler, LoadValues returns at once because ShowError has set
			// IsErrorPresent.
			LoadValues();
		}

		private string GetRepliedEmailIcon()
		{
			return "<i class=\"icon-oc-repliedmail ImgIcon\"></i>";
		}

		private string GetForwardedEmailIcon()
		{
			return "<i class=\"icon-oc-forwarded-mail ImgIcon\"></i>";
		}

		private string GetAttachmentUrl()
		{
			return "<i class=\"icon-oc-attach ImgIcon\"></i>";
		}

		private string GetCancelUrl()
		{
			return OCImage.SvgPath(SessionSettings.Skin, "oc-cancel.svg");
		}

		private string GetSearchUrl()
		{
			return OCImage.SvgPath(SessionSettings.Skin, "oc-search-1.svg");
		}

		/// <summary>
		/// Runs before Page_Load. ocr and mqs are built first because SetNotFound uses them, and
		/// emailAccounts is loaded before the account check reads it. The combo box is bound before
		/// SetMailerObjects because AccountId reads its selection.
		/// </summary>
		private void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();
			mqs = new BusinessLayer.Metabase.MetaQueryString(this, SessionSettings.GroupId);

			log = AppSettings.SetNewLog("Emails");
			emailAccounts = emailDB.GetAllEmailAccounts(SessionSettings.UserId, false, -1);

			SetNotFound();

			if (IsSkipWhenNoReceivingAccountPresent)
				return;

			// A missing or blank value means true; otherwise the value must parse as a boolean, so
			// "false" turns the server fetch off.
			string getEmailFromServer = Request.QueryString["getEmailFromServer"];
			isGetEmailFromServer = string.IsNullOrWhiteSpace(getEmailFromServer) ||
			                       Convert.ToBoolean(getEmailFromServer);
			// Clears any error state at the start of the request.
			ShowError(false, "", false);

			addRenameFolder.NavigateUrl = string.Empty;
			RadGrid1.PageSize = 50;
			LeftPane.CssClass = "dim";

			SetLastVisitedApplicationId(BusinessLayer.Framework.Constants.ApplicationType.Email);

			PopulateAccountsComboBox(emailAccounts);
			SetMailerObjects();
			ShowReturnMessage();
		}

		private void SetNotFound()
		{
			
			notFound.ButtonText = "Create IMAP / POP Account";
			notFound.NotFoundTitle = "No Receiving Email Account";
			notFound.NotFoundDescription = "Create your first IMAP or POP account to receive emails";
			notFound.RedirectUrl = ocr.AppPath(mqs.ToStringForNew("desktop/email/NewEditAccounts.aspx"));
			notFound.ShowButton = true;
		}

		/// <summary>
		/// Besides returning the answer, this sets which of the not-found panel and the main
		/// splitter is visible, so reading it changes the page.
		/// </summary>
		private bool IsSkipWhenNoReceivingAccountPresent
		{
			get
			{
				var isNotPresent = ReceivingAccounts.Count == 0;
				if (isNotPresent)
				{
					notFound.Visible = true;
					splitterEncloser.Visible = false;
				}
				else
				{
					notFound.Visible = false;
					splitterEncloser.Visible = true;
				}

				return isNotPresent;
			}
		}

		/// <summary>
		/// Accounts whose Direction is anything other than Any, recomputed from emailAccounts on
		/// every read.
		/// </summary>
		private List<EmailAccountInfo> ReceivingAccounts
		{
			get
			{
				var availableReceivingAccounts = emailAccounts.Where(s => s.Direction != EmailAccountDirection.Any).ToList();

				return availableReceivingAccounts;
			}
		}

		/// <summary>
		/// With no accounts at all the user is redirected to the account list. Only receiving
		/// accounts are bound. The profile's last index is restored if it is still in range,
		/// otherwise the first account is selected; for example, a stored index of 3 with two
		/// accounts selects index 0.
		/// </summary>
		private void PopulateAccountsComboBox(List<EmailAccountInfo> accounts)
		{
			if (accounts.Count == 0)
			{
				Response.Redirect(new OCResources().AppPath("desktop/email/accountList.aspx"));
			}

			AccountRadComboBox.DataSource = ReceivingAccounts;
			AccountRadComboBox.DataTextField = "EmailAccountName";
			AccountRadComboBox.DataValueField = "EmailAccountId";
			AccountRadComboBox.DataBind();
			AccountRadComboBox.SelectedIndex =  AccountIndex < AccountRadComboBox.Items.Count
			              ? AccountIndex
			              : 0;

			LeftPane.CssClass = "dim";
			radComposeEmailBtn.NavigateUrl = ButtonComposeUrl;
		}

		/// <summary>
		/// Supplies the grid's data when the grid asks for it, using the current folder's stored or
		/// synced messages without checking the server for new mail. For IMAP, the folder's type
		/// and full name are read from imapDB.
		/// </summary>
		private void RadGrid1_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
		{
			try
			{
				string errorMessage = string.Empty;
				List<EmailInfo> emailInfo;
				if (IsIMapServer)
				{
					OCFolder folder = imapDB.GetImapFolderByFolderId(FolderId);
					emailInfo = _imapMailerDb.GetandSyncMessages((EmailFolderType) folder.FolderType, folder.FullName,
					                                             out errorMessage, SessionSettings.GetConfigureInfo(), false);
				}
				else
					emailInfo = PopMailerObject.GetMessages(FolderId, AccountId, SessionSettings.GetConfigureInfo());
				// A null list is turned into an exception so that the catch shows an error.
				if (emailInfo == null) throw new Exception("RadGrid1_NeedDataSource: no messages returned");
				RadGrid1.DataSource = emailInfo;

				if (errorMessage.Length > 0) ShowError(true, errorMessage, true);
			}
			catch (Exception exp)
			{
				ShowError(true, exp.Message);
				LoadValues();
			}
		}

		private void RadGrid1_PageIndexChanged(object sender, GridPageChangedEventArgs e)
		{
			LoadValues(e.NewPageIndex);
		}

		/// <summary>
		/// Expects the search box to have at least two buttons, search first and clear second, and
		/// gives them their skin-specific icons on each render.
		/// </summary>
		private void RadSearchBox1_PreRender(object sender, EventArgs e)
		{
			RadSearchBox1.Buttons[0].ImageUrl = GetSearchUrl();
			RadSearchBox1.Buttons[1].ImageUrl = GetCancelUrl();
		}

		/// <summary>
		/// Adds one Move button per folder except the current one, indented 15px per nesting level,
		/// so level 2 gets a 30px left margin. Each button carries its destination folder id as
		/// CommandArgument for EmailButtonsToolBar_ButtonClick.
		/// </summary>
		private void SetGridHeaderMoveButton()
		{
			var commandItem = (GridCommandItem) RadGrid1.MasterTableView.GetItems(GridItemType.CommandItem)[0];
			var toolBar = (RadToolBar) commandItem.FindControl("emailButtonsToolBar");
			var dropdown = (RadToolBarDropDown) toolBar.FindItemByText("Move");
			List<OCFolder> sortedFolders = SortedFolders();
			var sorted = SortFoldersForDropDown(sortedFolders);
			foreach (var folder in sorted)
			{
				RadToolBarButton button = new RadToolBarButton(folder.Item2)
				{
						CommandName = "Move",
				};
				button.Style.Add("white-space", "nowrap");
				button.Style.Add("margin-left", (folder.Item3 * 15) + "px");
				button.CommandArgument = folder.Item1.ToString();
				dropdown.Buttons.Add(button);
			}
		}


		/// <summary>
		/// Creates the mailer for the selected account's type, and for IMAP also syncs the folder
		/// list into _imapFolders. Failures are logged and shown rather than thrown, which sets
		/// IsErrorPresent.
		/// </summary>
		private void SetMailerObjects()
		{
			try
			{
				if (IsIMapServer)
				{
					_imapMailerDb = new ImapMailerDB(AccountId);
					string errorMessage;
					_imapFolders = _imapMailerDb.GetAndSyncFolders(out errorMessage);
					if (errorMessage.Length > 0) ShowError(true, errorMessage);
				}
				else
				{
					_popMailerDb = new PopMailerDb(AccountId, SessionSettings.UserId);
				}
			}
			catch (Exception exp)
			{
				if (log != null)
					log.WriteError("SetMailerObjects():", exp.Message);
				ShowError(true, exp.Message);
			}
		}

		/// <summary>
		/// Rename and delete are enabled only for user-defined folders; add is enabled there but
		/// never disabled here. A folder that cannot be found counts as not user-defined.
		/// </summary>
		private void SetRenameBtnVisibility()
		{
			int folderTypeId = -1;
			if (IsIMapServer)
			{
				var folderInfo = imapDB.GetImapFolderByFolderId(FolderId);
				if (folderInfo != null)
					folderTypeId = folderInfo.FolderType;
			}
			else
			{
				var folderInfo = emailDB.GetEmailFolder(FolderId);
				if (folderInfo != null)
					folderTypeId = folderInfo.EmailFolderTypeId;
			}

			if (folderTypeId == (int) EmailFolderType.UserDefined)
			{
				btnRename.Enabled = true;
				btnAdd.Enabled = true;
				btnDelete.Enabled = true;
			}
			else
			{
				btnRename.Enabled = false;
				btnDelete.Enabled = false;
			}
		}

		/// <summary>
		/// Shows the attachment icon only for emails flagged as having attachments; otherwise the
		/// label is hidden.
		/// </summary>
		private void ShowAttachmentIcon(GridItemEventArgs e)
		{
			Label lblAttachment = (Label) e.Item.FindControl("lblAttachment");
			var info = (EmailInfo) e.Item.DataItem;
			var isAttachmentPresent = info.IsAttachmentPresent;
			if (isAttachmentPresent)
				lblAttachment.Text = GetAttachmentUrl();
			else
				lblAttachment.Visible = false;
		}

		/// <summary>
		/// A forwarded timestamp whose date equals DateTime.MinValue means the email was never
		/// forwarded, so the icon label is hidden.
		/// </summary>
		private void ShowForwardIcon(GridItemEventArgs e)
		{
			Label lblForwardedIcon = (Label) e.Item.FindControl("lblForwardedIcon");
			var info = (EmailInfo) e.Item.DataItem;
			if (info.ForwardedTimestamp.Date != DateTime.MinValue)
				lblForwardedIcon.Text = GetForwardedEmailIcon();
			else
				lblForwardedIcon.Visible = false;
		}

		/// <summary>
		/// Same rule as the forward icon, applied to RepliedTimestamp.
		/// </summary>
		private void ShowRepliedIcon(GridItemEventArgs e)
		{
			Label lblRepliedIcon = (Label) e.Item.FindControl("lblRepliedIcon");
			var info = (EmailInfo) e.Item.DataItem;

			if (info.RepliedTimestamp.Date != DateTime.MinValue)
				lblRepliedIcon.Text = GetRepliedEmailIcon();
			else
				lblRepliedIcon.Visible = false;
		}

		/// <summary>
		/// On an error the middle pane is hidden unless the caller asks to keep it. Calling with
		/// false clears IsErrorPresent; the message text is still written then, but the
		/// notification is hidden.
		/// </summary>
		private void ShowError(bool isError, string message = "", bool isMiddlePanelVisible = false)
		{
			middlePaneEnclosure.Visible = isMiddlePanelVisible || !isError;
			IsErrorPresent = isError;
			notifyMsg.Visible = isError;
			notifyMsg.Text = "Error found: " + message;
		}


		/// <summary>
		/// Orders folders by type and then by full name, and turns each into (id, display name,
		/// nesting level, type). The level is the number of '/' in a user-defined folder's full
		/// name, so "Inbox/Projects/Alpha" gives 2; system folders are level 0. The current folder
		/// is skipped so it is not offered as a destination.
		/// </summary>
		private List<Tuple<int, string, int, EmailFolderType>> SortFoldersForDropDown(List<OCFolder> ocFolders)
		{
			var folders = new List<Tuple<int, string, int, EmailFolderType>>();
			var oCFoldersSortedByFolderTypeAndName = ocFolders.OrderBy(p => p.FolderType).ThenBy(n => n.FullName);

			foreach (var folder in oCFoldersSortedByFolderTypeAndName)
			{
				var fullName = folder.Name;
				var level = folder.FolderType == (int) EmailFolderType.UserDefined
				            	? folder.FullName.Count(x => x == '/')
				            	: 0;

				if (FolderId == folder.FolderId)
				{
					continue;
				}
				folders.Add(Tuple.Create(folder.FolderId, fullName, level, (EmailFolderType)folder.FolderType));
			}

			return folders;
		}

		/// <summary>
		/// A row click opens the email through GetdisplayLink; the folder type is read from the
		/// row's hidden field so that drafts open in compose.
		/// </summary>
		private void RadGrid1_ItemCommand(object sender, GridCommandEventArgs e)
		{
			if (e.CommandName == "RowClick" && e.Item is GridDataItem)
			{
				GridDataItem dataItem = e.Item as GridDataItem;
				var emailId = dataItem?.GetDataKeyValue("EmailId") ?? string.Empty;
				var folderTypeId = ((HiddenField) e.Item.FindControl("hdnFolderTypeId")).Value;
				var url = (GetdisplayLink(emailId, folderTypeId));
				Response.Redirect(url);
			}
		}

		/// <summary>
		/// Handlers, including Page_Init, are attached before base.OnInit raises the Init event, so
		/// Page_Init runs during this request.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		/// <summary>
		/// Attaches the page's lifecycle and control event handlers.
		/// </summary>
		private void InitializeComponent()
		{
			Load += Page_Load;
			Init += Page_Init;
			RadGrid1.ItemCreated += RadGrid1_ItemCreated;
			RadGrid1.ItemDataBound += RadGrid1_ItemDataBound;
			RadGrid1.PageIndexChanged += RadGrid1_PageIndexChanged;
			RadGrid1.ItemCommand += RadGrid1_ItemCommand;
			btnDelete.Command += BtnFolderDelete_Command;
			RadSearchBox1.Search += RadSearchBox1_Search;
			RadSearchBox1.ButtonCommand += RadSearchBox1_ButtonCommand;
			RadSearchBox1.PreRender += RadSearchBox1_PreRender;
			RadGrid1.NeedDataSource += RadGrid1_NeedDataSource;
			RadTreeView1.NodeClick += RadTreeView1_NodeClick;
			chkNew.Click += ChkNew_Click;
		}

		/// <summary>
		/// The check-new button redraws from the first page and forces a fetch from the server.
		/// </summary>
		private void ChkNew_Click(object sender, EventArgs e)
		{
			LoadValues(0, true);
		}
	}
}
