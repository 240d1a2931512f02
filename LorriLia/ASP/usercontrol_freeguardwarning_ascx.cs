/*
 * Builds the control tree for a feature-limit warning panel on top of the FreeGuardWarning base
 * class. During framework initialization a chain of private builders runs. Each builder creates
 * one control, stores it in the inherited field of the same name, sets its markup-level properties
 * and returns it to its parent builder. Parent builders add children and static HTML fragments in
 * a fixed sequence, and that sequence is the render order. The tree holds a client script, a
 * hidden nested notify control, and a div with the limit and feature messages, the supported
 * editions, a Compare link and an actions area with an edition picker and buttons.
 */
namespace ASP {
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Web;
    using System.Diagnostics;
    using System.DirectoryServices;
    using LorriLia.Common;
    using LorriLia.Component.Web.UI;
    using Telerik.Web.UI;
    using System.Drawing.Design;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    #line 1 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
    using LorriLia.UserControl;

    #line 17 "C:\inetpub\wwwroot\LorriLiaNew\App_Web_freeguardwarning.ascx.6be62623.cs"
    using LorriLia.UserControl;
    
    #line default
    using System.Web.Profile;
    using System.Resources;
    
    using __ASP;
    
    
    /// <summary>
    /// Derives from FreeGuardWarning, so the warning's behavior lives in the base class and this
    /// class only supplies its control tree. Every field this class assigns, such as notifyMsg,
    /// lblLimit or adminDiv, must be inherited from the base class with a matching type.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrol_freeguardwarning_ascx : LorriLia.UserControl.FreeGuardWarning {
        
        /// <summary>
        /// Shared by every instance in the application; the first constructed instance sets it to
        /// true and later instances find it already set.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Static and shared by every instance; FrameworkInitialize hands it to
        /// SetStringResourcePointer with offset 0.
        /// </summary>
        private static object @__stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public usercontrol_freeguardwarning_ascx() {
            // Set in the constructor so the app-relative path is already in place when
            // FrameworkInitialize later builds the tree.
            this.AppRelativeVirtualPath = "~/UserControl/FreeGuardWarning.ascx";
            // Only the first instance enters this branch, since the flag is static and never reset
            // here.
            if ((global::ASP.usercontrol_freeguardwarning_ascx.@__initialized == false)) {
                global::ASP.usercontrol_freeguardwarning_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile; a profile object of any other type makes
        /// this getter throw InvalidCastException.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers such as Page_Load in the base class are not bound
        /// automatically by name, so the base class must attach any lifecycle handlers it needs
        /// itself.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the current application instance to global_asax; an application object of another
        /// type makes the getter throw InvalidCastException.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the nested notify user control. InitializeAsUserControl(this.Page) runs before
        /// ID and Visible are set, tying the child to the current page and letting it build its own
        /// tree. Visible is false, so the child renders nothing until other code sets it to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;

        #line 3 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl = new global::ASP.usercontrol_notify_ascx();

        #line default
        #line hidden

        #line 3 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        // Storing the new instance in the inherited field is what lets base-class code reach this
        // child later; each builder below follows the same pattern for its own control.
        this.notifyMsg = @__ctrl;

        #line default
        #line hidden
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);

        #line 3 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        ((System.Web.UI.Control)(@__ctrl)).ID = "notifyMsg";

        #line default
        #line hidden

        #line 3 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        ((System.Web.UI.Control)(@__ctrl)).Visible = false;

        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the icon image placed at the start of the warning; no ImageUrl is set in this
        /// builder. ApplyStyleSheetSkin runs first so that the page's style-sheet theme supplies
        /// defaults, which the ID and style attribute set after it can then override.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControlerror() {
            global::System.Web.UI.WebControls.Image @__ctrl;

        #line 16 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl = new System.Web.UI.WebControls.Image();

        #line default
        #line hidden

        #line 16 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        this.error = @__ctrl;

        #line default
        #line hidden

        #line 16 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl.ApplyStyleSheetSkin(this.Page);

        #line default
        #line hidden

        #line 16 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl.ID = "error";

        #line default
        #line hidden

        #line 16 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        // Shifts the image 1px down relative to the baseline so it lines up with the heading text
        // beside it.
        @__ctrl.Attributes["Style"] = "vertical-align: -1px";

        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label that states the edition's limit; like the image, it is skinned before
        /// its own ID and text are applied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblLimit() {
            global::System.Web.UI.WebControls.Label @__ctrl;

