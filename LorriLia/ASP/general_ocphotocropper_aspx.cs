/*
 * Builds the cropper page's control tree in code. BuildPage appends literal markup and controls in
 * document order, so the rendered HTML follows the order of the AddChild and AddText calls. Most
 * Build methods create a control, store it in the matching protected field of the base page so
 * code-behind can reach it, set its ID and properties, and return it for the caller to attach. The
 * AJAX manager refreshes Image1, radUpload and notifyMsg on its own requests. The script block
 * ends by calling the manager's client-side ajaxRequest, and finished uploads go to
 * AsyncUpload1_FileUploaded.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using CS.Web.UI;

namespace ASP
{
    /// <summary>
    /// Implementing IRequiresSessionState gives requests read/write session access, which the
    /// upload handler in the base class relies on.
    /// </summary>
    public class general_ocphotocropper_aspx : LorriLia.General.OcPhotoCropper, IRequiresSessionState, IHttpHandler
    {
        private static bool initialized;
        private static object stringResource;

        public general_ocphotocropper_aspx()
        {
            AppRelativeVirtualPath = "~/General/OcPhotoCropper.aspx";
            if (!initialized)
            {
                initialized = true;
            }
        }

        /// <summary>
        /// Returning false stops handlers such as Page_Load being wired up by name, so every event
        /// handler must be attached explicitly, as FileUploaded is in BuildUpload.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The resource pointer must be set before BuildPage, because the resource literals and
            // WriteUTF8ResourceString read from it.
            SetStringResourcePointer(stringResource, 0);
            BuildPage();
        }

        /// <summary>
        /// Going through AddParsedSubObject makes the parent treat the child as parsed content, the
        /// same as if it had been declared in markup.
        /// </summary>
        private static void AddChild(Control parent, object child)
        {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }

        private static void AddText(Control parent, string text)
        {
            AddChild(parent, new LiteralControl(text));
        }

        private void BuildPage()
        {
            InitializeCulture();
            AddText(this, "\r\n\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            AddChild(this, BuildHead());
            AddText(this, "\r\n<body>\r\n    ");
            AddChild(this, BuildForm());
            AddText(this, "\r\n\r\n</body>\r\n</html>\r\n");
        }

        private HtmlHead BuildHead()
        {
            HtmlHead pageHead = new HtmlHead("head");
            AddChild(pageHead, new HtmlTitle());
            // The resource slices run back to back: 0+927 gives 927, 927+630 gives 1557, and the
            // script reads 1547 from there. Changing one length shifts every later offset.
            AddChild(pageHead, CreateResourceBasedLiteralControl(0, 927, true));
            return pageHead;
        }

        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            form1 = form;
            form.ID = "form1";

            AddText(form, "\r\n        ");
            AddChild(form, BuildNotify());
            AddText(form, "\r\n        ");
            AddChild(form, BuildScriptManager());
            AddText(form, "\r\n\r\n        ");
            AddChild(form, BuildAjaxManager());
            AddText(form, "\r\n        <div>\r\n            ");
            AddChild(form, BuildCropper());
            AddText(form, "\r\n\r\n            ");
            // BuildImage does not set a field, so the caller assigns Image1 and imgCropped here.
            // Both start with the same placeholder image.
            Image1 = BuildImage("Image1");
            AddChild(form, Image1);
            AddText(form, "\r\n            ");
            imgCropped = BuildImage("imgCropped");
            AddChild(form, imgCropped);
            AddText(form, "\r\n            <br />\r\n            <div style=\"padding-left: 50px\">\r\n                ");
            AddChild(form, BuildCropButton());
            AddText(form, "\r\n            </div>\r\n            ");
            AddChild(form, BuildDropZone());
            AddText(form, "\r\n\r\n\r\n            ");
            AddChild(form, BuildScriptBlock());
            AddText(form, "\r\n\r\n\r\n        </div>\r\n    ");
            return form;
        }

        private usercontrol_notify_ascx BuildNotify()
        {
            usercontrol_notify_ascx notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            // The user control is initialized against the page before its properties are set. It
            // starts hidden, so it renders nothing until code makes it visible.
            notify.InitializeAsUserControl(Page);
            notify.ID = "notifyMsg";
            notify.Visible = false;
            return notify;
        }

        private RadScriptManager BuildScriptManager()
        {
            RadScriptManager manager = new RadScriptManager();
            scriptManager1 = manager;
            manager.ID = "scriptManager1";
            return manager;
        }

        private RadAjaxManager BuildAjaxManager()
        {
            RadAjaxManager manager = new RadAjaxManager();
            RadAjaxManager1 = manager;
            // The skin is applied before the explicit properties below, so these values override
            // anything the theme sets.
            manager.ApplyStyleSheetSkin(this);
            manager.ID = "RadAjaxManager1";
            manager.EnablePageHeadUpdate = false;

            AjaxSetting setting = new AjaxSetting();
            // The manager is its own trigger, so the ajaxRequest issued from the script block
            // updates the three listed controls. These IDs must match the IDs set in the Build
            // methods.
            setting.AjaxControlID = "RadAjaxManager1";
            foreach (string updatedId in new[] { "Image1", "radUpload", "notifyMsg" })
            {
                AjaxUpdatedControl updated = new AjaxUpdatedControl();
                updated.ControlID = updatedId;
                setting.UpdatedControls.Add(updated);
            }
            manager.AjaxSettings.Add(setting);
            return manager;
        }

        private CropImage BuildCropper()
        {
            CropImage cropper = new CropImage();
            wci1 = cropper;
            cropper.ApplyStyleSheetSkin(this);
            cropper.ID = "wci1";
            cropper.Ratio = "150/150";
            // Image and CropButton refer to other controls by ID string, so renaming Image1 or
            // btnCrop means changing these values too.
            cropper.Image = "Image1";
            cropper.X = 150;
            cropper.Y = 150;
            cropper.EnablePreview = true;
            cropper.CropButton = "btnCrop";
            return cropper;
        }

        private Image BuildImage(string id)
        {
            Image image = new Image();
            image.ApplyStyleSheetSkin(this);
            image.ID = id;
            image.ImageUrl = "~/images/1by1.gif";
            return image;
        }

        private Button BuildCropButton()
        {
            Button button = new Button();
            btnCrop = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnCrop";
            button.Text = "Crop & Save";
            return button;
        }

        private HtmlImage BuildUploadImage()
        {
            HtmlImage image = new HtmlImage();
            imgUpload = image;
            image.ID = "imgUpload";
            image.Attributes["style"] = "opacity: 0.25; margin: 5px";
            return image;
        }

        private RadAsyncUpload BuildUpload()
        {
            RadAsyncUpload upload = new RadAsyncUpload();
            radUpload = upload;
            upload.ApplyStyleSheetSkin(this);
            upload.ID = "radUpload";
            // The selector matches the DropZone1 class set on the div in BuildDropZone. Renaming
            // that class disconnects drag-and-drop from the upload.
            upload.DropZones = new[] { ".DropZone1" };
            upload.OnClientFilesUploaded = "OnClientFilesUploaded";
            // The value is in bytes: 10097152 is about 9.63 MiB.
            upload.MaxFileSize = 10097152;
            upload.AllowedFileExtensions = new[] { "jpg", "png", "gif", "bmp", "jpeg" };
            upload.AutoAddFileInputs = false;
            upload.Localization.Select = "Select";
            // Removing the handler before adding it keeps it attached only once, even if this
            // method runs again on the same instance.
            upload.FileUploaded -= AsyncUpload1_FileUploaded;
            upload.FileUploaded += AsyncUpload1_FileUploaded;
            return upload;
        }

        private HtmlGenericControl BuildDropZone()
        {
            HtmlGenericControl zone = new HtmlGenericControl("div");
            dropZone = zone;
            zone.ID = "dropZone";
            zone.Attributes["class"] = "DropZone1 BorderForDock";

            AddText(zone, "\r\n                <table style=\"width: 100%;\">\r\n                    <tr>\r\n                        <td>\r\n                            ");
            AddChild(zone, BuildUploadImage());
            AddChild(zone, CreateResourceBasedLiteralControl(927, 630, true));
            AddChild(zone, BuildUpload());
            AddText(zone, "\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            ");
            return zone;
        }

        private RadScriptBlock BuildScriptBlock()
        {
            RadScriptBlock block = new RadScriptBlock();
            radScript1 = block;
            block.ID = "radScript1";
            // The block renders through RenderScriptBlock instead of through child controls.
            block.SetRenderMethodDelegate(RenderScriptBlock);
            return block;
        }

        private void RenderScriptBlock(HtmlTextWriter writer, Control container)
        {
            // The resource text must end so that the ClientID and the closing text written next
            // form a complete call. ClientID is used rather than ID because naming containers can
            // prefix it.
            WriteUTF8ResourceString(writer, 1557, 1547, true);
            writer.Write(RadAjaxManager1.ClientID);
            writer.Write("').ajaxRequest();\r\n                }\r\n                </script>\r\n            ");
        }
    }
}
