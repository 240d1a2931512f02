/*
 * Loads one stored HTML fragment into a rich-text editor and lets the user edit it. The "type"
 * query value picks the fragment: the extranet welcome message, the login header or footer, one of
 * three site administrator messages, or the site header. Page_Init must run before Page_Load,
 * because it reads the type and creates the resource helper that later steps use. Empty stored
 * values are replaced by the defaults from Utils.Extranet.Default. The administrator message types
 * also get a template drop-down filled from an XML file. Its name-to-HTML map is kept in view
 * state so the selection handler can use it on a later postback. The Save button calls the client
 * function setOpenerValues with the "id" query value.
 */
namespace LorriLia.General
{
    using System;
    using System.Web;
    using LorriLia.Component.Web.UI;
    using Telerik.Web.UI;
    using System.Xml;
    using LorriLia.Utils;
    using LorriLia.BusinessLayer.Extranet;
    using System.Collections.Specialized;
    using LorriLia.BusinessLayer.Framework;
    using LorriLia.BusinessLayer.Account;
    using System.Web.UI.WebControls;
    using LorriLia.DBLayer.Extranet;
    using LorriLia.DBLayer.Framework;
    using LorriLia.DBLayer.Oem;
    using LorriLia.DBLayer.Account;
    public class HTMLEditor : OCBase
    {
        protected System.Web.UI.WebControls.Literal litTitle;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.HtmlControls.HtmlTableCell templateRow;
        protected System.Web.UI.WebControls.DropDownList ddlTemplate;
        protected OCEditor ocEditor;
        protected OcButton btnSave;
        protected LorriLia.Component.Web.UI.OcSmallButton btnCancel;

        private OCResources ocr;
        /// <summary>
        /// Holds the "type" query value read in Page_Init. The switch in Page_Load uses it to
        /// choose the content and the title.
        /// </summary>
        private string htmlType;
        /// <summary>
        /// Maps each template name to its HTML. FillDropDown fills it and saves it to view state,
        /// and the selection handler reloads it from there. A new page object is built for each
        /// request, so the field itself does not survive between requests.
        /// </summary>
        private NameValueCollection messageCollection;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            htmlType = Request.QueryString["type"];
            // Sets the editor's toolbar definition to BasicTools.xml under the application
            // resource path.
            ocEditor.ToolsFile = ocr.ResourceAppPath("BasicTools.xml");
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // When there is no session, -1 is used as the account id for the login-setup and
            // account lookups.
            int accountId = SessionSettings.IsSessionExists() ? SessionSettings.AccountId : -1;
            // All three lookups run on every request, including postbacks, although only the first
            // load uses their results.
            OrgInfo info = new ExtranetDb().GetExtranetOrg(SessionSettings.GroupId);
            LoginSetupInfo loginSetup = null;
            new OemDB().GetLoginParameters(ref loginSetup, accountId);
            AccountInfo aInfo = new AccountDB().GetAccountInfo(accountId, false);
            // Stored content is loaded only on the first request. On postbacks, such as a template
            // change, the editor is not reset from the stored values.
            if (!IsPostBack)
            {
                // An unknown or missing type matches no case, so the title and the editor are left
                // empty.
                switch (htmlType)
                {
                    case "Welcome":
                        litTitle.Text = "Edit Extranet Welcome Message";
                        // Only an empty string triggers the default. A null stored value is
                        // assigned as it is.
                        if (info.PageTitle == string.Empty)
                            ocEditor.Content = Utils.Extranet.Default.PageTitle;
                        else
                            ocEditor.Content = info.PageTitle;
                        break;
                    case "HeaderLogin":
                        litTitle.Text = "Edit Login Header";
                        if (loginSetup.HeaderHtml == string.Empty)
                        {
                            ocEditor.Content = Utils.Extranet.Default.Header;
                        }
                        else
                        {
                            ocEditor.Content = loginSetup.HeaderHtml;
                        }
                        break;
                    case "FooterLogin":
                        litTitle.Text = "Edit Login Footer";
                        ocEditor.Content = loginSetup.FooterHtml == string.Empty ? Utils.Extranet.Default.Footer :
                            loginSetup.FooterHtml;
                        break;
                    // The three administrator message types have no default. They show the
                    // template row and fill its drop-down.
                    case "MessageLogin":
                        litTitle.Text = "Edit Site Administrator Message - 1";
                        ocEditor.Content = loginSetup.Message;
                        templateRow.Visible = true;
                        FillDropDown();
                        break;
                    case "MessageLogin2":
                        litTitle.Text = "Edit Site Administrator Message - 2";
                        ocEditor.Content = loginSetup.Message2;
                        templateRow.Visible = true;
                        FillDropDown();
                        break;
                    case "MessageLogin3":
                        litTitle.Text = "Edit Site Administrator Message - 3";
                        ocEditor.Content = loginSetup.Message3;
                        templateRow.Visible = true;
                        FillDropDown();
                        break;

                    case "HeaderSite":
                        litTitle.Text = "Edit Site Header";
                        if (aInfo.SiteHeader == string.Empty)
                        {
                            ocEditor.Content = Utils.Extranet.Default.Header;
                        }
                        else
                        {
                            ocEditor.Content = aInfo.SiteHeader;
                        }
                        break;
                }
            }
            // The id is JavaScript-string-encoded, so quotes or backslashes in the query value
            // cannot end the single-quoted argument early.
            btnSave.Attributes.Add("onclick", string.Format(@"javascript:setOpenerValues('{0}');", HttpUtility.JavaScriptStringEncode(Request.QueryString["id"])));
            // The image manager is configured on every request, postbacks included.
            LoadImageManager();
        }

