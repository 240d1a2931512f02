/*
 * Builds the photo entry form as a user control with five child controls: an image file picker, a
 * title box, a spell checker, a description text area and a server-only validator for the
 * description. The framework calls FrameworkInitialize, which creates the children in a fixed
 * order and adds them to the control. It then installs a render delegate that writes an HTML table
 * and places each child by its position in Controls, with labels looked up through ocr. The build
 * order and the indexes used while rendering must stay in step, or controls land in the wrong
 * cells. A small factory class at the end returns new instances of the control.
 */
#pragma warning disable 1591

namespace ASP {
    #line 1 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
    
    #line default
    #line hidden
    
    #line 2 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
    
    #line default
    #line hidden
    
    #line 3 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
    
    #line default
    #line hidden
    
    #line 4 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
    
    #line default
    #line hidden
    
    #line 5 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
    
    #line default
    #line hidden
    
    #line 6 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 7 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
    using System.Web.Caching;
    
    #line default
    #line hidden
    
    #line 8 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
    using System.Web.Profile;
    
    #line default
    #line hidden
    
    #line 9 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 10 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
    using System.Web.SessionState;
    
    #line default
    #line hidden
    
    #line 11 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 12 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 13 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 14 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
    using System.Web.UI.WebControls.WebParts;
    
    #line default
    #line hidden
    
    #line 15 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
    
    #line default
    #line hidden
    using LorriLia.Component.Web.UI;
    using LorriLia.OfficePortal.Photo;
    using Telerik.Web.UI;
    
    #line 18 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
    using global::LorriLia.Utils;
    
    #line default
    #line hidden
    
    
    #line 1 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class PhotoPartClass : LorriLia.OfficePortal.Photo.PhotoPart {
        
        #line default
        #line hidden
        /// <summary>
        /// Static flag shared by every instance; the constructor sets it on the first construction,
        /// and no other step here reads it.
        /// </summary>
        static bool __initialized;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PhotoPartClass()  {
            // Records the control's path relative to the application root, which ASP.NET uses to
            // resolve relative paths used inside the control.
            this.AppRelativeVirtualPath = "~/officeportal/photo/photoPart.ascx";
            if ((__initialized == false)) {
                __initialized = true;
            }
        }

