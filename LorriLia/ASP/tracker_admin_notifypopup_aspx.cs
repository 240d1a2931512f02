/*
 * Builds the notify popup page from the NotifyPopup base page. When the framework initializes it,
 * it sets the popup master page and fills the "popupContent" region with a script manager, a
 * message label and a "Done" button, all wrapped in table markup. The first instance stores the
 * page's file dependencies in static fields, and every later instance reuses them.
 * FrameworkInitialize ties the steps together in a fixed order: it sets the string resource
 * pointer, builds the control tree, attaches the dependencies and then enables request input
 * validation. A separate factory class creates page instances through a private static method.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Hosting;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.Expressions;
    using LorriLia.Tracker;
    using LorriLia.Component.Web.UI;
    using System.Web.Profile;
    using Telerik.Web.UI;
    
    
    public class tracker_admin_notifypopup_aspx : LorriLia.Tracker.Admin.NotifyPopup, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the dependency list has been stored, so later constructors skip
        /// building it.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Handed to SetStringResourcePointer at offset 0; CreateResourceBasedLiteralControl reads
        /// its markup blocks from it.
        /// </summary>
        private static System.Object __stringResource;
        
        /// <summary>
        /// Holds the wrapped form of the three paths listed in the constructor, shared by all
        /// instances of the page.
        /// </summary>
        private static System.Object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public tracker_admin_notifypopup_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Tracker/Admin/notifyPopup.aspx";
            // Runs only while the static flag is still false, which is normally only for the first
            // instance constructed.
            if ((ASP.tracker_admin_notifypopup_aspx.__initialized == false)) {
                // The page itself, its master page and the FloMenu user control are the three
                // dependencies wrapped below.
                dependencies = new string[3];
                dependencies[0] = "~/Tracker/Admin/notifyPopup.aspx";
                dependencies[1] = "~/general/popup.master";
                dependencies[2] = "~/UserControl/FloMenu.ascx";
                ASP.tracker_admin_notifypopup_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.tracker_admin_notifypopup_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// The cast throws if the context profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers are not wired to page events by method name.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// The cast throws if the running application instance is not global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "ScriptManager1";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllabNotifyMsg() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.labNotifyMsg = __ctrl;
            __ctrl.TemplateControl = this;
            // The skin is applied before the ID and other properties are set, so values set
            // afterwards take precedence.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "labNotifyMsg";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnClose() {
            LorriLia.Component.Web.UI.OcSmallButton __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnClose = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnClose";
            __ctrl.Text = "Done";
            // With view state off, the button's text and icon come only from these assignments,
            // which run on each request.
            __ctrl.EnableViewState = false;
            __ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Done.gif";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlcont(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager ctrl1 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(ctrl1);
            // Reads a block of markup from the shared string resource instead of an inline
            // literal.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 313, true));
            System.Web.UI.WebControls.Label ctrl3 = this.__BuildControllabNotifyMsg();
            __parser.AddParsedSubObject(ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r" +
                        "\n                        <td class=\"light-m2\">\r\n                                "));
            LorriLia.Component.Web.UI.OcSmallButton ctrl5 = this.__BuildControlbtnClose();
            __parser.AddParsedSubObject(ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>" +
                        "\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(ASP.tracker_admin_notifypopup_aspx __ctrl) {
            // The master page file is set while the tree is built, before the content template is
            // registered.
            __ctrl.MasterPageFile = "~/general/popup.master";
            this.InitializeCulture();
            // The template is registered by name; the master page's matching placeholder runs
            // __BuildControlcont to create its controls.
            this.AddContentTemplate("popupContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlcont)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must run before the tree is built, so that the resource-based literals can read from
            // the shared resource.
            this.SetStringResourcePointer(ASP.tracker_admin_notifypopup_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.tracker_admin_notifypopup_aspx.__fileDependencies);
            // Runs after the tree is built, so later reads of form, query string and cookie values
            // go through ASP.NET request validation.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed value for this page type.
            return 1843211840;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Defers request handling entirely to the base page.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_web_notifypopup_aspx_11fa28f9 class.
    ///</summary>
    ///<remarks>
    ///THIS CLASS IS FOR INTERNAL USE ONLY AND IS SUBJECT TO CHANGE. DO NOT USE IT (WILL BREAK FUTURE VERSIONS OF THE .NET FRAMEWORK).
    ///</remarks>
    internal class FastObjectFactory_app_web_notifypopup_aspx_11fa28f9 {
        private FastObjectFactory_app_web_notifypopup_aspx_11fa28f9() {
        }
        /// <summary>
        /// The factory's private constructor prevents it from being instantiated, so pages are
        /// created only through this static method.
        /// </summary>
        private static object Create_ASP_tracker_admin_notifypopup_aspx() {
            return new ASP.tracker_admin_notifypopup_aspx();
        }
    }
}
