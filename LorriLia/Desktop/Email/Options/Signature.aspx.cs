using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using Telerik.Web.UI;
using LorriLia.General;
using System.Data.Common;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Account;
using LorriLia.Component;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using LorriLia.CustomControl;
using LorriLia.UserControl;
using Telerik.Web.UI.FileExplorer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.BusinessLayer.Desktop.Email;
using Sections = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;


namespace LorriLia.Desktop.Email.Options
{
    /// <summary>
    /// Page for editing the account signature as plain text or rich text. The stored format flag
    /// decides which editor is shown and which one Save reads from.
    /// </summary>
    public class Signature : OCPage
    {
        protected string helpurl = string.Empty;
        private EmailDB edb = null;
        protected Notify notifyMsg;
        protected OCResources ocr;
        protected Menus menuup;
        protected OCScriptManager ScriptManager;
        protected OCEditor txtRichTextSignature;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected HtmlGenericControl loc1;
        protected Localize loc2;
        protected TextBox plainTextContent;
        protected CheckBox chkRichTextEdit;
        protected OcButton btnSave;
        protected OcSmallButton hypCancel;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            edb = new EmailDB();
            

            // The per-account suffix keeps the words each account adds to the spell-check
            // dictionary separate from other accounts' words.
            txtRichTextSignature.SpellCheckSettings.CustomDictionarySuffix = "-" + SessionSettings.AccountId;
        }

        /// <summary>
        /// Handles the Load event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void Page_Load(object sender, EventArgs e)
        {
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("email.email_options.html#email.email_options");
            SetFramework(false, (int)Sections.Email, menuup.GetMenuItem(3).Text, helpurl, "");
            menuup.Select(3);
            // The stored signature is loaded only on the first request. On postbacks the controls
            // keep what the user typed, and reloading here would overwrite it before the Save
            // handler reads it.
            if (!IsPostBack)
            {
                EmailPreferenceInfo pref = edb.GetEmailPreference(SessionSettings.UserId);
                if (pref.UseRichTextFormat)
                {
                    SignatureEditModeIsHtml(true);
                    txtRichTextSignature.Content = pref.Signature;
                }
                else
                {
                    SignatureEditModeIsHtml(false);
                    plainTextContent.Text = pref.Signature;
                }

            }

            // The tools file and image manager are set on every request, postbacks included, not
            // just on the first load.
            txtRichTextSignature.ToolsFile = ocr.ResourceAppPath("BasicTools.xml");

            // This must run before the editor renders, so that the image dialog works on the paths
            // set here.
            LoadImageManager();
        }


        /// <summary>
        /// Image manager settings for the image inserted in signature content.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes", Justification = "To let dev team know.")]
        private void LoadImageManager()
        {
            // Images are shared per group: view, upload and delete all point at the same portal
            // gallery folder for the session's group.
            string path = LorriLia.Utils.Constants.GetUploadApplicationPath(SessionSettings.GroupId, (int)UploadModule.PortalGallery, (int)PortalUploadModuleType.PortalGallery);

            ((FileExplorerConfiguration)(txtRichTextSignature.ImageManager)).ViewPaths = new string[] { OCConvert.ToUploadGroupPath(path) };
            ((FileExplorerConfiguration)(txtRichTextSignature.ImageManager)).UploadPaths = new string[] { OCConvert.ToUploadGroupPath(path) };
            ((FileExplorerConfiguration)(txtRichTextSignature.ImageManager)).DeletePaths = new string[] { OCConvert.ToUploadGroupPath(path) };
            ((FileExplorerConfiguration)(txtRichTextSignature.ImageManager)).SearchPatterns = new string[] { "*.jpg", "*.bmp", "*.jpeg", "*.png", "*.gif" };
            ((FileExplorerConfiguration)(txtRichTextSignature.ImageManager)).ContentProviderTypeName = typeof(OCCustomFilebrowserContentProvider).AssemblyQualifiedName;
            //This is set to empty because the image editor causes problems for the portal application.
            txtRichTextSignature.ImageManager.ImageEditorFileSuffix = "";
            ((FileExplorerConfiguration)(txtRichTextSignature.ImageManager)).MaxUploadFileSize = 2 * 1024 * 1024;
        }

