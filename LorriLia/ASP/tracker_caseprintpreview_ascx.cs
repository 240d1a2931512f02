namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Runtime.CompilerServices;
    using System.Diagnostics;


    [CompilerGlobalScopeAttribute()]
    public class tracker_caseprintpreview_ascx : LorriLia.Tracker.CasePrintPreviewControl {

        private static bool __initialized;

        private static object __stringResource;

        [DebuggerNonUserCodeAttribute()]
        public tracker_caseprintpreview_ascx() {
            this.AppRelativeVirtualPath = "~/Tracker/casePrintPreview.ascx";
            if ((global::ASP.tracker_caseprintpreview_ascx.__initialized == false)) {
                global::ASP.tracker_caseprintpreview_ascx.__initialized = true;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource __ctrl;
            __ctrl = new LorriLia.CustomControl.ZenreNoResource();
            ZenreNoResource1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ZenreNoResource1";
            __ctrl.IsBasicFunctions = true;
            return __ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc1() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            loc1 = __ctrl;
            __ctrl.ID = "loc1";
            __ctrl.Text = "Print Preview";
            return __ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnPrint() {
            LorriLia.Component.Web.UI.OcSmallButton __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            btnPrint = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnPrint";
            __ctrl.EnableViewState = false;
            __ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/print.png";
            __ctrl.Text = "Print";
            __ctrl.AutoPostBack = false;
            __ctrl.OnClientClicking = "doPrint";
            return __ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlhypClose() {
            LorriLia.Component.Web.UI.OcSmallButton __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            hypClose = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hypClose";
            __ctrl.EnableViewState = false;
            __ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.png";
            __ctrl.AutoPostBack = false;
            __ctrl.OnClientClicking = "transferWindow";
            __ctrl.Text = "Cancel";
            return __ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(tracker_caseprintpreview_ascx __ctrl) {
            LorriLia.CustomControl.ZenreNoResource __ctrl1 = this.__BuildControlZenreNoResource1();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Localize __ctrl2 = this.__BuildControlloc1();
            __parser.AddParsedSubObject(__ctrl2);
            LorriLia.Component.Web.UI.OcSmallButton __ctrl3 = this.__BuildControlbtnPrint();
            __parser.AddParsedSubObject(__ctrl3);
            LorriLia.Component.Web.UI.OcSmallButton __ctrl4 = this.__BuildControlhypClose();
            __parser.AddParsedSubObject(__ctrl4);
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }

        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 0, 480, true);
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <table id=\"tblPrint\">\r\n                    ");
            __w.Write(this.keyvalue);
            __w.Write("\r\n                </table>\r\n            </td>\r\n        </tr>\r\n\r\n    </table>\r\n    <br />\r\n    ");
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n    ");
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n</div>\r\n");
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.tracker_caseprintpreview_ascx.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Runtime.CompilerServices;
    using System.Diagnostics;

    internal class FastObjectFactory_app_web_caseprintpreview_ascx_2347a232 {

        private FastObjectFactory_app_web_caseprintpreview_ascx_2347a232() {
        }

        private static object Create_ASP_tracker_caseprintpreview_ascx() {
            return new global::ASP.tracker_caseprintpreview_ascx();
        }
    }
}
