/*
 * Builds and serves a page that lists applications as grids of icons grouped under headings, with
 * a Manage Applications button and three radio buttons that choose how the left bar is shown. The
 * class extends SelectApplications and builds its whole control tree in code during
 * FrameworkInitialize. It uses inherited members for GetAppIconClass, repOuter_ItemDataBound and
 * the control fields the builders assign. Data flows through an outer repeater whose items each
 * show a heading from Name, then an inner repeater named repInner whose items each show a link
 * from Url, FontIconCss and Name. A separate factory class creates page instances.
 */
namespace ASP {
    using System;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Globalization;
    using System.Resources;
    using System.Security.Authentication;
    using System.Security.Cryptography.X509Certificates;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Hosting;
    using System.Web.Management;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.MobileControls;
    using System.Web.UI.WebControls;
    using System.Xml.XPath;
    using LorriLia.Component;
    using LorriLia.Component.Web.UI;
    using LorriLia.General;
    using Telerik.Web.UI;
    
    
    public class general_selectapplications_aspx : global::LorriLia.General.SelectApplications, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructed instance so that the dependency list below is built once
        /// and shared by every later instance of this page type.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped form of the markup file path, as returned by
        /// GetWrappedFileDependencies; FrameworkInitialize hands it back through
        /// AddWrappedFileDependencies on each request.
        /// </summary>
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public general_selectapplications_aspx() {
            // Only the first instance takes the branch below; later instances skip it because the
            // static flag is already true.
            this.AppRelativeVirtualPath = "~/General/SelectApplications.aspx";
            if ((global::ASP.general_selectapplications_aspx.__initialized == false)) {
                string[] fileDependencies = new string[1];
                fileDependencies[0] = "~/General/SelectApplications.aspx";
                global::ASP.general_selectapplications_aspx.__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                global::ASP.general_selectapplications_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Hides the inherited Profile with a typed view of the context profile; the cast throws
        /// InvalidCastException if the context holds a different profile type.
        /// </summary>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false stops the framework from wiring handlers by method name, such as
        /// Page_Load, so every event handler must be attached explicitly, as repOuter_ItemDataBound
        /// is in __BuildControlrepOuter.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed view of the running application object; like Profile, the cast fails with
        /// InvalidCastException if the context holds another application type.
        /// </summary>
        protected new global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The head element carries only a style block, and it is stored in the head field so
            // inherited code can reach it.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The grid lays icons out in six equal columns, and the info-icon stays hidden until
            // its parent icon is hovered.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <style>
        .icons-container {
            display: grid;
            grid-template-columns: repeat(6, 1fr); /* 5 columns */
            justify-items: center;
            align-items: center;
            text-align: center;
        }

        .icon {
            position: relative;
            font-size: 2.0rem; /* Increased font size */
            display: flex;
            flex-direction: column;
            align-items: center;
            background-color: transparent;
            transition: background-color 0.3s ease;
            padding: 0.25rem 1.25rem 0.25rem 0.25rem; /* Extend hover area */
            cursor: pointer;
        }

            .icon:hover {
                background-color: #f0f0f0; /* Change background on hover */
            }

        .icon-name {
            margin-top: 0.20rem;
            font-size: 0.85rem;
        }

        /*.icon:hover {
            display: block;*/ /* Show delete button on hover */
        /*}*/

        .main-title {
            font-size: 1.15rem;
        }

        .sub-title {
            font-size: 1.05rem
        }

        .info-icon {
            display: none;
            font-size: 1.2rem;
            position: absolute;
            top: -5px;
            right: -5px;
            background: white;
            border-radius: 50%;
            padding: 2px;
            opacity: 0.5;
        }

        .icon:hover .info-icon {
            display: inline-block;
        }

        .info-icon:hover {
            opacity: 0.75;
        }
    </style>
"));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            // The script manager is placed first inside the form, ahead of the button, radio
            // buttons and repeaters.
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            // Supplies the inner content of btnEdit, an icon tag followed by the button's caption,
            // added as one literal each time the template is instantiated.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            <i class=""icon-oc-edit buttonIcon""></i>Manage Applications&nbsp;
                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnEdit() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnEdit = @__ctrl;
            // The skin is applied before the remaining properties are set, so the values assigned
            // below take precedence over any skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "btnEdit";
            @__ctrl.CssClass = "m-t-2";
            @__ctrl.Primary = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Modify");
            // View state is off for this button, so property changes made on one request are not
            // carried into the next postback.
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlradExpanded() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.radExpanded = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // All three radio buttons share the LeftBar group, so the browser lets only one of
            // Expanded, Collapsed or Hidden be checked at a time.
            @__ctrl.GroupName = "LeftBar";
            @__ctrl.Text = "Expanded";
            @__ctrl.ID = "radExpanded";
            // Each click posts back, so the inherited page code receives the new choice right away
            // without a separate submit.
            @__ctrl.AutoPostBack = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onClick", "alertBrowser();");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlradCollapsed() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.radCollapsed = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.GroupName = "LeftBar";
            @__ctrl.Text = "Collapsed";
            @__ctrl.ID = "radCollapsed";
            @__ctrl.AutoPostBack = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onClick", "alertBrowser();");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlradHidden() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.radHidden = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.GroupName = "LeftBar";
            @__ctrl.Text = "Hidden";
            @__ctrl.ID = "radHidden";
            @__ctrl.AutoPostBack = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onClick", "alertBrowser();");
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control4() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Two static strings and one bound slot render in the order static 0, bound 0, static
            // 1, which puts Name inside the sub-title label; static 1 also opens the
            // icons-container div.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, @"
                    <div class=""m-t-32 m-l-24"">
                        <label class=""sub-title"">");
            @__ctrl.SetStaticString(1, @"</label>
                    </div>
                    <div class=""icons-container"">
                        ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control4);
            return @__ctrl;
        }
        
        public void __DataBind__control4(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Eval reads Name from the current outer item's data item; Convert.ToString turns a
            // null value into an empty string, so a missing name leaves an empty label rather than
            // failing.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control7() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Four static strings and three bound slots interleave as static 0, Url, static 1,
            // icon class, static 2, Name, static 3, giving each application a link with its icon
            // and caption plus a fixed help link.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(4, 3);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, @"
                                <div class=""m-t-16"">
                                    <div class=""icon"">
                                        <a href=""");
            @__ctrl.SetStaticString(1, @""">
                                            <i class=""");
            @__ctrl.SetStaticString(2, @"""></i>
                                            <div class=""icon-name"">");
            @__ctrl.SetStaticString(3, @"</div>
                                        </a>
                                        <a href=""https://www.lorrilia.com/help"" class=""info-icon"" target=""_blank"">
                                            <i class=""icon-oc-info""></i>
                                        </a>
                                    </div>
                                </div>
                            ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control7);
            return @__ctrl;
        }
        
        public void __DataBind__control7(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Url"), System.Globalization.CultureInfo.CurrentCulture));
            // FontIconCss passes through the inherited GetAppIconClass before being written as the
            // class attribute of the icon tag, so the CSS class shown can differ from the raw
            // field value.
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.GetAppIconClass(this.Eval("FontIconCss")), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl) {
            // Every inner item gets a fresh literal from __BuildControl__control7, so each
            // application's bound strings are stored separately.
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.__BuildControl__control7();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Repeater __BuildControl__control5() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            // The inner repeater is never stored in a page field, so it is reachable only by its
            // ID through the outer item that contains it; each outer RepeaterItem is a naming
            // container, so the repeated repInner ID stays unique on the client. This builder sets
            // no data source for it.
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            @__ctrl.TemplateControl = this;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            @__ctrl.ID = "repInner";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            // Order matters here: the heading literal opens the icons-container div, the inner
            // repeater fills it, and the closing literal below ends it; reordering these would
            // produce unbalanced markup.
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.__BuildControl__control4();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Repeater @__ctrl2 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </div>
                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Repeater __BuildControlrepOuter() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.repOuter = @__ctrl;
            // Each outer item runs __BuildControl__control3, which in turn creates its own inner
            // repeater, so an outer list of three groups yields three separate repInner instances.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            @__ctrl.ID = "repOuter";
            // Removing the handler before adding it keeps repOuter_ItemDataBound subscribed
            // exactly once, even if this builder runs again.
            @__ctrl.ItemDataBound -= new System.Web.UI.WebControls.RepeaterItemEventHandler(this.repOuter_ItemDataBound);
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.repOuter_ItemDataBound);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The form holds, in order, the script manager, a fixed header bar, the edit button,
            // the three left-bar radio buttons and the outer repeater.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        "));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        <fieldset class=""stickyBar h-48"">
            <div>
                <div class=""leftPart p-t-12 oc-header"">
                    Select Applications
                </div>
            </div>
        </fieldset>
        <div class=""m-24"">

            <div class=""m-t-16 main-title"">
                <div style=""float:left"">
                    "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl2 = this.__BuildControlbtnEdit();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </div>
                <div class=""m-l-32"" style=""float:right; font-size: smaller"">
                    <label class=""main-title"">Left bar: </label>
                    "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl3 = this.__BuildControlradExpanded();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    &nbsp;
                    "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl4 = this.__BuildControlradCollapsed();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    &nbsp;
                    "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl5 = this.__BuildControlradHidden();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </div>
                <div style=""clear:both""></div>
            </div>
            "));
            global::System.Web.UI.WebControls.Repeater @__ctrl6 = this.__BuildControlrepOuter();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        </div>
    "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <script type=""text/javascript"">
        function alertBrowser() {
            alert(""You will need to logoff and login again for the changes to take effect"");
            return false;
        }
    </script>
    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.general_selectapplications_aspx __ctrl) {
            // With event validation off, postback and callback values are not checked against what
            // the page registered while rendering.
            __ctrl.EnableEventValidation = false;
            // Culture is set before any child control is created, so controls built below see the
            // page culture from the start.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // The page output is assembled in order as the doctype and html opening, the head from
            // __BuildControlhead, the body from __BuildControlBody, then the closing html tag.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"


<!DOCTYPE html>
<html xmlns=""http://www.w3.org/1999/xhtml"">
"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
</html>
"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base call runs first; the control tree is built afterwards on this same
            // instance.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Registers the markup file as a dependency of the response, using the list the first
            // constructed instance computed in the constructor.
            this.AddWrappedFileDependencies(global::ASP.general_selectapplications_aspx.__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant rather than computing a hash; the framework uses this value
            // to identify the page type, for example when checking view state sent back on a
            // postback.
            return 1815010296;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Adds no behavior of its own; request handling is left entirely to the base page.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// Holds a static creation method for the page; the private constructor keeps the factory
    /// itself from being instantiated.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class FastObjectFactory_app_web_selectapplications_aspx_2ec53b15 {
        
        private FastObjectFactory_app_web_selectapplications_aspx_2ec53b15() {
        }
        
        private static object Create_ASP_general_selectapplications_aspx() {
            // Returns a new page instance on every call with no caching, so each request gets its
            // own control tree while sharing only the static dependency fields.
            return new global::ASP.general_selectapplications_aspx();
        }
    }
}
