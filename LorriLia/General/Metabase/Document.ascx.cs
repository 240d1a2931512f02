/*
 * Shows the documents attached to one record and offers upload, shortcut and web-link actions in
 * pop-up windows. The host sets PrimaryKeyId, ApplicationId, FormName, EntityId, ReadOnly and
 * IsPrint before Load. Init sets the icons and tooltips, and hides the web link in the box
 * version. Load copies the fields into documentAttachment. It then either hides all actions, for
 * read-only use or when the user lacks attach permission, or wires each action's click to open a
 * window. A window title returned as an AJAX argument reloads the attachment list.
 */
using System;
using Telerik.Web.UI;

using LorriLia.Utils;

namespace LorriLia.General.Metabase
{
    public partial class Document : System.Web.UI.UserControl
    {
        public int PrimaryKeyId;
        public int ApplicationId;
        public string FormName;
        /// <summary>
        /// Sent as appSecId for uploads and as entId for shortcuts and web links. The attachment
        /// control receives it as both its secondary id and its entity id.
        /// </summary>
        public int EntityId;//applicationSecId
        protected OCResources ocr;
        public bool ReadOnly = false;
        public bool IsPrint = false;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            imgUpload.InnerHtml = "<i class=\"icon-oc-add ImgIcon\"></i>";
            imgShortcut.InnerHtml = "<i class=\"icon-oc-add-1 ImgIcon\"></i>";
            imgWebDocument.InnerHtml = "<i class=\"icon-oc-add-2 ImgIcon\"></i>";
           

            SetupTooltip();

            // Only the web link hyperlink is hidden here; its icon and tooltip are handled
            // separately in Page_Load.
            if (AppSettings.BoxVersion)
            {
                this.hypWebLink.Visible = false;
            }
        }

        private void SetupTooltip()
        {
            // The tooltip bodies are HTML fragments rendered by the tooltip control.
            this.toolTipUpload.SetInformation("Upload Files", @"<ul>
                    <li>Upload one or more files from your computer.</li>
                    <li>The files will be associated with the contact.</li>
                 </ul>");
            this.toolTipShortcut.SetInformation("New Shortcut", @"Create a file or folder shortcut from your LorriLia 
                    Documents application.");
            this.toolTipWebDocument.SetInformation("Create Web Link", @"<ul>
                    <li>Allows you to link documents created on the web.</li>
                    <li>For example, you can link with a document created in dropbox, evernote, google docs etc.</li>
                    <li>You can also link any arbitrary websites using this link.</li>
                  </ul>");
        }

        /// <summary>
        /// The case labels match the window titles passed to openRadWindow in the Set*Url methods,
        /// so renaming a title means renaming the case too. Each case reloads the list, and any
        /// other argument does nothing.
        /// </summary>
        protected void ajaxManager_AjaxRequest(object sender, AjaxRequestEventArgs e)
        {
            string arg = e.Argument;
            switch (arg)
            {
                case "Upload Files":
                    this.documentAttachment.LoadDocuments();
                    break;
                case "Create Shortcut":
                    this.documentAttachment.LoadDocuments();
                    break;
                case "Create Web Link":
                    documentAttachment.LoadDocuments();
                    break;
            }
        }

        //upload
        private void SetUploadUrl()
        {
            // For example, PrimaryKeyId 12, ApplicationId 3 and EntityId 5 give
            // "general/Document/Upload.aspx?pKey=12&appId=3&appSecId=5", resolved through AppPath.
            string uploadUrl = ocr.AppPath(string.Format("general/Document/Upload.aspx?pKey={0}&appId={1}&appSecId={2}",
                PrimaryKeyId, ApplicationId, EntityId));
            string clickUpload = "openRadWindow('" + uploadUrl + "', 'Upload Files')";
            hypUpload.Attributes.Add("onclick", clickUpload);

            // The icon gets the same client handler, so clicking either the icon or the link opens
            // the window.
            imgUpload.Attributes.Add("onclick", clickUpload);
        }

        //creates a new shortcut
        private void SetShortcutUrl()
        {
            // Unlike upload, the shortcut page gets no application id, only the key and the entity
            // id.
            string shortcutUrl = ocr.AppPath(string.Format("general/Document/Shortcut.aspx?pKey={0}&entId={1}",
            PrimaryKeyId, EntityId));
            string click = "openRadWindow('" + shortcutUrl + "', 'Create Shortcut')";
            hypShortcut.Attributes.Add("onclick", click);

            imgShortcut.Attributes.Add("onclick", click);
        }

        //creates a weblink
        private void SetWebLinkUrl()
        {
            string weblinkUrl = ocr.AppPath(string.Format("general/Document/WebLink.aspx?pKey={0}&entId={1}",
        PrimaryKeyId, EntityId));
            string weblinkClick = "openRadWindow('" + weblinkUrl + "', 'Create Web Link')";
            hypWebLink.Attributes.Add("onclick", weblinkClick);

            imgWebDocument.Attributes.Add("onclick", weblinkClick);
        }

        private void Page_Load(object sender, EventArgs e)
        {
            // The attachment list is configured before the permission check, so it still gets its
            // ids and loads in read-only mode.
            InitializeDocumentControl();

            // Either ReadOnly or a missing CanAttachDocument permission hides all three actions
            // together with their tooltips. Otherwise all three click handlers are wired.
            if (ReadOnly || !SessionSettings.IsAllowed(AccessFunction.CanAttachDocument))
            {
                imgUpload.Visible = hypUpload.Visible = this.toolTipUpload.Visible = false;
                imgShortcut.Visible = hypShortcut.Visible = this.toolTipShortcut.Visible = false;
                imgWebDocument.Visible = hypWebLink.Visible = this.toolTipWebDocument.Visible = false;
            }
            else
            {
                SetUploadUrl();
                SetShortcutUrl();
                //Weblink
                SetWebLinkUrl();
            }



            if (this.IsPrint)
            {
                this.divDocumentsHeader.Attributes.Add("style", "margin-bottom: 10px;");
            }

        }

        private void InitializeDocumentControl()
        {
            //setting properties of the DocumentAttachment Control
            this.documentAttachment.DA_Id = PrimaryKeyId;
            this.documentAttachment.DA_applicationId = ApplicationId;
            this.documentAttachment.DA_applicationSecondaryId = EntityId;
            this.documentAttachment.DA_formName = FormName;
            this.documentAttachment.DA_UserId = SessionSettings.UserId;
            // Fixed list height of 7 rows and width of 500.
            this.documentAttachment.Rows = 7;
            this.documentAttachment.DA_EntityId = EntityId;
            this.documentAttachment.ListWidth = 500;
            this.documentAttachment.IsDepend = false;
            // Editability follows only the ReadOnly field; the attach permission checked in
            // Page_Load does not affect it.
            this.documentAttachment.IsEditable = !this.IsReadOnly(); // checking if the page is ReadOnly
        }

        private bool IsReadOnly()
        {
            return this.ReadOnly;
        }

        /// <summary>
        /// InitializeComponent must run before base.OnInit so that the Init handler is already
        /// attached when Init fires.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.ajaxManager.AjaxRequest += new Telerik.Web.UI.RadAjaxControl.AjaxRequestDelegate(this.ajaxManager_AjaxRequest);
        }
    }
}
