/*
 * Builds the control tree and the rendered HTML for an SMS sending page: a form with a phone
 * input, a hidden phone field, a multi-line message box, a Send button, a Cancel link and two user
 * controls that start hidden. FrameworkInitialize calls __BuildControlTree, which builds the head
 * and body subtrees and installs render delegates that write literal HTML around those children,
 * picked by index. Client script attaches the intlTelInput widget to the phone input, preloads it
 * from the hidden field, and copies the widget's number back into the hidden field when Send is
 * clicked. The static file dependency list is built once, on the first construction, and then
 * attached to every instance.
 */
namespace ASP {
    using System;
    using System.Drawing.Text;
    using System.Diagnostics;
    using System.Resources;
    using System.Runtime;
    using System.Security;
    using System.Security.Principal;
    using System.Security.Policy;
    using System.Security.Cryptography;
    using System.Threading;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Telerik.Web.UI;
    using LorriLia.Component.Web.UI;
    using LorriLia.CustomControl;
    using LorriLia.General;
    using LorriLia.Utils;
    using LorriLia.Desktop;
    using LorriLia.Desktop.Member;
    
    
    /// <summary>
    /// Extends SmsSender with the control tree below; IRequiresSessionState gives each request
    /// read/write session access, and IHttpHandler lets the page serve requests through
    /// ProcessRequest.
    /// </summary>
    public class desktop_member_smssender_aspx : LorriLia.Desktop.Member.SmsSender, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by all instances in the app domain; it becomes true after the
        /// first constructor run and stops the dependency list from being rebuilt.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the object returned by GetWrappedFileDependencies; FrameworkInitialize attaches
        /// this same object to every page instance.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public desktop_member_smssender_aspx() {
            System.String[] dependencies;
            // Set on every instance, unlike the static dependency data, because the virtual path
            // is per-instance page state.
            this.AppRelativeVirtualPath = "~/Desktop/Member/SmsSender.aspx";
            if ((desktop_member_smssender_aspx.@__initialized == false)) {
                // Three entries: the page markup and the two user controls it embeds,
                // GuardWarning.ascx (the free control) and Notify.ascx (the notify control).
                dependencies = new System.String[3];
                dependencies[0] = "~/Desktop/Member/SmsSender.aspx";
                dependencies[1] = "~/UserControl/GuardWarning.ascx";
                dependencies[2] = "~/UserControl/Notify.ascx";
                desktop_member_smssender_aspx.@__fileDependencies = ((object)(this.GetWrappedFileDependencies(dependencies)));
                desktop_member_smssender_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// A direct cast: it throws InvalidCastException if the context profile is some other
        /// profile type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based wiring, so methods such as Page_Load do not run
        /// automatically; any page event handlers have to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to global_asax, so it throws if the application object
        /// is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "Wizard.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            // The field is assigned before children are added, so page code that reads head sees
            // this same control instance.
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlLink @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style>\r\n        .iti__country-list{\r\n            background-color: black " +
                    "!important;\r\n        }\r\n    </style>\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlocScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ocScriptManager1 = @__ctrl;
            @__ctrl.ID = "ocScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_guardwarning_ascx @__BuildControlfree() {
            usercontrol_guardwarning_ascx @__ctrl;
            @__ctrl = new usercontrol_guardwarning_ascx();
            this.free = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "free";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx @__BuildControlnotify() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notify = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notify";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputText @__BuildControlinpPhone() {
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
            this.inpPhone = @__ctrl;
            @__ctrl.ID = "inpPhone";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 200px");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "tel");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "enter phone number");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhdnPhone() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnPhone = @__ctrl;
            @__ctrl.ID = "hdnPhone";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbShortMessage() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbShortMessage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbShortMessage";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Rows = 3;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <table>\r\n                        <tr>\r\n                " +
                        "            <td>\r\n                                <div>Mobile #:</div>\r\n    " +
                        "                            <div>\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl1 = this.@__BuildControlinpPhone();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl2 = this.@__BuildControlhdnPhone();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </td" +
                        ">\r\n                        </tr>\r\n                        <tr>\r\n               " +
                        "             <td>\r\n                                <div>Message:</div>\r\n      " +
                        "                          <div>\r\n                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControltbShortMessage();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </td" +
                        ">\r\n                        </tr>\r\n                        <tr>\r\n                 " +
                        "           <td>&nbsp;</td>\r\n                        </tr>\r\n\r\n                  " +
                        "  </table>\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control6(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-send buttonIcon\"></i>Send" +
                        "&nbsp;\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnSend() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnSend = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11));
            @__ctrl.ID = "btnSend";
            @__ctrl.Primary = true;
            // View state is off for this button, so none of its property changes are persisted
            // between postbacks.
            @__ctrl.EnableViewState = false;
            @__ctrl.OnClientClicked = "saveHiddenClicking";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlbtnCancel() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            @__ctrl.NavigateUrl = "javascript:CloseWindow();";
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            LorriLia.Component.Web.UI.OcButton @__ctrl1 = this.@__BuildControlbtnSend();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;&nbsp;\r\n                        "));
            System.Web.UI.WebControls.HyperLink @__ctrl2 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control9(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltblContent() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblContent = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "topgap");
            @__ctrl.ID = "tblContent";
            this.@__BuildControl__control4(@__ctrl.Rows);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.@__BuildControlocScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.CustomControl.ZenreNoResource @__ctrl2 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl2);
            // GetRadWindow checks window.radWindow and then window.frameElement.radWindow,
            // returning null when neither exists; CloseWindow closes whatever window that lookup
            // returns.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        <script type=\"text/javascript\">\r\n            function GetRad" +
                        "Window() {\r\n                var oWindow = null;\r\n                if (window.ra" +
                        "dWindow)\r\n                    oWindow = window.radWindow;\r\n                else" +
                        " if (window.frameElement && window.frameElement.radWindow)\r\n                 " +
                        "   oWindow = window.frameElement.radWindow;\r\n                return oWindow;\r\n" +
                        "            }\r\n\r\n            function CloseWindow() {\r\n                set" +
                        "Timeout(function () {\r\n                    GetRadWindow().close();\r\n         " +
                        "       }, 0);\r\n            }\r\n        </script>\r\n        "));
            usercontrol_guardwarning_ascx @__ctrl3 = this.@__BuildControlfree();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            usercontrol_notify_ascx @__ctrl4 = this.@__BuildControlnotify();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl5 = this.@__BuildControltblContent();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The delegate replaces normal child rendering, so the body's output is exactly what
            // __RenderBody writes.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderBody));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the form and then the intlTelInput script; the script comes after the form so
        /// inpPhone and hdnPhone already exist in the DOM when it runs.
        /// </summary>
        private void @__RenderBody(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    ");
            // Index 0 is the form added in __BuildControlBody; adding another child before it
            // would render the wrong control here.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n    <script type=\"text/javascript\">\r\n        var input = document.querySel" +
                    "ector(\"#");
            // ClientID is written rather than the bare ID because naming containers can change the
            // rendered id.
            @__w.Write(this.inpPhone.ClientID);
            // formatOnDisplay true and nationalMode false make the widget show and return numbers
            // in international format; the element whose id is written next is the hidden phone
            // field.
            @__w.Write("\");\r\n        var iti = window.intlTelInput(input, ({\r\n            formatOnDis" +
                    "play: true,\r\n            nationalMode: false,\r\n        }));\r\n        var hdno" +
                    "bj = document.getElementById(\"");
            @__w.Write(this.hdnPhone.ClientID);
            // On load the widget is prefilled from the hidden field; saveHiddenClicking, called by
            // btnSend on the client, stores iti.getNumber() back into that field before the form
            // posts.
            @__w.Write("\");\r\n        var phone = hdnobj.value;\r\n        iti.setNumber(phone);\r\n    " +
                    "    function saveHiddenClicking(sender, eventArgs) {\r\n            hdnobj.value" +
                    " = iti.getNumber();\r\n            /*alert(hdnobj.value);*/\r\n        }\r\n    </sc" +
                    "ript>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.desktop_member_smssender_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            // From here on the page renders through __Render__control1 and not its default child
            // rendering.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Output order: doctype and html tag, the head (child 0), the intlTelInput stylesheet and
        /// two scripts, the body (child 1), then the closing html tag.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n<link rel=\"stylesheet\" href=\'");
            // Each intlTelInput asset URL comes from OCHtmlControls.TimeProtectedUrl for this page
            // instead of being written as a fixed path.
            @__w.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/intltelinput/css/intlTelInput.css"));
            @__w.Write("\' />\r\n<script type=\"text/javascript\" src=\'");
            // IntlTelInput.js is written before the body, so window.intlTelInput exists by the
            // time the body script calls it.
            @__w.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/intltelinput/js/IntlTelInput.js"));
            @__w.Write("\'></script>\r\n<script type=\"text/javascript\" src=\'");
            @__w.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/intltelinput/js/IntlTelUtils.js"));
            @__w.Write("\' loading=\"lazy\"></script>\r\n");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n\r\n</html>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(desktop_member_smssender_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1558144821;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
            return;
        }
    }
}
namespace __ASP {
    /// <summary>
    /// Holds one static factory method that returns a new page instance of the class above.
    /// </summary>
    internal class @FastObjectFactory_app_web_smssender_aspx_f0f4654 {
        
        /// <summary>
        /// Private constructor, so the class cannot be instantiated; only its static method is
        /// used.
        /// </summary>
        private @FastObjectFactory_app_web_smssender_aspx_f0f4654() {
        }
        
        // <summary>
        // Returns an instance of the control whose type is defined in the ASPX file.
        // </summary>
        private static object @Create_ASP_desktop_member_smssender_aspx() {
            // Each call builds a fresh page object; its constructor sets the static dependency
            // data only on the first call.
            return new ASP.desktop_member_smssender_aspx();
        }
    }
}
