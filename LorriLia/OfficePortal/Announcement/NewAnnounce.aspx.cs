/*
 * Creates a new announcement or edits an existing one, optionally emails the group's active users,
 * then returns to the list. Page_Init checks the user's permission and reads the query string: the
 * edit key turns on edit mode and id picks the record, and Page_Load and btnSend_Click then rely
 * on both fields. Page_Load fills the form from the database only on the first edit request.
 * btnSend_Click validates the input, saves through AnnounceDB and redirects. A close date of
 * DateTime.MinValue stands for manual closing, both when the radio buttons are set from the stored
 * value and when the value is saved back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Globalization;

using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Component.EMail;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.UserControl.Framework;
using LorriLia.BusinessLayer.Template;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Template;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Account;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.OfficePortal.Announcement
{
    public class NewAnnounce : OCPage
    {
        protected Menus menuup;
        protected OCResources ocr;
        protected Notify notifyMsg;
        protected Datetimeui dtui;
        protected Buttonbar buttonBar;
        protected ZenreNoResource ZenreNoResource1;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected OCFormDecorator frmDecorater;
        protected OcButton btnBack;
        protected HtmlGenericControl lblHeader;
        protected OcButton btnTopSend;
        protected HtmlTableRow trContent;
        protected Literal lit10;
        protected HtmlInputText annTitle;
        protected RequiredFieldValidator reqTitle;
        protected CustomValidator lenTitle;
        protected Literal lit11;
        protected OCEditor annMessage;
        protected Literal lit12;
        protected RadioButton manual;
        protected RadioButton auto;
        protected HtmlGenericControl divDate;
        protected OCDateTimePicker ocdpDate;
        protected Literal lit15;
        protected CheckBox annNotify;
        protected OcButton btnSend;
        protected HyperLink hypCancel;

        protected string helpurl = string.Empty;
        /// <summary>
        /// Upper bound used by sLenTitle: a 100-character title passes, and 101 characters fail.
        /// </summary>
        protected int maxTitleLen = 100;
        protected bool isEdit = false;
        /// <summary>
        /// Stays at NotAvailable unless the query string carries an id.
        /// </summary>
        protected int id = LorriLia.Utils.Constants.NotAvailable;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // Protect access
            OCAccessSecurity.ProtectAccess(AccessFunction.OfficePortal_Average, ocr["You do not have permission to create announcement. Please contact your System Administrator"]);

            // Back button from the NewAnnounce page        
            if (Request.QueryString["returnUrl"] == null || !IsLocalUrl(Request.QueryString["returnUrl"]))
            {
                // A returnUrl that is missing or fails IsLocalUrl is replaced by the list page, so
                // Back and Cancel only follow relative URLs.
                btnBack.NavigateUrl = hypCancel.NavigateUrl = ocr.AppPath("officeportal/announcement/announcelist.aspx");
            }
            else
            {
                btnBack.NavigateUrl = hypCancel.NavigateUrl = Request.QueryString["returnUrl"];
            }

            // Loading strings
            this.reqTitle.ErrorMessage = ocr["*<br>(Title cannot be empty!)"];
            this.lenTitle.ErrorMessage = ocr["*<br>(Title too long!)"];

            // Checking query string
            isEdit = Request.QueryString["edit"] != null ? true : false;

            // Edit mode depends only on whether an edit key exists, whatever its value. A
            // non-numeric id makes Convert.ToInt32 throw here in Page_Init.
            if (Request.QueryString["id"] != null)
            {
                id = Convert.ToInt32(Request.QueryString["id"]);
            }

            annMessage.ToolsFile = ocr.ResourceAppPath("BasicTools.xml");
            // Appending the account id gives each account its own custom spell-check dictionary.
            annMessage.SpellCheckSettings.CustomDictionarySuffix = "-" + SessionSettings.AccountId.ToString();

            // Menu highlight
            menuup.Select((int)Menus.groups.New);
            // In edit mode the menu's New entry is relabeled and given a new icon, so the one
            // entry serves both modes.
            if (isEdit)
            {
                menuup.SetText((int)Menus.groups.New, "Edit");
                menuup.SetIcon((int)Menus.groups.New, "icon-oc-edit buttonBarIcon");
                lblHeader.InnerText = "Edit Announcement";
            }
            else
            {
                lblHeader.InnerText = "New Announcement";
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl(LorriLia.Utils.HelpFileConstants.C_AnnouncementNew);
            SetFramework(false, (int)Constants.ApplicationType.OfficePortal, isEdit ? "Edit Announcement" : menuup.GetMenuItem((int)Menus.groups.New).Text, helpurl);

            ocdpDate.DateInput.Width = Unit.Pixel(230);

            // Form values are loaded only on the first request, so on a postback the user's edits
            // come back from the posted controls instead of being overwritten.
            if (!Page.IsPostBack)
            {
                DateTime previousCloseDate = DateTime.MinValue;
                DateTime addCloseDate = DateTime.MinValue;

                if (isEdit)
                {
                    String title = String.Empty;
                    String content = String.Empty;

                    AnnounceDB db = new AnnounceDB();
                    db.GetDetail(id, ref title, ref content, ref previousCloseDate, ref addCloseDate, SessionSettings.GroupId, SessionSettings.UserId);

                    // btnSend_Click stores titles HTML-encoded, so decoding here shows the text as
                    // typed; for example, a stored &amp; appears as &.
                    annTitle.Value = Server.HtmlDecode(title);
                    annMessage.Content = content;
                }

                string dateFormat = Constants.MediumDateFormat;
                string timeFormat = Constants.ShortTimeFormat;
                // The culture's short patterns replace the two constants assigned just above, so
                // the picker follows the request culture; en-US gives M/d/yyyy h:mm tt.
                dateFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
                timeFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
                string dateTimeFormat = dateFormat + " " + timeFormat;

                ocdpDate.DateInput.DateFormat = dateTimeFormat;

                // A new announcement reaches this check with MinValue and so starts on manual
                // closing. An edit with a stored date selects auto and presets both date controls.
                if (addCloseDate == DateTime.MinValue)
                {
                    manual.Checked = true;
                }
                else
                {
                    auto.Checked = true;
                    dtui.dt = addCloseDate;
                    ocdpDate.SelectedDate = addCloseDate;
                }
            }

            // Runs on every request, postbacks included, because it sits outside the first-request
            // block.
            LoadImageManager();
        }

        private void LoadImageManager()
        {
            // Image browser
            string imagePath = LorriLia.Utils.Constants.GetUploadApplicationPath(SessionSettings.GroupId, (int)Constants.ApplicationType.Desktop, -2);

            // Viewing, uploading and deleting all use the same group upload folder.
            this.annMessage.ImageManager.ViewPaths = new string[] { OCConvert.ToUploadGroupPath(imagePath) };
            this.annMessage.ImageManager.UploadPaths = new string[] { OCConvert.ToUploadGroupPath(imagePath) };
            this.annMessage.ImageManager.DeletePaths = new string[] { OCConvert.ToUploadGroupPath(imagePath) };
            this.annMessage.ImageManager.SearchPatterns = new string[] { "*.jpg", "*.bmp", "*.jpeg", "*.png", "*.gif" };
            this.annMessage.ImageManager.ContentProviderTypeName = typeof(OCCustomFilebrowserContentProvider).AssemblyQualifiedName;
            this.annMessage.ImageManager.ImageEditorFileSuffix = "";
            // 2097152 bytes is 2 MB (2 × 1024 × 1024).
            this.annMessage.ImageManager.MaxUploadFileSize = 2097152;
        }

        private static bool IsLocalUrl(string url)
        {
            return Uri.IsWellFormedUriString(url, UriKind.Relative) && !url.StartsWith("//") && !url.Contains("\\");
        }

        protected void sLenTitle(Object Sender, ServerValidateEventArgs args)
        {
            // The length is counted on the raw posted title, before the HTML encoding applied on
            // save.
            if (args.Value.Length <= this.maxTitleLen)
            {
                args.IsValid = true;
            }
            else
            {
                args.IsValid = false;
            }
        }

        protected void btnSend_Click(object sender, EventArgs e)
        {
            // Validators run explicitly before IsValid is read, so IsValid reflects this
            // postback's input.
            Page.Validate();

            if (!Page.IsValid)
            {
                notifyMsg.Text = ocr["*** There is an error,please look below for description"];
                return;
            }

            // The editor content is checked here rather than by a validator. It must be non-empty
            // and at most 4000 characters, measured on the Content string that the editor returns.
            if (annMessage.Content.Length == 0)
            {
                notifyMsg.Text = ocr["Error: Description cannot be Empty"];
                return;
            }

            if (annMessage.Content.Length > 4000)
            {
                notifyMsg.Text = ocr["Error: Announcement length cannot be more than 4000 characters.<br/>\r\n                If you are adding any images, please upload using <strong>Images</strong> in the toolbar above."];
                return;
            }

            AnnounceDB db = new AnnounceDB();
            int announceId = 0;

            // An edit updates the record named by the query-string id, and a new record takes its
            // id from Insert; either id is the one the notification emails refer to.
            if (isEdit)
            {
                announceId = id;
                // Manual closing saves DateTime.MinValue, which the list page reads as open until
                // closed by hand.
                db.Update(id, annMessage.Content, Server.HtmlEncode(annTitle.Value), manual.Checked == true ? DateTime.MinValue : Convert.ToDateTime(ocdpDate.SelectedDate), SessionSettings.UserId);
            }
            else
            {
               announceId = db.Insert(annMessage.Content, Server.HtmlEncode(annTitle.Value), manual.Checked == true ? DateTime.MinValue : Convert.ToDateTime(ocdpDate.SelectedDate), SessionSettings.UserId, SessionSettings.GroupId);
            }

            if (annNotify.Checked)
            {
                List<UserInfo> users = new UserDB().GetUsersByGroup(SortByName.FirstName, SessionSettings.GroupId, UserType.Active, null);
                // The sender address is read once and reused for every recipient.
                EmailAddressInfo emailSender = new AccountDB().GetTemplateEmailSender(SessionSettings.AccountId);

                foreach (UserInfo user in users)
                {
                    // Edits use the updated-announcement template and new records use the plain
                    // notification template; one email goes to each returned user.
                    new TemplateDB().SendAnnounceSystemEmail(isEdit ? TemplateNameId.LetterType_UserAnnouncementsUpdated_Notification : TemplateNameId.LetterType_UserAnnouncements_Notification, SessionSettings.UserId, SessionSettings.GroupId, announceId, user.FullName, user.EmailAddress, string.Empty, emailSender.Name, emailSender.Email);
                }
            }
           
            // The redirect is reached only after a successful save, so each error above leaves the
            // user on the form with its message.
            Response.Redirect(ocr.AppPath("officeportal/announcement/announceList.aspx"));
        } 
        
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// The top and bottom send buttons are wired to the same handler, so either one saves the
        /// form.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            btnTopSend.Click += new EventHandler(btnSend_Click);
        }
    }
}
