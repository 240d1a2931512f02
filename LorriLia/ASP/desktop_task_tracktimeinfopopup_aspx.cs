/*
 * Builds the popup page where a user picks an object type and then an object (or, for one type, a
 * binder) and starts a time clock for it. A new page instance assembles its whole control tree in
 * FrameworkInitialize: a head holding a title and an inline script block, then a form holding a
 * script manager, a red asterisk, three combo boxes and a Start button. The script block is
 * written at render time from the base page's UserId and GroupID and from the combos' client IDs.
 * Clicking Start runs CheckAndStartClock in the browser. If every id it collects is positive, it
 * calls InsertAndGetClockValues on the parent window and closes the hosting RadWindow. The
 * markup's file dependency list is computed by the first constructor and shared through static
 * fields.
 */
namespace ASP
{
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.ComponentModel;
    using System.Diagnostics;
    using Telerik.Web.UI;
    using LorriLia.Component.Web.UI;
    using LorriLia.CustomControl;
    using System.Drawing;
    
    
    /// <summary>
    /// Page class built on the popup's code-behind base. IRequiresSessionState gives each request
    /// read-write session access, and IHttpHandler lets the class serve its URL directly through
    /// ProcessRequest.
    /// </summary>
    public class desktop_task_tracktimeinfopopup_aspx : LorriLia.Desktop.Task.TrackTimeInfoPopup, System.Web.SessionState.IRequiresSessionState, IHttpHandler {
        