        /// <summary>
        /// Signatures the EditModeIs HTML.
        /// </summary>
        /// <param name="isHtml">if set to <c>true</c> [is HTML].</param>
        protected void SignatureEditModeIsHtml(bool isHtml)
        {
            // Exactly one of the two editors is visible at a time, and the checkbox always matches
            // the visible editor.
            if (isHtml)
            {
                chkRichTextEdit.Checked = true;
                txtRichTextSignature.Visible = true;
                plainTextContent.Visible = false;
            }
            else
            {
                chkRichTextEdit.Checked = false;
                txtRichTextSignature.Visible = false;
                plainTextContent.Visible = true;
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkRichTextEdit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void OnRichTextEditChanged(object sender, EventArgs e)
        {
            // Going to rich text turns the plain text into HTML with OCString.ConvertHtml.
            if (chkRichTextEdit.Checked)
            {
                SignatureEditModeIsHtml(true);
                txtRichTextSignature.Content = OCString.ConvertHtml(plainTextContent.Text);
            }
            else
            {
                // Going back to plain text takes the editor's Text, not its Content, so markup and
                // inserted images are not carried over.
                SignatureEditModeIsHtml(false);
                plainTextContent.Text = txtRichTextSignature.Text;
            }
        }

        /// <summary>
        /// Handles the Click event of the hypCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void hypCancel_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath("desktop/email/options/options.aspx"));
        }

        /// <summary>
        /// Handles the Click event of the btnSave control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The stored preference is read again so that fields this page does not edit, such as
            // the save-copy flag and the sending account, are written back unchanged.
            EmailPreferenceInfo pref = edb.GetEmailPreference(SessionSettings.UserId);
            pref.UserId = SessionSettings.UserId;

            string signature = string.Empty;

            // The text is taken from whichever editor the checkbox selects, and the format flag is
            // stored to match it.
            if (chkRichTextEdit.Checked)
            {
                pref.UseRichTextFormat = true;
                signature = txtRichTextSignature.Content;
            }
            else
            {
                pref.UseRichTextFormat = false;
                signature = plainTextContent.Text;
            }

            // The limit applies to the stored string. For rich text that includes the HTML markup,
            // so 3,950 visible characters plus 100 characters of tags is 4,050 and is rejected.
            // Nothing is saved when the limit is exceeded.
            if (signature.Length > 4000)
            {
                notifyMsg.Text = ocr["Signature is too long. Max character limit is 4000"];
                return;
            }
            pref.Signature = signature;

            int ret = edb.UpdateEmailPreference(pref);
            // A return value of 0 from UpdateEmailPreference is treated as success. Any other
            // value keeps the user on the page with an error message.
            if (ret == 0)
            {
                Response.Redirect(ocr.AppPath("desktop/email/options/options.aspx"));
            }
            else
            {
                notifyMsg.Text = ocr["There was an error saving the email signature."];
            }
        }

        /// <summary>
        /// Handles the <see cref="E:System.Web.UI.Control.Init" /> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs" /> object that contains the event data.</param>
        [SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
        protected override void OnInit(EventArgs e)
        {
            // InitializeComponent must run before base.OnInit, because base.OnInit raises the Init
            // event. If the order is reversed, Page_Init is not yet attached and never runs, so
            // ocr and edb stay null.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkRichTextEdit.CheckedChanged += new System.EventHandler(this.OnRichTextEditChanged);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.hypCancel.Click += new System.EventHandler(this.hypCancel_Click);
        }
    }
}