        /// <summary>
        /// Exposes the request's profile as DefaultProfile; the explicit cast throws
        /// InvalidCastException if Context.Profile is of some other type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false turns off the by-name wiring of methods such as Page_Load, so handlers
        /// must be attached explicitly, as the validator builder does.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Exposes the running application object typed as global_asax; the cast fails with
        /// InvalidCastException if it is any other type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputFile __BuildControlinpPhotoName() {
            System.Web.UI.HtmlControls.HtmlInputFile @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputFile();
            #line 21 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
            // Stores the new control in the inpPhotoName field so other code of the control can
            // read the posted file.
            this.inpPhotoName = @__ctrl;
            #line default
            #line hidden
            @__ctrl.Size = 39;
            @__ctrl.MaxLength = 100;
            @__ctrl.Attributes["type"] = "file";
            @__ctrl.Accept = "image/*";
            @__ctrl.ID = "inpPhotoName";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the single-line title box, 51 characters wide; its 300-character limit is
        /// applied by the browser while typing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputText __BuildControlinpPhotoTitle() {
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
            #line 24 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
            this.inpPhotoTitle = @__ctrl;
            #line default
            #line hidden
            @__ctrl.Size = 51;
            @__ctrl.Attributes["type"] = "text";
            @__ctrl.MaxLength = 300;
            @__ctrl.ID = "inpPhotoTitle";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the spell checker and applies the page theme's skin to it before its other
        /// properties are set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCSpell __BuildControlspeller() {
            LorriLia.Component.Web.UI.OCSpell @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCSpell();
            #line 26 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
            this.speller = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "speller";
            // The spell checker finds its target by ID string, so renaming the txtPhotoDesc text
            // area requires changing this value too.
            @__ctrl.ControlToCheck = "txtPhotoDesc";
            @__ctrl.ButtonType = Telerik.Web.UI.ButtonType.LinkButton;
            return @__ctrl;
        }

        /// <summary>
        /// Creates the description text area, 3 rows by 43 columns; the element itself has no
        /// length limit, and the length is checked by the validator built next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTextArea __BuildControltxtPhotoDesc() {
            System.Web.UI.HtmlControls.HtmlTextArea @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTextArea();
            #line 27 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
            this.txtPhotoDesc = @__ctrl;
            #line default
            #line hidden
            @__ctrl.Rows = 3;
            @__ctrl.Cols = 43;
            @__ctrl.ID = "txtPhotoDesc";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the custom validator for the description text area, found by ID like the spell
        /// checker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator __BuildControlvalTxtPhotoDescCust() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            #line 28 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
            this.valTxtPhotoDescCust = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valTxtPhotoDescCust";
            @__ctrl.ControlToValidate = "txtPhotoDesc";
            // Dynamic display takes up no layout space while the field is valid, so the message
            // appears beside the text area only when validation fails.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // With client script off, the description is checked only on the server during a
            // postback, when the page validates its validators.
            @__ctrl.EnableClientScript = false;
            // Removing before adding leaves exactly one sLenValidation subscription, because
            // delegates for the same target and method compare equal.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenValidation);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenValidation);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the children in a fixed order, giving Controls indexes 0 file picker, 1 title, 2
        /// spell checker, 3 text area, 4 validator; the render method reads them by these indexes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(PhotoPartClass __ctrl) {
            System.Web.UI.HtmlControls.HtmlInputFile __ctrl1;
            __ctrl1 = this.__BuildControlinpPhotoName();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlInputText __ctrl2;
            __ctrl2 = this.__BuildControlinpPhotoTitle();
            __parser.AddParsedSubObject(__ctrl2);
            LorriLia.Component.Web.UI.OCSpell __ctrl3;
            __ctrl3 = this.__BuildControlspeller();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTextArea __ctrl4;
            __ctrl4 = this.__BuildControltxtPhotoDesc();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.CustomValidator __ctrl5;
            __ctrl5 = this.__BuildControlvalTxtPhotoDescCust();
            __parser.AddParsedSubObject(__ctrl5);
            // Installing a render delegate replaces the default rendering of children, so each
            // child appears only where the delegate calls RenderControl on it.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }

        /// <summary>
        /// Writes a three-row, two-column table: a label cell, then a cell holding the matching
        /// control. Labels come from ocr keyed by English text. For a limit of 500 the description
        /// label reads Description: (Up to 500 Characters), with each piece taken from ocr.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n<table border=\"0\" cellpadding=\"2\" cellspacing=\"2\" width=\"100%\">\r\n    <tr>\r\n        <td >\r\n            ");
            
            #line 20 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
               __w.Write(ocr["Name"]);
            
            #line default
            #line hidden
            __w.Write(":\r\n        </td>\r\n        <td >\r\n            ");
            
            #line 22 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
            // Index 0 is the file picker added first in the control tree.
            parameterContainer.Controls[0].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td >\r\n            ");
            
            #line 27 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
               __w.Write(ocr["Title"]);
            
            #line default
            #line hidden
            __w.Write(":\r\n        </td>\r\n        <td >\r\n            ");
            
            #line 29 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
            // Index 1 is the title text box.
            parameterContainer.Controls[1].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td >\r\n            ");
            
            #line 34 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
               __w.Write(ocr["Description"]);
            
            #line default
            #line hidden
            __w.Write(": <font >\r\n                <br />\r\n                (");
            
            #line 36 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
               __w.Write(ocr["Up to"]);
            
            #line default
            #line hidden
            __w.Write("\r\n                ");
            
            #line 37 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
               // The description length limit is written as a number between the Up to and
               // Characters labels.
               __w.Write(this.photoDescriptionLimit);
            
            #line default
            #line hidden
            __w.Write("\r\n                <br />\r\n                ");
            
            #line 39 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
               __w.Write(ocr["Characters"]);
            
            #line default
            #line hidden
            __w.Write(")</font>\r\n            ");
            
            #line 40 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
            // Index 2, the spell checker, is placed in the label cell under the character limit,
            // not next to the text area.
            parameterContainer.Controls[2].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n        </td>\r\n        <td >\r\n            ");
            
            #line 42 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
            // Index 3 is the description text area, in the right-hand cell of the last row.
            parameterContainer.Controls[3].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n            ");
            
            #line 43 "c:\Websites\OP\OfficePortal\OfficePortal\officeportal\photo\photoPart.ascx"
            // Index 4, the validator, is rendered right after the text area so its message shows
            // beside it.
            parameterContainer.Controls[4].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
        }

        /// <summary>
        /// Calls the base initialization first, then builds the children, so the control fields are
        /// set before later lifecycle events use them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System.Web;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.Caching;
    using LorriLia.Component.Web.UI;
    using LorriLia.OfficePortal.Photo;
    using Telerik.Web.UI;
    using LorriLia.Utils;

    
    /// <summary>
    /// Holds a static method that returns a new PhotoPartClass; the private constructor keeps the
    /// holder itself from being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_photopart_ascx_61d9244b {

        private FastObjectFactory_app_web_photopart_ascx_61d9244b() {
        }

        /// <summary>
        /// Each call creates a separate control instance.
        /// </summary>
        private static object Create_ASP_PhotoPartClass() {
            return new ASP.PhotoPartClass();
        }
    }
}
#pragma warning restore 1591