        private void FillDropDown()
        {
            // Clearing the list first means a repeated call does not add duplicate entries.
            ddlTemplate.Items.Clear();
            // The prompt item comes first. Its text is also its value, and that value has no entry
            // in the map.
            ddlTemplate.Items.Add(new ListItem("-- Select Template --"));
            XmlDocument doc = new XmlDocument();
            doc.Load(ocr.ResourceDiskPath(Utils.Constants.LoginMessageXML));
            // The file is expected to have a loginMessages root whose children each hold a name
            // and a content element. Content is read with InnerXml so its markup is kept, while
            // the name is read as plain text.
            XmlNode docNode = doc.SelectSingleNode("./loginMessages");
            messageCollection = new NameValueCollection();
            foreach (XmlNode node in docNode.ChildNodes)
            {
                string name = node.SelectSingleNode("./name").InnerText;
                string content = node.SelectSingleNode("./content").InnerXml;
                // If two templates share a name, NameValueCollection joins their contents with a
                // comma under one key, while the drop-down shows the name twice.
                messageCollection.Add(name, content);
                ddlTemplate.Items.Add(new ListItem(name));
            }
            // The selection handler runs on a later postback, when this method is not called, so
            // the map has to travel in view state.
            ViewState["messageCollection"] = messageCollection;
        }

        protected void ddlTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            messageCollection = (NameValueCollection)ViewState["messageCollection"];
            // Choosing the prompt item finds no entry, so the editor content is left as it is.
            // Relative "App_Themes" references become application paths so images resolve
            // from this page.
            string template = messageCollection[ddlTemplate.SelectedValue];
            if (template != null)
                ocEditor.Content = template.Replace("App_Themes", ocr.AppPath("App_Themes"));
        }

        private void LoadImageManager()
        {
            // Builds the group's upload folder for the extranet site application type, and
            // converts it to an upload group path below.
            string applicationAbsolutePath = Utils.Constants.GetUploadApplicationPath(SessionSettings.GroupId,
                (int)BusinessLayer.Framework.Constants.ApplicationType.ExtranetSite, -2);

            // Viewing, uploading and deleting all use the same single folder.
            ocEditor.ImageManager.ViewPaths = new string[] { OCConvert.ToUploadGroupPath(applicationAbsolutePath) };
            ocEditor.ImageManager.UploadPaths = new string[] { OCConvert.ToUploadGroupPath(applicationAbsolutePath) };
            ocEditor.ImageManager.DeletePaths = new string[] { OCConvert.ToUploadGroupPath(applicationAbsolutePath) };
            // Only these image file extensions are listed in the image manager.
            ocEditor.ImageManager.SearchPatterns = new[] { "*.jpg", "*.bmp", "*.jpeg", "*.png", "*.gif" };
            ocEditor.ImageManager.ContentProviderTypeName = typeof(OCCustomFilebrowserContentProvider).AssemblyQualifiedName;
            ocEditor.ImageManager.ImageEditorFileSuffix = "";
            // 2097152 bytes is 2 × 1024 × 1024.
            ocEditor.ImageManager.MaxUploadFileSize = 2097152; //(2MB)
        }

        protected override void OnInit(EventArgs e)
        {
            // The handlers are attached before base.OnInit raises the Init event, so Page_Init
            // runs during this same request.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            ddlTemplate.SelectedIndexChanged += new EventHandler(ddlTemplate_SelectedIndexChanged);
        }
    }
}