        #line 20 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl = new System.Web.UI.WebControls.Label();

        #line default
        #line hidden

        #line 20 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        this.lblLimit = @__ctrl;

        #line default
        #line hidden

        #line 20 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl.ApplyStyleSheetSkin(this.Page);

        #line default
        #line hidden

        #line 20 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl.ID = "lblLimit";

        #line default
        #line hidden

        #line 20 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        // A format template with one {0} slot: formatting it with the argument 3 gives "This
        // edition only allows 3". If it is shown without formatting, the Label renders the braces
        // literally.
        @__ctrl.Text = "This edition only allows {0}";

        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the feature message as a Literal, not a Label; unlike the other builders, this
        /// one does not call ApplyStyleSheetSkin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllblFeature() {
            global::System.Web.UI.WebControls.Literal @__ctrl;

        #line 21 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl = new System.Web.UI.WebControls.Literal();

        #line default
        #line hidden

        #line 21 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        this.lblFeature = @__ctrl;

        #line default
        #line hidden

        #line 21 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl.ID = "lblFeature";

        #line default
        #line hidden

        #line 21 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        // This text is a template with one {0} slot. With string.Format and the argument
        // "Reports", it becomes "The <b>Reports</b> feature is not supported in this edition of
        // LorriLia." A Literal writes its text with no wrapping span, so the <b> tag renders as
        // markup.
        @__ctrl.Text = "The <b>{0}</b> feature is not supported in this edition of LorriLia.";

        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label that lists the supported editions inside the gray span after "Supported
        /// Edition(s):".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblEdition() {
            global::System.Web.UI.WebControls.Label @__ctrl;

        #line 27 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl = new System.Web.UI.WebControls.Label();

        #line default
        #line hidden

        #line 27 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        this.lblEdition = @__ctrl;

        #line default
        #line hidden

        #line 27 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl.ApplyStyleSheetSkin(this.Page);

        #line default
        #line hidden

        #line 27 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl.ID = "lblEdition";

        #line default
        #line hidden

        #line 27 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        // Starts empty, so the Label renders an empty span until its Text is set.
        @__ctrl.Text = "";

        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Compare hyperlink shown after the supported editions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypCompare() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;

        #line 31 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl = new System.Web.UI.WebControls.HyperLink();

        #line default
        #line hidden

        #line 31 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        this.hypCompare = @__ctrl;

        #line default
        #line hidden

        #line 31 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl.ApplyStyleSheetSkin(this.Page);

        #line default
        #line hidden

        #line 31 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl.ID = "hypCompare";

        #line default
        #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        #line 31 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        // The parsed literal becomes the link's visible content "Compare"; this builder sets no
        // NavigateUrl.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Compare"));

        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first combo item as a header: disabled so it cannot be picked, and bold black
        /// so it still reads clearly, with the value "Try".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control3() {
            LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Try Now (30 Days)";
            @__ctrl.Value = "Try";
            @__ctrl.Enabled = false;
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            return @__ctrl;
        }
        
