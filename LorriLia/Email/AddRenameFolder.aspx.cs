/*
 * Backs a dialog that adds or renames a mail folder on one of the session user's accounts.
 * Page_Init runs on every request, postbacks included. It reads mode, account, folder and name
 * from the query string and checks that the account, and for a rename the folder, belong to the
 * user. It then sets which buttons show and fills the parent-folder combo from IMAP or POP
 * storage. The button handlers ask the account type again, create or rename through ImapMailerDB
 * or PopMailerDb, and close the modal by registering a client script.
 */
using LorriLia.General;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Utils;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.DBLayer.Desktop;
using LorriLia.Component.EMail;

namespace Email
{
    public partial class AddRenameFolder : OCPage
    {
        /// <summary>
        /// These are filled from the query string in Page_Init on each request, so the later button
        /// handlers see the same values. A missing key converts to 0, not to -1.
        /// </summary>
        private int folderMode = -1;
        private int accountId = -1;
        private int folderId = -1;
        private string folderName = string.Empty;
        public ImapDB imapDB = new ImapDB();
        public LorriLia.DBLayer.Desktop.Email.EmailDB emailDB = new LorriLia.DBLayer.Desktop.Email.EmailDB();

        // PAGE INIT
        protected void Page_Init(object sender, EventArgs e)
        {
            folderMode = Convert.ToInt32(Request.QueryString["Mode"]);
            accountId = Convert.ToInt32(Request.QueryString["AccountId"]);
            folderId = Convert.ToInt32(Request.QueryString["FolderId"]);
            folderName = Request.QueryString["Name"];
            // The account must be one of the session user's own mail accounts.
            if (!emailDB.GetAllEmailAccounts(SessionSettings.UserId).Exists(a => a.EmailAccountId == accountId))
                throw new OCException("You don't have permission to access this resource.");

            txtboxFolderName.Text = folderName;

            // The account type picks IMAP or POP storage here and again in each button handler.
            bool isImapServer = emailDB.GetAccountType(accountId).IsImapServer;
            folderName = isImapServer ? imapDB.GetImapFolderByFolderId(folderId).Name : emailDB.GetPopFolderByFolderId(folderId, SessionSettings.UserId).Name;

            HideButtons();
            if (!isImapServer)
            {
                // POP accounts get no parent-folder choice, so the nesting controls are hidden.
                HideImapRelatedUI();
            }
            List<OCFolder> ocFolders;
            if (isImapServer){
                ocFolders = imapDB.GetImapFoldersByAccountId(accountId);
            }
            else
            {
                LorriLia.DBLayer.Desktop.Email.PopMailerDb popMailerDb = new LorriLia.DBLayer.Desktop.Email.PopMailerDb(accountId, SessionSettings.UserId);
                ocFolders = popMailerDb.GetFolders();
            }
            // A folder to rename must be one of that account's folders.
            if (folderMode == (int)LorriLia.Utils.FolderMode.RENAME && !ocFolders.Exists(f => f.FolderId == folderId))
                throw new OCException("You don't have permission to access this resource.");
            // Loaded before the placeholder is inserted, so the placeholder ends up first with
            // value "-1".
            LoadFolderCombo(ocFolders);
            ddlFolders.Items.Insert(0, new RadComboBoxItem("--Select Folder--", "-1"));

            // Only IMAP folders have a parent. For POP it stays -1, so the checkbox stays
            // unchecked and the combo disabled.
            int parentId = -1;
            if (isImapServer){
                parentId = imapDB.GetImapFolderByFolderId(folderId).ParentId;
            }
            if (parentId != -1)
            {
                chkHideShowDdl.Checked = true;
                ddlFolders.Enabled = true;
                // The parent id matches an item value only if that parent is a Normal folder,
                // since LoadFolderCombo adds no other type.
                ddlFolders.SelectedValue = parentId.ToString();
            }
            else
            {
                chkHideShowDdl.Checked = false;
                ddlFolders.Enabled = false;
            }
        }

        private void LoadFolderCombo(List<OCFolder> folderList)
        {
            List<Tuple<int, string, int, EmailFolderType>> resulList = SortFoldersForDropDown(folderList);

            foreach (Tuple<int, string, int, EmailFolderType> item in resulList)
            {
                // Folders of any other type are left out of the combo.
                if (item.Item4 == EmailFolderType.Normal)
                {
                    RadComboBoxItem lstItem =
                        new RadComboBoxItem(item.Item2, item.Item1.ToString());
                    lstItem.Style.Add("white-space", "nowrap");
                    // Indents 15px per nesting level. For example, a level of 2 gives a
                    // margin-left of 30px.
                    lstItem.Style.Add("margin-left", (item.Item3 * 15).ToString() + "px");
                    ddlFolders.Items.Add(lstItem);
                }
            }
        }

        private void HideImapRelatedUI()
        {
            nestedTd.Visible = false;
            txtboxFolderName.Text = String.Empty;
            chkHideShowDdl.Visible = false;
            ddlFolders.Visible = false;
        }

