/*
 * Builds and serves the Projects quick-help page by assembling a fixed tree of controls and markup
 * for each request. Only the first instance records the page's file dependencies in static fields,
 * and every later instance reuses them. FrameworkInitialize runs the build: it points the page at
 * the shared string resource, builds the head and a body whose form holds a script manager,
 * localized text, a hyperlink, a "Next" button and a closing note, attaches the dependencies, and
 * turns on request validation. A small factory type below returns new instances of the page.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    /// quickhelp_projects_aspx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class quickhelp_projects_aspx : LorriLia.QuickHelp.Projects, 
        global::System.Web.SessionState.IRequiresSessionState, 
        global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the first constructor has filled the dependency field, so later instances skip
        /// that work; being static, it is shared by every instance.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Passed to SetStringResourcePointer; the resource-based literal controls read their
        /// markup from it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list built from the two paths in the constructor and attached to each
        /// page in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public quickhelp_projects_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/QuickHelp/Projects.aspx";
            if ((global::ASP.quickhelp_projects_aspx.@__initialized == false)) {
                dependencies = new string[2];
                dependencies[0] = "~/QuickHelp/Projects.aspx";
                dependencies[1] = "~/UserControl/PopupTutorial.ascx";
                // Index 0 is the page itself and index 1 is the popup tutorial user control, so a
                // change to either file is tracked as a dependency.
                global::ASP.quickhelp_projects_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.quickhelp_projects_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile auto-generated property.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            // The explicit cast throws if the context's profile is some other type, and gives null
            // when the context has no profile.
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers such as Page_Load are not wired up by name, so any page
        /// event handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// ApplicationInstance auto-generated property.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The field is assigned before the ID and the child title are set, so the page can
            // reach the head through it even while the head is still being filled.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            // The script manager is the first control inside the form, ahead of everything that
            // might rely on it.
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc21() {
            // The Localize controls carry fixed English text here; loc21 holds the heading placed
            // right before the first closing span in the form.
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            this.loc21 = @__ctrl;
            @__ctrl.ID = "loc21";
            @__ctrl.Text = "What is LorriLia Project:";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc22() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            this.loc22 = @__ctrl;
            @__ctrl.ID = "loc22";
            @__ctrl.Text = "LorriLia Projects allows management of Accounts and Projects. ";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc25() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            // Holds the heading for the tutorials line, which the form follows with a closing span
            // and then the hyperlink.
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            this.loc25 = @__ctrl;
            @__ctrl.ID = "loc25";
            @__ctrl.Text = "Our step-by-step tutorials:";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlHyperLink1() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.HyperLink1 = @__ctrl;
            // The skin is applied before the explicit properties, so the ID, target, CSS class,
            // text and URL set below override any values the theme supplies.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "HyperLink1";
            // The "_blank" target makes the link open in a new browser window or tab.
            @__ctrl.Target = "_blank";
            @__ctrl.CssClass = "matter";
            @__ctrl.Text = "LorriLia Tutorial Page";
            @__ctrl.NavigateUrl = "http://www.tutorials.example/web/help/home.html";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcMediumButton @__BuildControllnk() {
            global::LorriLia.Component.Web.UI.OcMediumButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcMediumButton();
            this.lnk = @__ctrl;
            // As with the hyperlink, the skin goes first so the button's own settings win.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnk";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Go to the Office Issue Tracker");
            // With view state off, the button keeps nothing across postbacks; its text and icon
            // come back only because this builder sets them again on every request.
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/next.gif";
            @__ctrl.Text = "Next";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-weight: bold");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllit31() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            
            this.lit31 = @__ctrl;
            // Tells users how to reopen this screen; it sits inside the clear-m1 span opened just
            // before it in the form.
            @__ctrl.ID = "lit31";
            @__ctrl.Text = "(To see this screen again click on Support - Quick Help - Project)";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Children are appended in the order they render, so the sequence of calls below fixes
            // the page's layout.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl1;
            @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The three resource chunks are contiguous: offsets 0 to 306, 306 to 580 (274 long),
            // and 580 to 884 (304 long). Any change to one chunk's length moves the offsets of the
            // ones after it.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 306, true));
            global::System.Web.UI.WebControls.Localize @__ctrl2;
            @__ctrl2 = this.@__BuildControlloc21();
            @__parser.AddParsedSubObject(@__ctrl2);
            // This markup closes the span and table row opened in the first resource chunk and
            // opens the list item that holds loc22.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</span>\r\n                        </td>\r\n                    </tr>\r\n              " +
                        "      <tr>\r\n                        <td>\r\n                            <ul>\r\n  " +
                        "                              <li>\r\n                                    "));
            global::System.Web.UI.WebControls.Localize @__ctrl3;
            @__ctrl3 = this.@__BuildControlloc22();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(306, 274, true));
            global::System.Web.UI.WebControls.Localize @__ctrl4;
            @__ctrl4 = this.@__BuildControlloc25();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</span>\r\n                            "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl5;
            @__ctrl5 = this.@__BuildControlHyperLink1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(580, 304, true));
            global::LorriLia.Component.Web.UI.OcMediumButton @__ctrl6;
            @__ctrl6 = this.@__BuildControllnk();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Opens the clear-m1 span that lit31 fills; the literal after lit31 closes that span
            // and the enclosing div, cells and tables.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <br />\r\n                                <span class=" +
                        "\"clear-m1\">\r\n                                    "));
            global::System.Web.UI.WebControls.Literal @__ctrl7;
            @__ctrl7 = this.@__BuildControllit31();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</span>\r\n                            </div>\r\n                        </td>\r\n             " +
                        "       </tr>\r\n                </table>\r\n            </td>\r\n        </tr>" +
                        "\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The body is a generic control rather than a literal, so the page can reach it
            // through the Body field.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.quickhelp_projects_aspx @__ctrl) {
            // The culture is set before any localized control is created, so the Localize controls
            // below use the request's culture.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            // The doctype and opening html tag go in as plain text before the head, and the
            // closing html tag is added after the body.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml" +
                        "11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControlhead();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the string resource pointer is set, because the
            // resource-based literals created during the tree build read from it.
            base.FrameworkInitialize();
            base.SetStringResourcePointer(global::ASP.quickhelp_projects_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // The static list is attached to every instance, including those created after the
            // first one filled it.
            this.AddWrappedFileDependencies(global::ASP.quickhelp_projects_aspx.@__fileDependencies);
            // Turns on request validation, so later reads of form, query string or cookie values
            // are checked for potentially dangerous input.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant, so every instance of this page reports the same value.
            return -475217502;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Adds nothing to the base page's request handling.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    /// The private constructor stops other code from creating this type, so it is reached only
    /// through its static method.
    /// </summary>
    internal class FastObjectFactory_app_web_projects_aspx_fe89fa50 {
        
        private FastObjectFactory_app_web_projects_aspx_fe89fa50() {
        }
        
        /// <summary>
        /// Returns a new page on each call; nothing here caches or reuses the instance.
        /// </summary>
        private static object Create_ASP_quickhelp_projects_aspx() {
            return new global::ASP.quickhelp_projects_aspx();
        }
    }
}
#pragma warning restore 1591
