/*
 * Builds the control tree of the report-schedule task page and serves it as a session-aware HTTP
 * handler. The first constructor run records the page and three user-control files as shared file
 * dependencies. FrameworkInitialize then builds the tree and attaches those dependencies to each
 * instance. The tree builders nest in render order: head and body, then the form, then a resource
 * control, a script manager, a menu, a schedule grid and a cancel button. Each control is stored
 * in a field of the base page class. A small factory in the second namespace creates page
 * instances.
 */
namespace ASP {
    
    
    public class desktop_task_rdlschedulereports_aspx : LorriLia.Desktop.Task.rdlschedulereports, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by all instances, set only after __fileDependencies is assigned, so
        /// later constructors skip rebuilding the dependency list.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Held as an opaque object because it is only handed back to AddWrappedFileDependencies in
        /// FrameworkInitialize, once per request.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode]
        public desktop_task_rdlschedulereports_aspx() {
            // Ties this instance to the page file that also heads the dependency list below.
            this.AppRelativeVirtualPath = "~/Desktop/Task/rdlschedulereports.aspx";
            if ((__initialized == false)) {
                string[] dependencies;
                // Four entries: this page, the task menu, the button bar and the scheduler grid;
                // the array size must match the number of assignments that follow.
                dependencies = new string[4];
                dependencies[0] = "~/Desktop/Task/rdlschedulereports.aspx";
                dependencies[1] = "~/Desktop/task/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/general/reports/rdlschedulergrid.ascx";
                __fileDependencies = this.GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlTree(desktop_task_rdlschedulereports_aspx __ctrl) {
            System.Web.UI.IParserAccessor __parser;

            // Set on the page before any child control exists, so every child sees scroll
            // restoration on postback and no event validation.
            __ctrl.MaintainScrollPositionOnPostBack = true;
            __ctrl.EnableEventValidation = false;
            // Runs culture setup before the head, body and child controls are created, so they are
            // built under the chosen culture.
            this.InitializeCulture();

            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The order of AddParsedSubObject calls is the render order: doctype and opening html
            // literal, head, line break, body, then the closing tag added last.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/" +
                        "xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead head1 = this.__BuildControlhead();
            __parser.AddParsedSubObject(head1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl Body1 = this.__BuildControlBody();
            __parser.AddParsedSubObject(Body1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl Body;
            Body = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            // Stores the body in the base-class field before wiring children, so code-behind can
            // reach it by name.
            this.Body = Body;
            Body.ID = "Body";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(Body));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm ocform = this.__BuildControlocform();
            __parser.AddParsedSubObject(ocform);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return Body;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm ocform;
            ocform = new System.Web.UI.HtmlControls.HtmlForm();
            // The form wraps every interactive control; postbacks from the grid or the script
            // manager rely on being inside it.
            this.ocform = ocform;
            ocform.ID = "ocform";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ocform));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            LorriLia.CustomControl.ZenreNoResource ZenreNoResource1 = this.__BuildControlZenreNoResource1();
            __parser.AddParsedSubObject(ZenreNoResource1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager ScriptManager1 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(ScriptManager1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            desktop_task_menus_ascx menuup = this.__BuildControlmenuup();
            __parser.AddParsedSubObject(menuup);
            // The grid and the cancel button sit in two rows of a one-column table whose markup is
            // split across the literals here and after the next controls; editing one literal
            // requires matching its partner.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                "));
            general_reports_rdlschedulergrid_ascx repGrid1 = this.__BuildControlrepGrid1();
            __parser.AddParsedSubObject(repGrid1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            LorriLia.Component.Web.UI.OcMediumButton hypCancel = this.__BuildControlhypCancel();
            __parser.AddParsedSubObject(hypCancel);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return ocform;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead head;
            head = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = head;
            head.ID = "head";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(head));
            // The title element gets no ID and no field, so code-behind cannot reach it directly.
            System.Web.UI.HtmlControls.HtmlTitle __ctrl2 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl2);
            return head;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
            ZenreNoResource1 = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = ZenreNoResource1;
            // The skin is applied before the explicit property below, so values set in code
            // override skin values, not the reverse.
            ZenreNoResource1.ApplyStyleSheetSkin(this.Page);
            ZenreNoResource1.ID = "ZenreNoResource1";
            ZenreNoResource1.IsBasicFunctions = true;
            return ZenreNoResource1;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
            ScriptManager1 = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = ScriptManager1;
            ScriptManager1.ID = "ScriptManager1";
            return ScriptManager1;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private desktop_task_menus_ascx __BuildControlmenuup() {
            desktop_task_menus_ascx menuup;
            menuup = new desktop_task_menus_ascx();
            this.menuup = menuup;
            // A user control created in code has to be attached to the page this way before its ID
            // is set and it joins the tree.
            menuup.InitializeAsUserControl(this.Page);
            menuup.ID = "menuup";
            return menuup;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private general_reports_rdlschedulergrid_ascx __BuildControlrepGrid1() {
            general_reports_rdlschedulergrid_ascx repGrid1;
            repGrid1 = new general_reports_rdlschedulergrid_ascx();
            this.repGrid1 = repGrid1;
            // Same attachment as the menu; the grid is reached from code-behind through the
            // repGrid1 field.
            repGrid1.InitializeAsUserControl(this.Page);
            repGrid1.ID = "repGrid1";
            return repGrid1;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OcMediumButton __BuildControlhypCancel() {
            LorriLia.Component.Web.UI.OcMediumButton hypCancel;
            hypCancel = new LorriLia.Component.Web.UI.OcMediumButton();
            this.hypCancel = hypCancel;
            // Skin first, then text, icon and behaviour, so these assignments win over skin
            // defaults.
            hypCancel.ApplyStyleSheetSkin(this.Page);
            hypCancel.ID = "hypCancel";
            hypCancel.Text = "Cancel";
            // View state is off because every property is reassigned on each build, so nothing
            // needs carrying across postbacks.
            hypCancel.EnableViewState = false;
            hypCancel.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            // With postback off, a click runs only the client-side transferWindow function and
            // never reaches server code.
            hypCancel.AutoPostBack = false;
            hypCancel.OnClientClicking = "transferWindow";
            ((System.Web.UI.IAttributeAccessor)(hypCancel)).SetAttribute("AlternateText", "Cancel");
            return hypCancel;
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // A direct cast: a profile of another type throws InvalidCastException, while a
                // null profile yields null.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers such as Page_Load are not hooked up by name; the base
        /// class must attach its handlers explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                // A direct cast to the application's global class; it throws if the application
                // instance has another type.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetTypeHashCode() {
            // A fixed constant identifying this page type to the page framework; changing it can
            // make view state posted from earlier renderings fail validation.
            return -1402087883;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // All request processing, including FrameworkInitialize, runs in the base
            // implementation.
            base.ProcessRequest(context);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize() {
            // Base setup runs first, then the tree is built, then the shared dependency list is
            // attached.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    /// Holds a creation method for the page type; the private constructor prevents instances of the
    /// factory itself.
    /// </summary>
    internal class FastObjectFactory_app_web_rdlschedulereports_aspx_e85a079 {
        
        private FastObjectFactory_app_web_rdlschedulereports_aspx_e85a079() {
        }
        
        private static object Create_ASP_desktop_task_rdlschedulereports_aspx() {
            // Returns a fresh page per call, which runs the constructor and its one-time
            // dependency setup on first use.
            return new global::ASP.desktop_task_rdlschedulereports_aspx();
        }
    }
}
