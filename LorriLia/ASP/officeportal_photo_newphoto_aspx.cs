/*
 * Builds the control tree for the photo upload page and serves it as an HTTP handler that needs
 * session state. The constructor sets the page's virtual path. On the first instance only, it also
 * stores the list of markup files the page depends on in a static field that all instances share.
 * When the framework initializes the page, FrameworkInitialize builds the tree from the top down.
 * The root gets the doctype text, a head and a body; the body holds a form with a script manager,
 * a menu, an error label, a repeater and two buttons. Each repeater item binds the current item's
 * "name" value into a heading cell and into a photo part control.
 */
namespace ASP {
    
    
    /// <summary>
    /// officeportal_photo_newphoto_aspx 的摘要说明
    /// </summary>
    public class officeportal_photo_newphoto_aspx : LorriLia.OfficePortal.Photo.NewPhoto, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor run once __fileDependencies is filled, so later instances
        /// skip building the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize; the resource-based literal
        /// inside the form reads its text through that pointer.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped dependency list shared by all instances: filled once in the constructor and
        /// attached to each page in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public officeportal_photo_newphoto_aspx() {
            string[] dependencies;
            // Runs for every instance, outside the once-only block, because each page object needs
            // its own path.
            this.AppRelativeVirtualPath = "~/OfficePortal/Photo/newPhoto.aspx";
            if ((global::ASP.officeportal_photo_newphoto_aspx.@__initialized == false)) {
                // Four entries: the page markup plus the three user control files it embeds, so
                // changes to any of them are tracked along with the page.
                dependencies = new string[4];
                dependencies[0] = "~/OfficePortal/Photo/newPhoto.aspx";
                dependencies[1] = "~/officeportal/photo/photoPart.ascx";
                dependencies[2] = "~/officeportal/photo/Menus.ascx";
                dependencies[3] = "~/UserControl/Framework/Buttonbar.ascx";
                global::ASP.officeportal_photo_newphoto_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.officeportal_photo_newphoto_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Profile 属性。
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // Casts the context profile to DefaultProfile; if the configured profile is of
                // another type, the cast throws InvalidCastException.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// AutoEventWireup 属性。
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                // Returning false means handlers such as Page_Load are not wired up by method
                // name; page events must be hooked up explicitly.
                return false;
            }
        }

        /// <summary>
        /// ApplicationInstance 属性。
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                // Casts the running application object to global_asax; this throws if the
                // application is of another type.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// __BuildControl__control2 构建控件树。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            // An empty title element, added as the only child of the head.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControlhead 构建控件树。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            // The head is stored in the head field, so base-class code can reach it after the tree
            // is built.
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl2 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // AddParsedSubObject appends the child, so the head renders with the title inside it.
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControlScriptManager1 构建控件树。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            // Assigning the field before the control is returned lets the base class use
            // ScriptManager1 once FrameworkInitialize finishes.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControlmenuup 构建控件树。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.officeportal_photo_menus_ascx @__BuildControlmenuup() {
            global::ASP.officeportal_photo_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.officeportal_photo_menus_ascx();
            this.menuup = @__ctrl;
            // Attaches the user control to this page so that it builds its own children. This
            // happens before the ID is set and before the control joins the form.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControllblErrorMsg 构建控件树。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrorMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrorMsg = @__ctrl;
            // The theme skin is applied first, so the red ForeColor set below takes precedence
            // over any skin colour.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrorMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control4 构建控件树。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control4() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // The arguments reserve two static strings and one data-bound string. Rendering
            // interleaves them as static 0, bound 0, static 1, which puts the bound name inside
            // the td cell.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, @"
                                    <table width=""100%"" cellpadding=""2"" cellspacing=""2"" border=""0"">
                                        <tr>
                                            <td class=""clear-l1"">
                                                ");
            @__ctrl.SetStaticString(1, @"
                                            </td>
                                        </tr>
                                    </table>
                                    ");
            // Fills the bound slot each time the repeater item is data-bound.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control4);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBind__control4 方法。
        /// </summary>
        public void @__DataBind__control4(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            // The cast throws if the binding container is not a RepeaterItem, so this handler only
            // works inside the repeater template.
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            // Eval reads "name" from the data item currently being bound. For example, an item
            // named Holiday renders as the cell text Holiday. A null value becomes an empty
            // string.
            target.SetDataBoundString(0, System.Convert.ToString(this.Eval("name"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// __BuildControl__control5 构建控件树。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.PhotoPartClass @__BuildControl__control5() {
            global::ASP.PhotoPartClass @__ctrl;
            @__ctrl = new global::ASP.PhotoPartClass();
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "pPart";
            // Each repeater item gets its own photo part instance with the same ID "pPart". The ID
            // stays unique because every item is a separate naming container.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control5);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control5 方法。
        /// </summary>
        public void @__DataBinding__control5(object sender, System.EventArgs e) {
            global::ASP.PhotoPartClass target;
            target = ((global::ASP.PhotoPartClass)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            // The next line passes the item's name to the control as the "pHeading" attribute
            // through IAttributeAccessor, so the control's own code decides how the heading is
            // used.
            Container = ((System.Web.UI.WebControls.RepeaterItem)(((System.Web.UI.Control)(target)).BindingContainer));
            ((System.Web.UI.IAttributeAccessor)(target)).SetAttribute("pHeading", System.Convert.ToString(this.Eval("name"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// __BuildControl__control3 构建控件树。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            // The template builder calls this once per repeater item, with that item as __ctrl.
            // Children are appended in this order: the bound table, the photo part and the
            // trailing whitespace.
            System.Web.UI.DataBoundLiteralControl @__ctrl2 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            global::ASP.PhotoPartClass @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl5 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Whitespace only; it keeps item markup separated when rendered.
            @__ctrl5.Text = "\r\n                                ";
        }

        /// <summary>
        /// __BuildControlrptImgCapture 构建控件树。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrptImgCapture() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rptImgCapture = @__ctrl;
            // The repeater runs __BuildControl__control3 once for each data item when it is bound.
            // With no data source bound, no items render.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "rptImgCapture";
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControlbtnUpload 构建控件树。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnUpload() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnUpload = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnUpload";
            // Turning view state off means none of this button's state is carried across
            // postbacks; its properties are set again on every request here.
            @__ctrl.EnableViewState = false;
            // App-relative icon path; the button is expected to resolve the "~" against the
            // application root when it renders.
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Upload.gif";
            @__ctrl.Text = "Upload";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Upload Photos");
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControlhypCancel 构建控件树。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypCancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            // AutoPostBack false together with OnClientClicking makes Cancel run the client
            // function named transferWindow instead of posting the form back.
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Cancel";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Cancel");
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControlocform 构建控件树。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            // Children render in the order they are added, so the sequence of AddParsedSubObject
            // calls below defines the form's markup order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl2.Text = "\r\n    ";
            // The script manager is added before every other control in the form, ahead of the
            // menu and buttons.
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl3 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl4.Text = "\r\n    ";
            global::ASP.officeportal_photo_menus_ascx @__ctrl5 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Opens the outer table whose first cell holds the error label.
            @__ctrl6.Text = "\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                ";
            System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControllblErrorMsg();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Inserts literal markup read from the page's string resource instead of from an
            // inline string. This only works because FrameworkInitialize sets the resource pointer
            // before building the tree.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 257, true));
            System.Web.UI.WebControls.Repeater @__ctrl9 = this.@__BuildControlrptImgCapture();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl10);
            // Closes the table rows that enclose the repeater, then opens the row and cell that
            // hold the two buttons.
            @__ctrl10.Text = "\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ";
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl11 = this.@__BuildControlbtnUpload();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__ctrl12.Text = "\r\n                ";
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl13 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl14);
            // Closes the button cell and the outer table opened before the error label.
            @__ctrl14.Text = "\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ";
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControlBody 构建控件树。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            // Stored in the Body field so that base-class code can reach the body element.
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl2.Text = "\r\n    ";
            // The whole form is built here, so the body contains exactly one form between two
            // whitespace literals.
            System.Web.UI.HtmlControls.HtmlForm @__ctrl3 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl4.Text = "\r\n";
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControlTree 构建控件树。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(officeportal_photo_newphoto_aspx @__ctrl) {
            // The culture is set before any control is created, so that data binding, which
            // converts values with CurrentCulture, uses the request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The doctype and opening html tag are plain text; only the head and body are server
            // controls.
            @__ctrl2.Text = "\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml1" +
                "1/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n";
            System.Web.UI.HtmlControls.HtmlHead @__ctrl3 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl4.Text = "\r\n";
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl6);
            // The closing html tag is emitted last, after the body's control subtree.
            @__ctrl6.Text = "\r\n</html>\r\n";
        }

        /// <summary>
        /// FrameworkInitialize 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The order matters: the base setup runs first, then the resource pointer is set
            // before the tree is built because one literal reads from it. After that the shared
            // dependencies are attached and input validation is switched on.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.officeportal_photo_newphoto_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.officeportal_photo_newphoto_aspx.@__fileDependencies);
            // Marks the request collections for validation. Potentially dangerous form, query
            // string or cookie values then throw HttpRequestValidationException when they are
            // read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// GetTypeHashCode 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // A fixed constant returned for this page type, which the framework uses when checking
            // view state; it is not computed at run time.
            return -1410147893;
        }
        
        /// <summary>
        /// ProcessRequest 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Delegates the whole request lifecycle to the base page, which calls
            // FrameworkInitialize and then runs the page events.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System;
    
    
    /// <summary>
    /// Holds a static creator for the page. The private constructor means no instance is ever
    /// needed; only the static method is used.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class FastObjectFactory_app_web_newphoto_aspx_61d9244b {
        
        private FastObjectFactory_app_web_newphoto_aspx_61d9244b() {
        }
        
        /// <summary>
        /// Returns a new page for each call. The constructor's once-only block does its work only
        /// on the first call in the application domain.
        /// </summary>
        private static object Create_ASP_officeportal_photo_newphoto_aspx() {
            return new ASP.officeportal_photo_newphoto_aspx();
        }
    }
}
#pragma warning restore 1591