        /// <summary>
        /// Set to true once the first instance has stored the dependency list, so later
        /// constructions skip the lookup.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Wrapped dependency list for the page's own .aspx file, shared by every instance and
        /// attached to each one in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public desktop_task_tracktimeinfopopup_aspx() {
            this.AppRelativeVirtualPath = "~/Desktop/Task/TrackTimeInfoPopup.aspx";
            if ((global::ASP.desktop_task_tracktimeinfopopup_aspx.@__initialized == false)) {
                string[] dependencies;
                dependencies = new string[1];
                dependencies[0] = "~/Desktop/Task/TrackTimeInfoPopup.aspx";
                global::ASP.desktop_task_tracktimeinfopopup_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.desktop_task_tracktimeinfopopup_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Direct cast of Context.Profile: a null profile yields null, and a profile of another
        /// type throws InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Same casting rule as Profile, applied to the running application instance.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCodeBlock @__BuildControlOCScriptBlock() {
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCodeBlock();
            this.OCScriptBlock = @__ctrl;
            @__ctrl.ID = "OCScriptBlock";
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderOCScriptBlock));
            return @__ctrl;
        }
        
        /// <summary>
        /// UserId and GroupID are written raw, with no quoting, so they appear as bare JavaScript
        /// values; for example, UserId 42 and GroupID 7 produce "var userId = 42;" and "var groupId
        /// = 7;". CheckAndStartClock later requires both to be greater than zero.
        /// </summary>
        private void __RenderOCScriptBlock(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n        <script type=\"text/javascript\">\r\n\r\n            var userId = ");
            __w.Write(this.UserId);
            __w.Write(";\r\n            var groupId = ");
            __w.Write(this.GroupID);
            // The selection-change handler reveals the binder combo only when the type combo's
            // value is 10; any other type leaves it as it is.
            __w.Write(";\r\n\r\n\r\n            function OnClientSelectedIndexChanged(sender, eventArgs) {\r\n                var id = getObectTypeId();\r\n                if (id == 10) {\r\n                    setVisibility();\r\n                }\r\n            }\r\n            function setVisibility() {\r\n                $find(\'");
            __w.Write(this.ddlBinders.ClientID);
            __w.Write("\').show();\r\n            }\r\n\r\n            function getTrackerObjectId() {\r\n                var combo = $find(\'");
            __w.Write(this.ddlBinders.ClientID);
            __w.Write("\');\r\n                return (combo.get_selectedItem().get_value());\r\n            }\r\n\r\n            function getObjectId() {\r\n                var combo = $find(\'");
            __w.Write(this.ddlObjects.ClientID);
            // getObjectId keeps only the part after the first colon, so an item value of "3:57"
            // yields "57", while a value without a colon, such as "57", is returned unchanged.
            __w.Write("\');\r\n                var selectedValue = combo.get_selectedItem().get_value();\r\n                if (selectedValue.includes(\":\")) {\r\n                    selectedValue = selectedValue.split(\":\")[1];\r\n                }\r\n                return selectedValue;\r\n            }\r\n            function getObectTypeId() {\r\n                var combo = $find(\'");
            __w.Write(this.ddlObjectTypes.ClientID);
            // CheckAndStartClock reads the object id from the binder combo when the type is 10 and
            // from the object combo otherwise. The > 0 tests coerce the string values to numbers,
            // so the "0" placeholder blocks the call. For example, type "5", object "3:57", user
            // 42 and group 7 lead to InsertAndGetClockValues(42, 7, "57", "5"). GetRadWindow
            // checks window.radWindow first and then frameElement.radWindow.
            __w.Write("\');\r\n                return (combo.get_selectedItem().get_value());\r\n            }\r\n\r\n            function CheckAndStartClock() {\r\n                debugger;\r\n                var trackerCaseObjectId = 10;\r\n                var objectId = -1;\r\n                var objectTypeId = getObectTypeId();\r\n                if (objectTypeId == trackerCaseObjectId) {\r\n                    objectId = getTrackerObjectId();\r\n                }\r\n                else {\r\n                    objectId = getObjectId();\r\n                }\r\n                if (\r\n                    objectId > 0 &&\r\n                    objectTypeId > 0 &&\r\n                    groupId > 0 &&\r\n                    userId > 0) {\r\n                    parent.InsertAndGetClockValues(\r\n                        userId,\r\n                        groupId,\r\n                        objectId,\r\n                        objectTypeId);\r\n                    GetRadWindow().close();\r\n                }\r\n                function GetRadWindow() {\r\n                    var oWindow = null;\r\n                    if (window.radWindow)\r\n                        oWindow = window.radWindow;\r\n                    else if (window.frameElement && window.frameElement.radWindow)\r\n                        oWindow = window.frameElement.radWindow;\r\n                    return oWindow;\r\n                }\r\n            }\r\n        </script>\r\n    ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl1));
            @__parser.AddParsedSubObject(@__ctrl2);
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl3;
            @__ctrl3 = this.@__BuildControlOCScriptBlock();
            @__parser.AddParsedSubObject(@__ctrl3);
            return @__ctrl1;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadScriptManager @__BuildControlradScriptManager() {
            global::Telerik.Web.UI.RadScriptManager @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadScriptManager();
            this.radScriptManager = @__ctrl;
            @__ctrl.ID = "radScriptManager";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "*";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlObjectTypes() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlObjectTypes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlObjectTypes";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBoxItem @__BuildControl__control6() {
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "---Select---";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBox @__BuildControlddlBinders() {
            global::Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBox();
            this.ddlBinders = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlBinders";
            @__ctrl.HighlightTemplatedItems = true;
            @__ctrl.MarkFirstMatch = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            @__ctrl.Visible = false;
            @__ctrl.AutoPostBack = true;
            @__ctrl.Filter = global::Telerik.Web.UI.RadComboBoxFilter.Contains;
            this.@__BuildControl__control5(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBoxItem @__BuildControl__control8() {
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "---Select---";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBox @__BuildControlddlObjects() {
            global::Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBox();
            this.ddlObjects = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlObjects";
            @__ctrl.HighlightTemplatedItems = true;
            @__ctrl.MarkFirstMatch = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(285);
            @__ctrl.AutoPostBack = true;
            @__ctrl.Filter = global::Telerik.Web.UI.RadComboBoxFilter.Contains;
            this.@__BuildControl__control7(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <i class=\"start-clock icon-oc-run\"></i>&nbsp<b>Start<b />\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnStart() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnStart = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System. Web.UI. BuildTemplateMethod(this.@__BuildControl__control9));
            @__ctrl.ID = "btnStart";
            @__ctrl.OnClientClicked = "CheckAndStartClock";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1;
            @__ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            global::Telerik.Web.UI.RadScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlradScriptManager();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div class=\"topgap\">\r\n            <table border=\"0\" class=\"boxBorder\">\r\n                <tr>\r\n                    <td colspan=\"2\">\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    </td>\r\n                    <td>\r\n                        "));
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl4;
            @__ctrl4 = this.@__BuildControlddlObjectTypes();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        &nbsp:&nbsp\r\n                    </td>\r\n\r\n                    <td>\r\n                        "));
            global::Telerik.Web.UI.RadComboBox @__ctrl5;
            @__ctrl5 = this.@__BuildControlddlBinders();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td class=\"p-l-12\">\r\n                        "));
            global::Telerik.Web.UI.RadComboBox @__ctrl6;
            @__ctrl6 = this.@__BuildControlddlObjects();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n\r\n                </tr>\r\n            </table>\r\n            <table class=\"topgap\">\r\n                <tr>\r\n                    <td>\r\n                        "));
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl7;
            @__ctrl7 = this.@__BuildControlbtnStart();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n\r\n                </tr>\r\n            </table>\r\n        </div>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.desktop_task_tracktimeinfopopup_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The tree is built before the file dependencies are attached.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.desktop_task_tracktimeinfopopup_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -376278523;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// Gives the runtime a way to create the page without reflection. The private constructor
    /// blocks instances, and the static Create method returns a new page, so each call runs the
    /// page constructor and its first-time dependency setup.
    /// </summary>
    internal class FastObjectFactory_app_web_tracktimeinfopopup_aspx_e85a079 {
        
        private FastObjectFactory_app_web_tracktimeinfopopup_aspx_e85a079() {
        }
        
        private static object Create_ASP_desktop_task_tracktimeinfopopup_aspx() {
            return new global::ASP.desktop_task_tracktimeinfopopup_aspx();
        }
    }
}