        private static List<Tuple<int, string, int, EmailFolderType>>
            SortFoldersForDropDown(List<OCFolder> ocFolders)
        {
            List<Tuple<int, string, int, EmailFolderType>> gridListForDisplay =
                new List<Tuple<int, string, int, EmailFolderType>>();

            // Groups folders by type, then orders them by full path, so subfolders follow their
            // parent.
            IOrderedEnumerable<OCFolder> sortedFolders =
                ocFolders.OrderBy(p => p.FolderType).ThenBy(n => n.FullName);

            foreach (OCFolder ocFolder in sortedFolders)
            {
                string name = ocFolder.Name;
                // Depth is the number of '/' in FullName. For example, "Inbox/Work/Clients" gives
                // 2. Folders that are not Normal always get 0.
                int slashCount = ocFolder.FolderType != (int)EmailFolderType.Normal
                    ? 0 : ocFolder.FullName.Count(x => x == '/');

                gridListForDisplay.Add(
                    Tuple.Create(ocFolder.FolderId, name, slashCount, (EmailFolderType)ocFolder.FolderType));
            }
            return gridListForDisplay;
        }

        private void HideButtons()
        {
            // A mode that is neither ADD nor RENAME leaves the buttons as the markup sets them.
            if (folderMode == (int)LorriLia.Utils.FolderMode.ADD)
            {
                btnAdd.Visible = true;
                btnCancel.Visible = true;
                btnRename.Visible = false;
            }

            if (folderMode == (int)LorriLia.Utils.FolderMode.RENAME)
            {
                btnAdd.Visible = false;
                btnCancel.Visible = true;
                btnRename.Visible = true;
                // A rename cannot change the parent, so the nesting checkbox is locked.
                chkHideShowDdl.Enabled = false;
            }
        }

        private void BtnSave_Command(object sender, CommandEventArgs e)
        {
            if (Page.IsValid)
            {
                // This local hides the folderId field. It holds only the id returned by
                // CreateFolder.
                int folderId = -1;
                bool isImapServer = emailDB.GetAccountType(accountId).IsImapServer;
                // When the placeholder is still selected, this is -1, and that value goes to the
                // IMAP CreateFolder as the parent.
                int parentId = Convert.ToInt32(ddlFolders.SelectedValue);
                string name = txtboxFolderName.Text;
                if (name == string.Empty)
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = "Folder name can not be empty";
                    txtboxFolderName.Focus();
                }
                else
                {
                    if (isImapServer){
                        ImapMailerDB imapMailerDB = new ImapMailerDB(accountId);
                        folderId = imapMailerDB.CreateFolder(parentId, name);
                        // A result of -1 is reported as a duplicate. The return skips the close
                        // script, so the dialog stays open and shows the message.
                        if (folderId == -1)
                        {
                            notifyMsg.Visible = true;
                            notifyMsg.Text = "Folder is already present";
                            return;
                        }
                    }
                    else
                    {
                        PopMailerDb popMailerDb = new PopMailerDb(accountId, SessionSettings.UserId);
                        // POP folders are created without a parent.
                        folderId = popMailerDb.CreateFolder(name);
                        if (folderId == -1)
                        {
                            notifyMsg.Visible = true;
                            notifyMsg.Text = "Folder is already present";
                            return;
                        }
                    }

                    ClientScriptManager cs = Page.ClientScript;
                    // The script runs in the browser once the response loads and closes the modal.
                    cs.RegisterStartupScript(GetType(), "close", "CloseModal();", true);
                }
            }
        }

        private void BtnRename_Command(object sender, CommandEventArgs e)
        {
            if (Page.IsValid)
            {
                bool isImapServer = emailDB.GetAccountType(accountId).IsImapServer;

                string name = txtboxFolderName.Text;

                if (isImapServer)
                {
                    ImapMailerDB imapMailerDB = new ImapMailerDB(accountId);
                    // folderId is the field set from the query string in Page_Init, which was
                    // checked against the account's folders in RENAME mode.
                    imapMailerDB.RenameFolder((uint)folderId, name);
                }
                else
                {
                    PopMailerDb popMailerDb = new PopMailerDb(accountId, SessionSettings.UserId);
                    popMailerDb.RenameFolder((uint)folderId, name );
                }

                ClientScriptManager cs = Page.ClientScript;
                cs.RegisterStartupScript(GetType(), "close", "CloseModal();", true);
            }
        }

        private void BtnCancel_Command(object sender, CommandEventArgs e)
        {
            ClientScriptManager cs = Page.ClientScript;
            cs.RegisterStartupScript(GetType(), "close", "CloseModal();", true);
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Init += new EventHandler(Page_Init);
            btnAdd.Command += new CommandEventHandler(BtnSave_Command);
            btnRename.Command += new CommandEventHandler(BtnRename_Command);
            btnCancel.Command += new CommandEventHandler(BtnCancel_Command);
        }
    }
}