        /// <summary>
        /// Second item, indented 30px under the header. Its value goes unchanged to the client
        /// script, which uses it as the edition parameter of the license page; picking this item
        /// sends "Try~1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control4() {
            LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Professional";
            @__ctrl.Value = "Try~1";
            @__ctrl.Attributes["style"] = "padding-left:30px";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third item, indented like the second; picking it sends "Try~3" as the edition parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control5() {
            LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Enterprise";
            @__ctrl.Value = "Try~3";
            @__ctrl.Attributes["style"] = "padding-left:30px";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three items to the combo's Items collection in a fixed order: header, then
        /// Professional, then Enterprise. Add order is display order, so moving the header call
        /// would place it among the choices.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControl__control2(Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
            LorriLia.Component.Web.UI.OCComboBoxItem @__ctl3;
            @__ctl3 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctl3);
            LorriLia.Component.Web.UI.OCComboBoxItem @__ctl4;
            @__ctl4 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctl4);
            LorriLia.Component.Web.UI.OCComboBoxItem @__ctl5;
            @__ctl5 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctl5);
        }
        
        /// <summary>
        /// Builds the edition combo of the actions area, 165px wide and aligned to the top of its
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlproduct() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;

        #line 6 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();

        #line default
        #line hidden

        #line 6 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        this.ddlproduct = @__ctrl;

        #line default
        #line hidden

        #line 6 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl.ApplyStyleSheetSkin(this.Page);

        #line default
        #line hidden

        #line 6 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl.ID = "ddlproduct";

        #line default
        #line hidden

        #line 6 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(165);

        #line default
        #line hidden

        #line 6 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl.Attributes["style"] = "vertical-align: top;";

        #line default
        #line hidden

        #line 6 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        // Names the client handler by string. It must match the function declared in the script
        // block at the start of the tree for a selection to open the license window.
        @__ctrl.OnClientSelectedIndexChanged = "OnClientSelectedIndexChanging";

        #line default
        #line hidden

        #line 6 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        // Text shown while no item is chosen. After each pick the client script clears the combo's
        // value and text, returning the box to its empty state.
        @__ctrl.EmptyMessage = "Select Edition";

        #line default
        #line hidden
            // Items are filled only after the combo's own properties are set, through the
            // collection builder above.
            this.@__BuildControl__control2(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the small "Go" button that sits beside the edition combo in the actions area.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private LorriLia.Component.Web.UI.OcTinyButton @__BuildControlbtnGo() {
            LorriLia.Component.Web.UI.OcTinyButton @__ctrl;

        #line 11 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl = new LorriLia.Component.Web.UI.OcTinyButton();

        #line default
        #line hidden

        #line 11 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        this.btnGo = @__ctrl;

        #line default
        #line hidden

        #line 11 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl.ApplyStyleSheetSkin(this.Page);

        #line default
        #line hidden

        #line 11 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl.ID = "btnGo";

        #line default
        #line hidden

        #line 11 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl.Text = "Go";

        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a standard Button labeled for a 30-day Enterprise trial, skinned before its ID
        /// and text are set, as the other builders do.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnTryEnterprise() {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnTryEnterprise = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnTryEnterprise";
            @__ctrl.Text = "Try Enterprise (30 Days)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the actions div: a gray bold "Actions:" caption, then the edition combo, the Go
        /// button and the Try Enterprise button, with whitespace literals between them. Each child
        /// builder runs at the moment its result is added, so build order matches on-screen order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControladminDiv() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.adminDiv = @__ctrl;
            @__ctrl.ID = "adminDiv";
            // Top padding only, 6px, which separates the actions row from the line above it.
            @__ctrl.Attributes["style"] = "padding: 6px 0px 0px 0px";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <span style=\"color: #767676; font-weight: bold; vertical-align: sub\">Actions:</span>\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlddlproduct());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlbtnGo());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlbtnTryEnterprise());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the outer warning div with class "error" and fills it in reading order. First
        /// come the icon, the "Feature Alert:" heading and a message div holding lblLimit and
        /// lblFeature. After them comes a right-aligned div with the supported editions, the
        /// Compare link and the actions div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlnotify() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

        #line 14 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");

        #line default
        #line hidden

        #line 14 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        this.notify = @__ctrl;

        #line default
        #line hidden

        #line 14 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl.Attributes["class"] = "error";

        #line default
        #line hidden

        #line 14 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl.ID = "notify";

        #line default
        #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        #line 15 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

        #line default
        #line hidden

        #line 16 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        System.Web.UI.WebControls.Image @__ctrl1;

        #line default
        #line hidden

        #line 16 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl1 = this.@__BuildControlerror();

        #line default
        #line hidden

        #line 16 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__parser.AddParsedSubObject(@__ctrl1);

        #line default
        #line hidden

        #line 17 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        // Raw HTML tags here span several literals: this literal opens the message div, and a
        // later literal closes it after lblFeature. Reordering or dropping an AddParsedSubObject
        // call would leave the rendered tags unbalanced.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <span style=\"font-weight: bold; color: #8e553b; font-size: 17px\">Feature" +
                    " Alert:</span>\r\n    <div style=\"color: #8e553b; padding: 4px 0px 5px 0px\">" +
                    "\r\n        "));

        #line default
        #line hidden

        #line 19 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        System.Web.UI.WebControls.Label @__ctrl2;

        #line default
        #line hidden

        #line 19 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl2 = this.@__BuildControllblLimit();

        #line default
        #line hidden

        #line 19 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__parser.AddParsedSubObject(@__ctrl2);

        #line default
        #line hidden

        #line 19 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

        #line default
        #line hidden

        #line 21 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        System.Web.UI.WebControls.Literal @__ctrl3;

        #line default
        #line hidden

        #line 21 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl3 = this.@__BuildControllblFeature();

        #line default
        #line hidden

        #line 21 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__parser.AddParsedSubObject(@__ctrl3);

        #line default
        #line hidden

        #line 21 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        // Closes the message div, then opens the right-aligned div and the gray span that
        // lblEdition fills. The next literal closes the span, and the last literal in this method
        // closes the div.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n    </div>\r\n    " +
                    "<div style=\"text-align: right; right 15px !important; padding-top:3px;\">\r\n " +
                    "       <span style=\"font-weight: bold; color: #767676\">Supported Edition(s):" +
                    " </span><span\r\n            style=\"color: #767676\">\r\n            "));

        #line default
        #line hidden

        #line 27 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        System.Web.UI.WebControls.Label @__ctrl4;

        #line default
        #line hidden

        #line 27 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl4 = this.@__BuildControllblEdition();

        #line default
        #line hidden

        #line 27 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__parser.AddParsedSubObject(@__ctrl4);

        #line default
        #line hidden

        #line 28 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        // Closes the editions span and adds non-breaking spaces before the Compare link.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;</span>&nbsp;&nbsp;\r\n  " +
                    "      "));

        #line default
        #line hidden

        #line 30 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        System.Web.UI.WebControls.HyperLink @__ctrl5;

        #line default
        #line hidden

        #line 30 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl5 = this.@__BuildControlhypCompare();

        #line default
        #line hidden

        #line 30 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__parser.AddParsedSubObject(@__ctrl5);

        #line default
        #line hidden

        #line 32 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        // The Actions div is adminDiv, which the code-behind hides for non-admins; it holds the
        // edition choice and Go of this markup and the code-behind's btnTryEnterprise.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;\r\n        <br />\r\n " +
                    "       "));
        // Added after the line break, so the actions row renders below the editions line but still
        // inside the right-aligned div.
        @__parser.AddParsedSubObject(this.@__BuildControladminDiv());
        // Closes the right-aligned div; the outer notify div is closed by its HtmlGenericControl
        // when it renders, not by a literal.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n"));

        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills this control with three parts in order: the client script block, the hidden notify
        /// control and the warning div, with newline literals between them. The script comes first
        /// so its function is already defined when the combo that names it renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControlTree(global::ASP.usercontrol_freeguardwarning_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        #line 2 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        // Defines the combo's client selection handler. It reads the chosen item's value, opens
        // the license page in a new 600 by 370 window with that value as the edition parameter,
        // and then clears the combo's value and text. Choosing Professional, for example, passes
        // "Try~1".
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<script type=""text/javascript"">
    function OnClientSelectedIndexChanging(sender, args) {
        var value = args.get_item().get_value();
        url = '/misc/license.aspx?edition=' + value;
        window.open(url, ""_blank"", ""resizable=0,height=370,width=600,menubar=0,status=0,toolbar=0,directories=0,location=0"");
        sender.set_value('');
        sender.set_text('');
    }
