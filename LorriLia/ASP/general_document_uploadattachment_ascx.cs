/*
 * Builds and renders a file-attachment control made of a red error label, an "Attach Files" link
 * and a drop zone that holds an asynchronous multi-file upload widget. FrameworkInitialize sets
 * the shared string resource first and then builds the child tree. The tree adds exactly three
 * top-level children in a fixed order, and the render delegate reaches them by index. The script
 * written around those children hides the drop zone. When the link inside attachOption is clicked,
 * the script shows the drop zone and hides attachOption.
 */
namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.Caching;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using LorriLia.General.Document;
    
    
    /// <summary>
    /// Extends UploadAttachment, which declares lblUploadErrorMsg, RadAsyncUpload1 and dropZone.
    /// The builders below assign those fields along with the three declared here.
    /// </summary>
    public class general_document_uploadattachment_ascx : UploadAttachment {
        
        /// <summary>
        /// Assigned by its builder during tree construction, so it is null before
        /// FrameworkInitialize runs.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlImage imgDocument;
        
        protected System.Web.UI.HtmlControls.HtmlGenericControl attachOption;
        
        protected System.Web.UI.HtmlControls.HtmlImage imgUpload;
        
        /// <summary>
        /// Set to true by the first constructor call and never reset, so it is shared by every
        /// instance.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Passed to SetStringResourcePointer at offset 0. The resource literal and
        /// WriteUTF8ResourceString later read text from it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_document_uploadattachment_ascx() {
            // Relative URLs inside the control resolve against this path rather than the hosting
            // page's path.
            this.AppRelativeVirtualPath = "~/general/Document/UploadAttachment.ascx";
            if ((ASP.general_document_uploadattachment_ascx.@__initialized == false)) {
                ASP.general_document_uploadattachment_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if Context.Profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblUploadErrorMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUploadErrorMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUploadErrorMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            // Hidden controls render no markup, so the empty div that wraps this label in the
            // render method stays empty.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControlimgDocument() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.imgDocument = @__ctrl;
            @__ctrl.ID = "imgDocument";
            @__ctrl.Attributes.Add("style", "vertical-align: bottom; float:left");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlattachOption() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.attachOption = @__ctrl;
            @__ctrl.ID = "attachOption";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <a href=\"javascript:void(0);\" class=\"rfdLoginControl\" style=\"display:block" +
                        "\">\r\n        "));
            System.Web.UI.HtmlControls.HtmlImage @__ctrl1;
            @__ctrl1 = this.@__BuildControlimgDocument();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <span>Attach Files</span>\r\n    </a>\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControlimgUpload() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.imgUpload = @__ctrl;
            @__ctrl.ID = "imgUpload";
            @__ctrl.Attributes.Add("style", "opacity: 0.25; margin: 5px");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadAsyncUpload @__BuildControlRadAsyncUpload1() {
            Telerik.Web.UI.RadAsyncUpload @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadAsyncUpload();
            this.RadAsyncUpload1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadAsyncUpload1";
            // Names a client-side function that the widget calls after each file finishes
            // uploading.
            @__ctrl.OnClientFileUploaded = "onClientFileUploaded";
            @__ctrl.MultipleFileSelection = Telerik.Web.UI.AsyncUpload.MultipleFileSelection.Automatic;
            // This selector matches the DropZone1 class set on the dropZone div, so files dropped
            // onto that div go to this widget.
            @__ctrl.DropZones = new string[] {
                    ".DropZone1"};
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldropZone() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.dropZone = @__ctrl;
            @__ctrl.ID = "dropZone";
            // DropZone1 must stay in this class list, or the widget's DropZones selector matches
            // nothing.
            @__ctrl.Attributes.Add("class", "DropZone1 BorderForDock");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table style=\"width: 100%;\">\r\n        <tr>\r\n            <td>\r\n                " +
                        ""));
            System.Web.UI.HtmlControls.HtmlImage @__ctrl2;
            @__ctrl2 = this.@__BuildControlimgUpload();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Emits resource bytes from offset 0 with length 389. The render method continues at
            // offset 389 with length 1449, covering bytes 389 to 1837. The two reads are
            // consecutive, so changing one range shifts the other.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 389, true));
            Telerik.Web.UI.RadAsyncUpload @__ctrl1;
            @__ctrl1 = this.@__BuildControlRadAsyncUpload1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>" +
                        "\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.general_document_uploadattachment_ascx @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblUploadErrorMsg();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlattachOption();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            @__ctrl3 = this.@__BuildControldropZone();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Replaces normal child rendering with __Render__control1, so children appear only
            // where that method places them.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // The ClientID values written between these literals become jQuery id selectors. Using
            // ClientID instead of the plain ID keeps the selectors matching after naming-container
            // prefixes are added.
            this.WriteUTF8ResourceString(@__w, 389, 1449, true);
            @__w.Write(this.dropZone.ClientID);
            @__w.Write("\").hide();\r\n        $(\"#");
            @__w.Write(this.attachOption.ClientID);
            @__w.Write(" a\").click(function () {\r\n            $(\"#");
            @__w.Write(this.dropZone.ClientID);
            @__w.Write("\").show();\r\n            $(\"#");
            @__w.Write(this.attachOption.ClientID);
            @__w.Write("\").hide();\r\n        });\r\n    });\r\n\r\n</script>\r\n<div>\r\n    ");
            // Controls[0] is lblUploadErrorMsg, and it is wrapped in its own div.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n</div>\r\n");
            // Controls[1] is attachOption, and Controls[2] is dropZone, which the script hid.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n");
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.general_document_uploadattachment_ascx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// Holds a static method that returns a new instance of the control. The private constructor
    /// blocks creating an instance of the factory itself.
    /// </summary>
    internal class FastObjectFactory_app_web_uploadattachment_ascx_49c32677 {
        
        private FastObjectFactory_app_web_uploadattachment_ascx_49c32677() {
        }
        
        private static object Create_ASP_general_document_uploadattachment_ascx() {
            return new ASP.general_document_uploadattachment_ascx();
        }
    }
}
