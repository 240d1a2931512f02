/*
 * Builds the Welcome admin user control at run time. The constructor sets its virtual path;
 * FrameworkInitialize then points the control at its string resource and builds the child tree,
 * adding a resource-based literal, a Next button and a closing literal in that order. A separate
 * factory class creates new instances of the control.
 */
#pragma warning disable 1591

namespace ASP {
    using System.Diagnostics;
    using System.Web.UI;
    
    
    public class te_timesheet_admin_welcome_ascx : LorriLia.TE.Timesheet.Admin.Welcome {
        
        private static bool __initialized;
        
        private static object __stringResource;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public te_timesheet_admin_welcome_ascx() {
            this.AppRelativeVirtualPath = "~/TE/Timesheet/Admin/Welcome.ascx";
            // The static flag is set on the first construction and stays set; nothing in this code
            // reads it afterwards.
            if ((ASP.te_timesheet_admin_welcome_ascx.__initialized == false)) {
                ASP.te_timesheet_admin_welcome_ascx.__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of page event handlers by method name.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnNext() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            // Storing the new button in btnNext lets the control's own code reach it.
            this.btnNext = @__ctrl;
            // The skin is applied before ID and the other properties, so the values set below take
            // precedence over the skin's.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnNext";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Next.png";
            @__ctrl.Text = "Next";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(ASP.te_timesheet_admin_welcome_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.Control __tmp3;
            // Markup ahead of the button comes from the string resource, at offset 0 with size
            // 505, rather than from a string in code.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 505, true));
            global::LorriLia.Component.Web.UI.OcSmallButton __tmp1;
            __tmp1 = this.__BuildControlbtnNext();
            @__parser.AddParsedSubObject(__tmp1);
            // This literal closes the cell, row and table that the earlier markup opened.
            __tmp3 = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
            @__parser.AddParsedSubObject(__tmp3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // This must run before __BuildControlTree, because the resource literal reads through
            // this pointer.
            this.SetStringResourcePointer(ASP.te_timesheet_admin_welcome_ascx.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    
    
    internal class FastObjectFactory_app_web_welcome_ascx_99068476 {
        
        private FastObjectFactory_app_web_welcome_ascx_99068476() {
        }
        private static object Create_ASP_te_timesheet_admin_welcome_ascx() {
            return new global::ASP.te_timesheet_admin_welcome_ascx();
        }
    }
}
#pragma warning restore 1591
