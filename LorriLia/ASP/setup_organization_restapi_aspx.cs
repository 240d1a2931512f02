/*
 * Builds the control tree for the organization REST API settings page on top of the RestApi base
 * class, which supplies the control fields and the Button1_Click handler. Construction records the
 * page's file dependencies once in static fields, and FrameworkInitialize builds the tree and
 * attaches those dependencies to each instance. The tree sets a master page and registers one
 * content template, "detailContent", which the master instantiates later through
 * __BuildControlcont. That template lays out a help and playground link section, two
 * read-only-style key boxes (X-APIKey and X-OrgKey) with clipboard copy buttons, a change-key
 * button, a hidden guard warning and a modal window. Script written at render time wires the copy
 * buttons and the select-all behaviour of the key boxes.
 */
namespace ASP {
    /// <summary>
    /// IRequiresSessionState makes session state available while this handler runs. The class is
    /// not partial, so every control field assigned below, such as txtApiValue and btnChangeKey,
    /// and the Button1_Click handler must come from the RestApi base class.
    /// </summary>
    public class setup_organization_restapi_aspx : LorriLia.Setup.Organization.RestApi, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances: false until the first constructor has stored the dependency
        /// list, after which later instances skip that block.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped form of the five dependency paths, computed once and handed to
        /// AddWrappedFileDependencies for every instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public setup_organization_restapi_aspx() {
            string[] dependencies;
            // Set on each instance, outside the one-time block, because it is per-instance state
            // rather than shared.
            this.AppRelativeVirtualPath = "~/Setup/Organization/RestApi.aspx";
            if ((setup_organization_restapi_aspx.@__initialized == false)) {
                // The array size must match the number of entries; adding a sixth path without
                // enlarging it throws IndexOutOfRangeException.
                dependencies = new string[5];
                dependencies[0] = "~/Setup/Organization/RestApi.aspx";
                // The master page is listed here as well as in MasterPageFile, so edits to it are
                // tracked alongside the page itself.
                dependencies[1] = "~/Setup/master/Setting.master";
                dependencies[2] = "~/UserControl/GuardWarning.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                dependencies[4] = "~/UserControl/FloMenu.ascx";
                // The wrapped result is stored statically, so the conversion happens once rather
                // than per request.
                setup_organization_restapi_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after the field is assigned, so within one thread a later
                // instance never sees the flag true with no dependencies stored.
                setup_organization_restapi_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// A direct cast: if Context.Profile is not a DefaultProfile, reading this property throws
        /// InvalidCastException rather than returning null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means Page_Load-style methods are not hooked up by name, so handlers
        /// must be attached explicitly, as btnChangeKey does with Click.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed view of the application object; the cast throws if the running application is not
        /// a global_asax instance.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Hides the base Master with a typed version so code can reach members of the Setting
        /// master without casting; the cast throws if a different master is in use.
        /// </summary>
        public setup_master_setting_master Master {
            get {
                return ((setup_master_setting_master)(base.Master));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            // The field is assigned before the remaining properties are set, so code-behind can
            // reach the control through ZenreNoResource1.
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Skin values are applied before ID and IsBasicFunctions are set, so the explicit
            // values here win over anything the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptBlock @__BuildControl__control2() {
            LorriLia.Component.Web.UI.OCScriptBlock @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptBlock();
            @__ctrl.TemplateControl = this;
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits four script tags in a fixed order: OnTxtLoad, which both key boxes call on client
        /// load to select their text; then clipboard.min.js; then a line setting $ to $telerik.$;
        /// then clipboard-config.js. The config script is loaded last, so it sees both the
        /// clipboard library and $ already defined; reordering the tags would break that.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n        <script lang=\"javascript\" type=\"text/javascript\">\r\n            function OnTxtLoad(sen" +
                    "der, args) {\r\n                sender.selectAllText();\r\n            }\r\n        </s" +
                    "cript>\r\n        <script type=\"text/javascript\"\r\n            src=\'");
            // The script URL comes from the TimeProtectedUrl helper given the page and the
            // app-relative path, instead of being written literally.
            @__w.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/clipboard.min.js"));
            @__w.Write("\'>\r\n        </script>\r\n        <script type=\"text/javascript\">\r\n            $ " +
                    "= $telerik.$;\r\n        </script>\r\n        <script type=\"text/javascript\"\r\n   " +
                    "         src=\'");
            @__w.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/clipboard-config.js"));
            @__w.Write("\'>\r\n        </script>\r\n    ");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_guardwarning_ascx @__BuildControlfree() {
            usercontrol_guardwarning_ascx @__ctrl;
            @__ctrl = new usercontrol_guardwarning_ascx();
            this.free = @__ctrl;
            // InitializeAsUserControl ties the user control to this page before its ID and
            // visibility are set.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "free";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypRestAPIHelp() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypRestAPIHelp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypRestAPIHelp";
            @__ctrl.Text = "Rest API Integration Help";
            @__ctrl.Font.Bold = true;
            @__ctrl.Target = "_blank";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypRestApiPlayground() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypRestApiPlayground = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypRestApiPlayground";
            @__ctrl.Text = "REST Api Playground";
            @__ctrl.Font.Bold = true;
            @__ctrl.Target = "_blank";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "oc-subheader");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Http Headers:"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControllblApiKey() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.lblApiKey = @__ctrl;
            @__ctrl.ID = "lblApiKey";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("X-APIKey :"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(Telerik.Web.UI.InputClientEvents @__ctrl) {
            @__ctrl.OnLoad = "OnTxtLoad";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtApiValue() {
            LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCTextBox();
            this.txtApiValue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtApiValue";
            // Static client ID makes the rendered element id exactly "txtApiValue", which the copy
            // button's data-clipboard-target "#txtApiValue" relies on; changing the ID or this
            // mode breaks the copy.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(400);
            // SelectAll on focus plus OnTxtLoad means the key is selected both when the box loads
            // and when it is focused.
            @__ctrl.SelectionOnFocus = Telerik.Web.UI.SelectionOnFocus.SelectAll;
            @__ctrl.CssClass = "copy";
            this.@__BuildControl__control4(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \t\t<i class=\"icon-oc-refresh buttonIcon\"></i>Change K" +
                        "ey&nbsp;\r\n                    \t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnChangeKey() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnChangeKey = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The icon-and-caption markup is supplied as a template that calls
            // __BuildControl__control5, rather than as plain Text.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.ID = "btnChangeKey";
            @__ctrl.Primary = true;
            @__ctrl.CssClass = "m-0";
            // View state is off, so this button keeps no state between postbacks beyond what the
            // builder sets each time.
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            // Removing before adding leaves exactly one Button1_Click subscription even if the
            // same handler were already attached.
            @__ctrl.Click -= new System.EventHandler(this.Button1_Click);
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlorgKey() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.orgKey = @__ctrl;
            @__ctrl.ID = "orgKey";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("X-OrgKey :"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(Telerik.Web.UI.InputClientEvents @__ctrl) {
            @__ctrl.OnLoad = "OnTxtLoad";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtOrgValue() {
            LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCTextBox();
            this.txtOrgValue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtOrgValue";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(400);
            @__ctrl.SelectionOnFocus = Telerik.Web.UI.SelectionOnFocus.SelectAll;
            @__ctrl.CssClass = "copy";
            this.@__BuildControl__control6(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlmaindiv() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.maindiv = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "maindiv";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "topgap");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div>\r\n            EvlaLin Rest API allows you to exchange information with\r\n            other applications. <br />Currently the following entities are\r\n            supported:\r\n            <table class=\"p-t-12\">\r\n                <tr>\r\n                    <td class=\"w-75\">\r\n                        <div>\r\n                            <ul>\r\n                                <li>\r\n                                    Calendar\r\n                                </li>\r\n                                <li>\r\n                                    Contacts\r\n                                </li>\r\n                                <li>\r\n                                    Timesheet\r\n                                </li>\r\n                                <li>\r\n                                    Expenses\r\n                                </li>\r\n                            </ul>\r\n                        </div>\r\n                    </td>\r\n                    <td style=\"vertical-align:top\">\r\n                        <div>\r\n                            <ul>\r\n                                <li>\r\n                                    Tasks\r\n                                </li>\r\n                                <li>\r\n                                    Notes\r\n                                </li>\r\n                                <li>\r\n                                    Issue Tracker\r\n                                </li>\r\n                            </ul>\r\n                        </div>\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n            \r\n        </div>\r\n        <div class=\"p-t-12\">\r\n            For details on how to access the api go to:\r\n            "));
            System.Web.UI.WebControls.HyperLink @__ctrl1 = this.@__BuildControlhypRestAPIHelp();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n\r\n        <div class=\"p-t-12\">\r\n            To test the re" +
                        "st api go to:\r\n            "));
            System.Web.UI.WebControls.HyperLink @__ctrl2 = this.@__BuildControlhypRestApiPlayground();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n\r\n        <div class=\"m-t-24\">\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n        <fieldset class=\"inputForm\">\r\n            <table>\r\n    " +
                        "            <tr>\r\n                    <td>\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.@__BuildControllblApiKey();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            LorriLia.Component.Web.UI.OCTextBox @__ctrl5 = this.@__BuildControltxtApiValue();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The copy button is plain HTML; onclick returns false so clicking it does not submit
            // the form, and its "clipboard" class and data-clipboard attributes are what the
            // clipboard scripts act on.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <button id=\"btn1\"\r\n                            class=\"clipboard c-pointer\"\r\n                            style=\"border-radius: 4px; width: 70px; height: 30px;\"\r\n                            data-clipboard-action=\"copy\"\r\n                            data-clipboard-target=\"#txtApiValue\"\r\n                            onclick='return false;'>\r\n                            Copy\r\n                        </button>\r\n                        &nbsp;\r\n                    "));
            LorriLia.Component.Web.UI.OcButton @__ctrl6 = this.@__BuildControlbtnChangeKey();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <" +
                        "tr>\r\n                    <td>\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl7 = this.@__BuildControlorgKey();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td class=\"p-t-12\">\r\n                        "));
            LorriLia.Component.Web.UI.OCTextBox @__ctrl8 = this.@__BuildControltxtOrgValue();
            @__parser.AddParsedSubObject(@__ctrl8);
            // The second copy button differs from the first only in its id and in its target,
            // "#txtOrgValue".
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <button id=\"btn2\"\r\n                            class=\"clipboard c-pointer\"\r\n                            style=\"border-radius: 4px; width: 70px; height: 30px;\"\r\n                            data-clipboard-action=\"copy\"\r\n                            data-clipboard-target=\"#txtOrgValue\"\r\n                            onclick='return false;'>\r\n                            Copy\r\n                        </button>\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </fieldset>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCWindow @__BuildControlGeneralWindow() {
            LorriLia.Component.Web.UI.OCWindow @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCWindow();
            this.GeneralWindow = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GeneralWindow";
            @__ctrl.Modal = true;
            // The behaviour flags are built from a raw integer through Enum.ToObject rather than
            // from named enum members.
            @__ctrl.Behaviors = ((Telerik.Web.UI.WindowBehaviors)(System.Enum.ToObject(typeof(Telerik.Web.UI.WindowBehaviors), 36)));
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(700);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(400);
            @__ctrl.VisibleStatusbar = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlcont(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style>\r\n        .rightside {\r\n            vertical-align: text-to" +
                        "p;\r\n        }\r\n    </style>\r\n    "));
            LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptBlock @__ctrl2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            usercontrol_guardwarning_ascx @__ctrl3 = this.@__BuildControlfree();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.@__BuildControlmaindiv();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCWindow @__ctrl5 = this.@__BuildControlGeneralWindow();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(setup_organization_restapi_aspx @__ctrl) {
            // The master page must be set during tree building, before the page's PreInit-time
            // master resolution, or the content template would have no placeholder to fill.
            @__ctrl.MasterPageFile = "~/Setup/master/Setting.master";
            // Culture is initialized before the content template is registered and before any
            // controls are created.
            this.InitializeCulture();
            // Registers the template under "detailContent"; it only fills the master's content
            // placeholder with that same ID, so renaming either side stops the content from
            // appearing.
            this.AddContentTemplate("detailContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcont)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // With a master page, only whitespace literals may sit beside the content template at
            // the top level, so this is the only direct child added.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(setup_organization_restapi_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1648864754;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    using System.Configuration;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    // Factory to quickly get objects of types that derive from LorriLia.Setup.Organization.RestApi without reflection.
    internal class FastObjectFactory_app_web_restapi_aspx_18af2396 {
        
        /// <summary>
        /// The private constructor means this factory is never instantiated and is used only
        /// through its static member.
        /// </summary>
        private FastObjectFactory_app_web_restapi_aspx_18af2396() {
        }
        
        /// <summary>
        /// Each call returns a new page instance; the constructor's one-time dependency setup runs
        /// only on the first call in the process.
        /// </summary>
        private static object Create_ASP_setup_organization_restapi_aspx() {
            return new ASP.setup_organization_restapi_aspx();
        }
    }
}