namespace LorriLia.Desktop.Email.options
{
    /// <summary>
    /// Page for the list of sender addresses the user blocks. The stored list is replaced as a
    /// whole on each save.
    /// </summary>
    public class blockSender : OCPage
    {
        protected string helpurl = string.Empty;
        private EmailDB edb = null;
        protected UserDB udb = null;
        List<LorriLia.BusinessLayer.Account.UserInfo> uis;
        protected Menus menuup;
        protected Notify notifyMsg;
        protected OCResources ocr;
        protected HyperLink btnOk;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected HtmlGenericControl loc2;
        protected OCAutoCompleteBox autoCompleteBlockmailIds;
        protected OcButton hypOk;
        protected HyperLink hypCancel;

        [SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes", Justification = "To let dev team know.")]
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            udb = new UserDB();
            edb = new EmailDB();
            // Cancel is a plain link back to the options page, so leaving the page does not post
            // back.
            hypCancel.NavigateUrl = ocr.AppPath("desktop/email/options/options.aspx");
        }

        /// <summary>
        /// Handles the Load event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void Page_Load(object sender, EventArgs e)
        {
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("email.email_options.html#email.email_options");
            SetFramework(false, (int)Sections.Email, menuup.GetMenuItem(3).Text, helpurl, "");
            menuup.Select(3);
            // The group's users are bound on every request as suggestions for the box.
            GetEmailsToSend();
        }

        /// <summary>
        /// This runs after the click handlers, so the entries shown always come from the database.
        /// After a save they reflect what was actually stored, not what was typed.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            List<string> emailslist = edb.GetBlockSenderList(SessionSettings.UserId);

            autoCompleteBlockmailIds.Entries.Clear();
            for (int i = 0; i < emailslist.Count; i++)
            {
                string email_address = Convert.ToString(emailslist[i]);
                autoCompleteBlockmailIds.Entries.Add(new AutoCompleteBoxEntry(email_address, email_address));
            }
        }

