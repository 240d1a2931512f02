/*
 * Builds and renders a search page, with the control tree and markup laid down in code. The
 * constructor records the page's virtual path and, on first construction, a shared file-dependency
 * list. FrameworkInitialize then builds the tree: literal markup, a head, and a body holding a
 * literal plus a form. The form contains a script manager, a three-column checkbox list, a
 * labelled text box and a search button whose Command event goes to btnSubmitClick. Several
 * controls are stored in fields inherited from the base page, which is how its code reaches them.
 * The body draws itself through __RenderBody, which places fixed markup and the encoded userOutput
 * value around its two children by index.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// customerportal_users_control_extranettrackersearch_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customerportal_users_control_extranettrackersearch_aspx : LorriLia.Extranet.Users.ExtranetTrackerSearch, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set when __BuildControlScriptManager1 runs, which is the first control built inside the
        /// form.
        /// </summary>
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        
        /// <summary>
        /// Holds the label control created in __BuildControlloc21, whose text is written into the
        /// span beside the search box.
        /// </summary>
        protected global::System.Web.UI.WebControls.Localize loc21;
        
        /// <summary>
        /// Form that wraps the script manager, checkbox list and search table; __RenderBody renders
        /// it as the body's second child.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;
        
        /// <summary>
        /// The body element, whose rendering is handed to __RenderBody instead of the default
        /// child-by-child output.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Body;
        
        /// <summary>
        /// Shared by every instance; once true, later constructions reuse __fileDependencies
        /// instead of computing it again.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Wrapped dependency list for the page's .aspx path, filled by the first constructor run
        /// and passed to AddWrappedFileDependencies in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customerportal_users_control_extranettrackersearch_aspx() {
            string[] dependencies;
            ((global::System.Web.UI.Page)(this)).AppRelativeVirtualPath = "~/CustomerPortal/Users/Control/ExtranetTrackerSearch.aspx";
            // Only the first construction computes the list, because the flag is set straight
            // after the static field is filled.
            if ((global::ASP.customerportal_users_control_extranettrackersearch_aspx.__initialized == false)) {
                dependencies = new string[1];
                dependencies[0] = "~/CustomerPortal/Users/Control/ExtranetTrackerSearch.aspx";
                global::ASP.customerportal_users_control_extranettrackersearch_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.customerportal_users_control_extranettrackersearch_aspx.__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 allows about 347 days (30000000 /
            // 86400 ≈ 347.2) for a request of this page.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// __BuildControl__control2 build method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl;
            global::System.Web.UI.IParserAccessor __parser;
            
            // Passing "HEAD" sets the tag name; no child controls are added to the head here.
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("HEAD");
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControllitTopic build method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitTopic() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            global::System.Web.UI.IParserAccessor __parser;
            
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            // litTopic is not declared in this class, so this fills a field inherited from the
            // base page, giving that code access to the literal.
            this.litTopic = __ctrl;
            __ctrl.ID = "litTopic";
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControlScriptManager1 build method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl;
            global::System.Web.UI.IParserAccessor __parser;
            
            __ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            // Stored in this class's own field before the ID is set; the caller adds it to the
            // form first.
            this.ScriptManager1 = __ctrl;
            __ctrl.ID = "ScriptManager1";
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkSearch build method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBoxList __BuildControlchkSearch() {
            global::System.Web.UI.WebControls.CheckBoxList __ctrl;
            global::System.Web.UI.IParserAccessor __parser;
            
            __ctrl = new global::System.Web.UI.WebControls.CheckBoxList();
            this.chkSearch = __ctrl;
            // The skin is applied before the explicit settings below, so those settings override
            // any matching values from the page's stylesheet theme.
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "chkSearch";
            // Items wrap into three columns; for example seven items need three rows of up to
            // three cells each.
            __ctrl.RepeatColumns = 3;
            __ctrl.CellSpacing = 10;
            __ctrl.CellPadding = 10;
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControlloc21 build method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc21() {
            global::System.Web.UI.WebControls.Localize __ctrl;
            global::System.Web.UI.IParserAccessor __parser;
            
            __ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc21 = __ctrl;
            __ctrl.ID = "loc21";
            // The label text is fixed here rather than looked up at run time.
            __ctrl.Text = "Search Criteria:";
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControltxtSearch build method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtSearch() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            global::System.Web.UI.IParserAccessor __parser;
            
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtSearch = __ctrl;
            __ctrl.ApplyStyleSheetSkin(Page);
            // Columns sets the visible width to about 30 characters, while MaxLength is rendered
            // as the input's maxlength, letting the browser take up to 50.
            __ctrl.Columns = 30;
            __ctrl.MaxLength = 50;
            __ctrl.ID = "txtSearch";
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control3 build method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            // The button's whole content is this one literal: an icon element followed by the word
            // Search and a non-breaking space.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t \t\t<i class=\"icon-oc-search buttonIcon\"></i>Search&nbsp;\r\n\t\t\t\t \t"));
        }
        
        /// <summary>
        /// __BuildControlbtnSearch build method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnSearch() {
            global::LorriLia.Component.Web.UI.OcButton __ctrl;
            global::System.Web.UI.IParserAccessor __parser;
            
            __ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnSearch = __ctrl;
            __ctrl.ApplyStyleSheetSkin(Page);
            // The template builder calls __BuildControl__control3 with the button's container,
            // which is how the icon and label end up inside the button.
            __ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            __ctrl.ID = "btnSearch";
            __ctrl.Primary = true;
            // With view state off, the button carries no saved state between postbacks; its
            // settings come from this method on each request.
            __ctrl.EnableViewState = false;
            __ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            // On a freshly created button the removal has nothing to remove; the pair leaves one
            // subscription, so btnSubmitClick runs when the button raises Command.
            __ctrl.Command -= new global::System.Web.UI.WebControls.CommandEventHandler(this.btnSubmitClick);
            __ctrl.Command += new global::System.Web.UI.WebControls.CommandEventHandler(this.btnSubmitClick);
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControlForm1 build method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlForm1() {
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl;
            global::System.Web.UI.IParserAccessor __parser;
            
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = __ctrl;
            __ctrl.ID = "Form1";
            __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            // Children render in the order they are added, so the literals between controls are
            // what place loc21, txtSearch and btnSearch inside the table.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t"));
            
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl1 = this.__BuildControlScriptManager1();
            
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n\t\t\t"));
            
            global::System.Web.UI.WebControls.CheckBoxList __ctrl2 = this.__BuildControlchkSearch();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            // Opens the table, row and cell that the literals after txtSearch and btnSearch close;
            // moving a control breaks that nesting.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t <table>\r\n\t\t\t\t<tr>\r\n\t\t\t\t <td>\r\n\t\t\t\t  <span >"));
            
            global::System.Web.UI.WebControls.Localize __ctrl3 = this.__BuildControlloc21();
            
            __parser.AddParsedSubObject(__ctrl3);
            
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;\r\n\t\t\t\t  "));
            
            global::System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControltxtSearch();
            
            __parser.AddParsedSubObject(__ctrl4);
            
            // Closes the label span and first cell and opens the second cell, which holds the
            // button.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</span>\r\n\t\t\t\t </td>\r\n\t\t\t\t <td>\r\n\t\t\t\t "));
            
            global::LorriLia.Component.Web.UI.OcButton __ctrl5 = this.__BuildControlbtnSearch();
            
            __parser.AddParsedSubObject(__ctrl5);
            
            // Closes the cell, row and table opened before loc21.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t </td>\r\n\t\t\t\t</tr>\r\n\t\t\t </table>\r\n\t\t\t\r\n\t\t"));
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControlBody build method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            global::System.Web.UI.IParserAccessor __parser;
            
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = __ctrl;
            __ctrl.ID = "Body";
            
            // Built before the form so that the add order below can give it the first index.
            global::System.Web.UI.WebControls.Literal __ctrl1 = this.__BuildControllitTopic();
            __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            // Add order fixes the indexes: litTopic becomes Controls[0] and Form1 Controls[1],
            // which __RenderBody reads; adding or reordering children here changes what it draws.
            __parser.AddParsedSubObject(__ctrl1);
            
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlForm1();
            
            __parser.AddParsedSubObject(__ctrl2);
            // With a render delegate set, the body renders through __RenderBody, so markup between
            // its children comes only from that method.
            __ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__RenderBody));
            return __ctrl;
        }
        
        /// <summary>
        /// Writes the body's content: the encoded userOutput in bold, then Controls[0] (litTopic)
        /// in a bold paragraph, then Controls[1] (Form1) after the span closes.
        /// </summary>
        private void __RenderBody(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\r\n\t\t<span >\r\n\t\t<b>");
            // userOutput comes from the base page; HtmlEncode turns characters such as < and &
            // into entities, so "a<b" is written as "a&lt;b" and shows as text.
            __w.Write(global::System.Web.HttpUtility.HtmlEncode(userOutput));
            __w.Write("</b>\r\n\t\t<p>\r\n\t\t\t<b>\r\n\t\t\t");
            // Index 0 is litTopic because __BuildControlBody adds it first.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n\t\t\t</b>\r\n\t\t</p>\r\n\t\t</span>\r\n\t\t");
            // Index 1 is Form1, added second in __BuildControlBody.
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n\t");
        }
        
        /// <summary>
        /// __BuildControlTree build method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(customerportal_users_control_extranettrackersearch_aspx __ctrl) {
            // Runs the page's culture setup before any control of the tree is created.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n\t"));
            
            // The head goes between the opening html literal and the body, matching the add order
            // that sets render order.
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();
            
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t"));
            
            // Building the body also builds the form and every control inside it.
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControlBody();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</HTML>\r\n"));
        }
        
        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the tree is built into this page itself.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // The constructor has already run, so the static list it stored is set by the time it
            // is added here.
            this.AddWrappedFileDependencies(global::ASP.customerportal_users_control_extranettrackersearch_aspx.__fileDependencies);
        }
        
        /// <summary>
        /// GetTypeHashCode method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value for this page type; no instance data goes into it.
            return -1295061841;
        }
        
        /// <summary>
        /// ProcessRequest method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Delegates unchanged to the base page's request handling, which builds the tree and
            // raises the page events.
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException if the context's profile is not a
                // DefaultProfile.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// SupportAutoEvents property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected override bool SupportAutoEvents {
            get {
                // False means handlers such as Page_Load are not bound by name, so handlers have
                // to be attached in code, as btnSearch's Command is.
                return false;
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::global_asax ApplicationInstance {
            get {
                // The cast throws InvalidCastException if the running application object is not a
                // global_asax.
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    ///Factory class to create instances of the dynamically generated class.
    ///This factory reduces the impact of reflection by enabling you to instantiate an object
    ///and strongly cast it to the known base type.
    /// </summary>
    internal class FastObjectFactory_app_web_extranettrackersearch_aspx_8f5301f6 {
        
        /// <summary>
        /// The private constructor keeps the factory from being instantiated; it is used only
        /// through its static method.
        /// </summary>
        private FastObjectFactory_app_web_extranettrackersearch_aspx_8f5301f6() {
        }
        
        private static object Create_ASP_customerportal_users_control_extranettrackersearch_aspx() {
            // Each call returns a new page, so each call runs the page constructor and its
            // first-construction check.
            return new ASP.customerportal_users_control_extranettrackersearch_aspx();
        }
    }
}