</script>
"));

        #line default
        #line hidden

        #line 3 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        global::ASP.usercontrol_notify_ascx @__ctrl1;

        #line default
        #line hidden

        #line 3 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl1 = this.@__BuildControlnotifyMsg();

        #line default
        #line hidden

        #line 3 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__parser.AddParsedSubObject(@__ctrl1);

        #line default
        #line hidden

        #line 3 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

        #line default
        #line hidden

        #line 14 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;

        #line default
        #line hidden

        #line 14 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__ctrl2 = this.@__BuildControlnotify();

        #line default
        #line hidden

        #line 14 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__parser.AddParsedSubObject(@__ctrl2);

        #line default
        #line hidden

        #line 38 "C:\inetpub\wwwroot\LorriLiaNew\UserControl\FreeGuardWarning.ascx"
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

        #line default
        #line hidden
        }
        
        /// <summary>
        /// Runs the base initialization first, then registers the string resource pointer, then
        /// builds the tree, so every child control exists before later lifecycle phases such as
        /// Init and Load reach it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.usercontrol_freeguardwarning_ascx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591

namespace __ASP {
    /// <summary>
    /// Holds a factory method that returns a new instance of the warning control; the private
    /// constructor keeps the holder class itself from being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_freeguardwarning_ascx_6be62623 {
        
        private FastObjectFactory_app_web_freeguardwarning_ascx_6be62623() {
        }
        
        /// <summary>
        /// Calls the public parameterless constructor, so each call yields a fresh control whose
        /// tree is built later, when its FrameworkInitialize runs.
        /// </summary>
        private static object Create_ASP_usercontrol_freeguardwarning_ascx() {
            return new ASP.usercontrol_freeguardwarning_ascx();
        }
    }
}