        protected void GetEmailsToSend()
        {
            uis = udb.GetUsersByGroup(SortByName.LastName, SessionSettings.GroupId, UserType.Admin, null);
            autoCompleteBlockmailIds.DataSource = uis;
            autoCompleteBlockmailIds.DataTextField = "EmailAddress";
            autoCompleteBlockmailIds.DataValueField = "userId";
            autoCompleteBlockmailIds.DataBind();
        }
        protected void hypOk_Click(object sender, EventArgs e)
        {
            if (!Page.IsValid)
                return;
            notifyMsg.Text = string.Empty;
            // The entries are checked first. Only then are all stored addresses for the user
            // deleted and inserted again from the entries.
            string txtvalue = string.Empty;
            foreach (AutoCompleteBoxEntry entry in autoCompleteBlockmailIds.Entries)
            {
                // An entry is compared only with the entry just before it.
                if (txtvalue == entry.Text)
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = "Duplicate entries are not allowed";
                    return;
                }
                // An empty entry ends the save without any message, and nothing stored is changed.
                if (entry.Text == string.Empty)
                    return;
                txtvalue = entry.Text;
            }
            edb.DeleteBlockedEmailAddress(SessionSettings.UserId);
            foreach (AutoCompleteBoxEntry entry in autoCompleteBlockmailIds.Entries)
                edb.InsertBlockedEmailAddress(entry.Text, SessionSettings.UserId);
            notifyMsg.IsError = false;
            notifyMsg.Visible = true;
            notifyMsg.Text = "succesfully blocked email addresses.";
            // An empty box replaces the success message with an error. The earlier delete has
            // already cleared the stored list, so saving an empty box leaves nothing blocked.
            if (autoCompleteBlockmailIds.Text == string.Empty)
            {
                notifyMsg.IsError = true;
                notifyMsg.Visible = true;
                notifyMsg.Text = "Please type the Email addresses to block";
            }

        }

        /// <summary>
        /// Handles the <see cref="E:System.Web.UI.Control.Init" /> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs" /> object that contains the event data.</param>
        [SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.hypOk.Command += new CommandEventHandler(this.hypOk_Click);
        }
    }

    /// <summary>
    /// Class composeEmailOption.
    /// </summary>
    public class composeEmailOption : OCPage
    {
        /// <summary>
        /// The helpurl
        /// </summary>
        protected string helpurl = string.Empty;
        protected OCResources ocr;
        private EmailDB edb;
        protected Notify notifyMsg;
        protected Menus menuup;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected Localize loc2;
        protected RadioButtonList lstComposeHtmlOrText;
        protected OCCombobox ddlAccounts;
        protected CheckBox chkCopySent;
        protected OcButton btnSave;
        protected LinkButton hypCancel;

        /// <summary>
        /// Handles the Init event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            edb = new EmailDB();

            // The items are added in Init on every request, so they exist before posted data
            // selects one. Their order matters, because index 0 means text and index 1 means HTML
            // in both Load and Save.
            lstComposeHtmlOrText.Items.Add(new ListItem(ocr["Text format"], "0"));
            lstComposeHtmlOrText.Items.Add(new ListItem(ocr["Html format"], "1"));
        }

        /// <summary>
        /// Handles the Load event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void Page_Load(object sender, EventArgs e)
        {
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("email.email_options.html#email.email_options");
            SetFramework(false, (int)Sections.Email, menuup.GetMenuItem(3).Text, helpurl, "");
            menuup.Select(3);
            if (!IsPostBack)
            {
                EmailPreferenceInfo pref = edb.GetEmailPreference(SessionSettings.UserId);

                // A true rich-text flag selects index 1, which is HTML format.
                lstComposeHtmlOrText.SelectedIndex = ((pref.UseRichTextFormat) ? 1 : 0);

                chkCopySent.Checked = pref.IsSaveMessage;

                // The account list is bound only on the first request. On postbacks the combo box
                // keeps its items and the user's selection.
                ddlAccounts.DataSource = edb.GetEmailAccounts(SessionSettings.UserId, true, -1, null, false);
                ddlAccounts.DataTextField = "emailAccountName";
                ddlAccounts.DataValueField = "emailAccountId";
                ddlAccounts.DataBind();

                // No item is preselected when no sending account is stored.
                if (pref.SendAccountId != LorriLia.Utils.Constants.NotAvailable)
                {
                    RadComboBoxItem item = ddlAccounts.Items.FindItemByValue(pref.SendAccountId.ToString());
                    // A stored account that is no longer in the list is ignored, and the combo box
                    // keeps its default selection.
                    if (item != null)
                    {
                        item.Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Command event of the hypCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Web.UI.WebControls.CommandEventArgs"/> instance containing the event data.</param>
        private void HypCancelCommand(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            Response.Redirect(ocr.AppPath("desktop/email/options/options.aspx"));
        }

        /// <summary>
        /// Handles the Command event of the OnSave control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Web.UI.WebControls.CommandEventArgs"/> instance containing the event data.</param>
        private void OnSaveCommand(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            // The preference is re-read so that the signature and other fields not shown on this
            // page are kept.
            EmailPreferenceInfo pref = edb.GetEmailPreference(SessionSettings.UserId);

            pref.UseRichTextFormat = (lstComposeHtmlOrText.SelectedIndex == 1);

            pref.UserId = SessionSettings.UserId;
            pref.IsSaveMessage = chkCopySent.Checked;
            // An empty selection is stored as -1. Any other value must be a numeric account id, or
            // Convert.ToInt32 throws.
            pref.SendAccountId = (ddlAccounts.SelectedValue == string.Empty) ? -1 : Convert.ToInt32(ddlAccounts.SelectedValue);

            int ret = edb.UpdateEmailPreference(pref);
            // A return value of 0 is treated as success and goes back to the options page.
            if (ret == 0)
            {
                Response.Redirect(ocr.AppPath("desktop/email/options/options.aspx"));
            }
            else
            {
                notifyMsg.Visible = true;
                notifyMsg.Text = ocr["There was an error saving the compose email options."];
            }
        }

        /// <summary>
        /// Handles the <see cref="E:System.Web.UI.Control.Init" /> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs" /> object that contains the event data.</param>
        [SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.btnSave.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnSaveCommand);
            this.hypCancel.Command += new System.Web.UI.WebControls.CommandEventHandler(this.HypCancelCommand);
        }
    }
}
