/*
 * Builds the control tree and the rendering for the add-item admin page, on top of the AddItem
 * base class. FrameworkInitialize first points the page at its string resource, then builds the
 * tree, then registers the file dependencies that the constructor computed once into a static
 * field. The tree is document markup around a head and a body that holds one form. The form holds
 * a script manager, a menu user control, a localized prompt and a three-level nest of repeaters
 * whose templates emit list markup. The form is drawn by a custom render method that indexes the
 * form's children by position, so their build order and the render order must stay in step.
 */
namespace ASP {
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.SessionState;
    using global::LorriLia.Component.Web.UI;
    using global::LorriLia.Extranet.Admin;
    using global::LorriLia.General;

    /// <summary>
    /// Concrete page type that handles the request itself and needs session state, as the
    /// IRequiresSessionState marker asks of the runtime.
    /// </summary>
    public class extranet_admin_additem_aspx : global::LorriLia.Extranet.Admin.AddItem, IRequiresSessionState, IHttpHandler {
        
        #region 辅助属性
        /// <summary>
        /// Represents the strongly named DefaultProfile class.
        /// </summary>
        protected new DefaultProfile Profile {
            // Casts the context profile to DefaultProfile; an InvalidCastException follows if the
            // configured profile is of another type.
            get {
                return ((DefaultProfile)(this.Context.Profile));
            }
        }
        protected override bool SupportAutoEvents {
            // Returning false means handlers such as Page_Load are not bound by method name, so
            // any event wiring must be done explicitly.
            get {
                return false;
            }
        }
        /// <summary>
        /// Represents the ApplicationInstance object.
        /// </summary>
        protected global_asax ApplicationInstance {
            // Casting fails with InvalidCastException if the running application object is not a
            // global_asax.
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        #endregion
        #region 生成控件
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            // The title is created with no ID and no text, and is only reachable as a child of the
            // head.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // Stores the head in the page's head field as well as returning it, so page code can
            // reach it directly.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl2;
            __ctrl2 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Adding the title through the parser accessor makes it a child of the head, as a
            // parsed tag would be.
            __parser.AddParsedSubObject(__ctrl2);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            // Assigned to the ScriptManager1 field before being returned, so it is available once
            // the tree is built.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private extranet_admin_menus_ascx __BuildControlmenuup() {
            extranet_admin_menus_ascx @__ctrl;
            @__ctrl = new extranet_admin_menus_ascx();
            this.menuup = @__ctrl;
            // The user control is initialized against this page before its ID is set, so its own
            // child controls are set up before the form adds it.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            // Default text; as a Localize control it can be replaced by a localized value when a
            // resource is bound.
            @__ctrl.Text = "Click on one of the links below to create a new share";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Header of repApps: opens the outer list that each application item is placed in.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <ul style=\"padding: 2px 5px; list-style-type: none; width: 60" +
                        "%\">\r\n            "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control5() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            // Created inside a repApps item, so each item gets its own litAppName with no page
            // field pointing at it; the item is its naming container.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litAppName";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Header of repFeature: opens the nested list for one application's entries.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <ul style=\"padding: 2px 5px; list-style-type: none;" +
                        " margin:2px 5px\">\r\n                        "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.ID = "divCat";
            // Styles the category row with left padding and a non-repeating left-centred
            // background, leaving room for an icon set elsewhere.
            @__ctrl.Attributes["style"] = "cursor: default; background-position: left center;\r\n                                " +
                "    background-repeat: no-repeat; padding-left: 20px;";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Header of repCat: opens a circle-bulleted list for the links under one category.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <ul style=\"list-style-type: " +
                        "circle; list-style-position: inside; padding: 4px 10px;margin:2px 5px\">" +
                        "\r\n                                        "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control15() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            // Applies the page theme's stylesheet skin so the link takes its skinned look.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The same ID is used in the repNoCat item template; each repeated item is its own
            // naming container, so the IDs do not clash.
            @__ctrl.ID = "hypFeature";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control14(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Item template of repCat: wraps one hypFeature link in a list item that does not
            // wrap.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <li style=\"padding: 3px; white" +
                        "-space: nowrap;\">\r\n                                                "));
            System.Web.UI.WebControls.HyperLink __ctrl15;
            __ctrl15 = this.__BuildControl__control15();
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </li>\r\n                                  " +
                        "      "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Footer of repCat: closes the list opened by its header.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </ul>\r\n                                 " +
                        "       "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater __BuildControl__control12() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            // repCat gets header, item and footer templates, so it renders one list per category
            // with a link per bound entry.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control13));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control14));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control16));
            @__ctrl.ID = "repCat";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control11() {
            // Holds the per-category repCat list; it is a separate element from divCat so it can
            // be shown or hidden on its own.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.ID = "divFeat";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Repeater __ctrl12;
            __ctrl12 = this.__BuildControl__control12();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Category list item for a repFeature entry, holding the divCat row and the divFeat
            // block under it.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("li");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lstCat";
            @__ctrl.Attributes["style"] = "padding: 2px;";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl10;
            __ctrl10 = this.__BuildControl__control10();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl11;
            __ctrl11 = this.__BuildControl__control11();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control19() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Same ID as the link in repCat; here it is used for entries listed without a
            // category.
            @__ctrl.ID = "hypFeature";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control18(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Item template of repNoCat: a circle-bulleted list item around one link.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <li style=\"padding: 4px; list-sty" +
                        "le-type: circle; list-style-position: inside;\">\r\n                           " +
                        "             "));
            System.Web.UI.WebControls.HyperLink __ctrl19;
            __ctrl19 = this.__BuildControl__control19();
            __parser.AddParsedSubObject(__ctrl19);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </li>\r\n                    " +
                        "            "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater __BuildControl__control17() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            @__ctrl.TemplateControl = this;
            // repNoCat has only an item template, so it adds no wrapping list of its own and its
            // items sit straight inside repFeature's list.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control18));
            @__ctrl.ID = "repNoCat";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(System.Web.UI.Control __ctrl) {
            // Item template of repFeature: each entry yields one category block (lstCat) followed
            // by a repNoCat repeater.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl9;
            __ctrl9 = this.__BuildControl__control9();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Repeater __ctrl17;
            __ctrl17 = this.__BuildControl__control17();
            __parser.AddParsedSubObject(__ctrl17);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Footer of repFeature: closes the list its header opened.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </ul>\r\n                        "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater __BuildControl__control6() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            @__ctrl.TemplateControl = this;
            // repFeature is created anew inside each repApps item, so every application has its
            // own instance to bind.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20));
            @__ctrl.ID = "repFeature";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Item template of repApps: the application name in bold, followed by that
            // application's repFeature list.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <li style=\"padding: 2px;\"><strong>\r\n                    "));
            System.Web.UI.WebControls.Literal __ctrl5;
            __ctrl5 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</strong>\r\n                    "));
            System.Web.UI.WebControls.Repeater __ctrl6;
            __ctrl6 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </li>\r\n            "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control21(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Footer of repApps: closes the outer list.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </ul>\r\n            "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater __BuildControlrepApps() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            // Only repApps, the outermost repeater, is kept in a page field; the nested repeaters
            // exist only inside its items.
            this.repApps = @__ctrl;
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control21));
            @__ctrl.ID = "repApps";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // The single form on the page, also kept in the ocform field.
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            LorriLia.Component.Web.UI.OCScriptManager __ctrl3;
            __ctrl3 = this.__BuildControlScriptManager1();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Children are added in this order: script manager, menu, prompt, repApps.
            // __Renderocform reads them back as Controls[0] to Controls[3], so reordering these
            // additions changes what is drawn where.
            __parser.AddParsedSubObject(__ctrl3);
            extranet_admin_menus_ascx __ctrl4;
            __ctrl4 = this.__BuildControlmenuup();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.Localize __ctrl7;
            __ctrl7 = this.__BuildControlloc1();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.Repeater __ctrl2;
            __ctrl2 = this.__BuildControlrepApps();
            __parser.AddParsedSubObject(__ctrl2);
            // Replaces the form's default child rendering with __Renderocform, so the text between
            // the children comes from that method and not from LiteralControls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderocform));
            return @__ctrl;
        }

        /// <summary>
        /// Writes the form's contents: each child is drawn by its index in the form's Controls,
        /// with fixed text between them. Stored markup is copied from the string resource by offset
        /// and length.
        /// </summary>
        private void __Renderocform(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n    ");
            parameterContainer.Controls[0].RenderControl(__w);
            // Writes 324 characters from offset 0 of the string resource set up in
            // FrameworkInitialize.
            this.WriteUTF8ResourceString(__w, 0, 324, true);
            // The imgExpand and imgCollapse values from the base class are written straight into
            // the script text inside url(...), so they are emitted as given.
            __w.Write(this.imgExpand);
            __w.Write(")\';\r\n        var imgColl = \'url(");
            __w.Write(this.imgCollapse);
            // Writes 325 characters from offset 324, which continues right after the previous
            // chunk.
            this.WriteUTF8ResourceString(__w, 324, 325, true);
            // Index 1 is the menu control; index 0, the script manager, was drawn before the
            // stored script text.
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n    <div class=\"topgap\" style=\"vertical-align: top;\">\r\n    <span class=\"clear" +
                    "-s1\">");
            // Index 2 is the loc1 prompt, placed inside the span.
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("</span>\r\n        ");
            // Index 3 is repApps, the nested application list.
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n    </div>\r\n    ");
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            // The body is stored in the Body field and holds the form with a newline on each side.
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl16;
            __ctrl16 = this.__BuildControlocform();
            __parser.AddParsedSubObject(__ctrl16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(extranet_admin_additem_aspx __ctrl) {
            // Turns off event validation for this page, so postback and callback arguments are not
            // checked against values recorded at render time.
            __ctrl.EnableEventValidation = false;
            // Runs the culture setup before any child control is created, so controls built
            // afterward see the chosen culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Document prologue: an XHTML 1.1 doctype and the opening html element, emitted as a
            // literal.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xh" +
                        "tml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControlhead();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl13;
            __ctrl13 = this.__BuildControlBody();
            __parser.AddParsedSubObject(__ctrl13);
            // Closes the html element after the body.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        #endregion

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base setup runs first; the string resource must then be set before the tree is
            // built, because __Renderocform reads it by offset.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(extranet_admin_additem_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            // Registers the dependency paths the constructor cached in the static field.
            this.AddWrappedFileDependencies(extranet_admin_additem_aspx.@__fileDependencies);
            // Turns on request validation for the request's input collections; it is called after
            // the tree is built.
            this.Request.ValidateInput();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed value that identifies this page type.
            return 1262637554;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context) {
            // Adds no handling of its own; the whole request goes through the base page.
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Set by the first instance, so the dependency list is computed only once per application
        /// domain.
        /// </summary>
        private static bool @__initialized;

        private static object @__stringResource;

        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public extranet_admin_additem_aspx() {
            // The virtual path this page object stands for, relative to the application root.
            this.AppRelativeVirtualPath = "~/Extranet/Admin/AddItem.aspx";
            // Only the first construction builds the list; later instances reuse the static
            // __fileDependencies.
            if ((global::ASP.extranet_admin_additem_aspx.@__initialized == false)) {
                string[] dependencies;
                dependencies = new string[5];
                // The page's own markup plus the four user control files it relies on, five paths
                // in all.
                dependencies[0] = "~/Extranet/Admin/AddItem.aspx";
                dependencies[1] = "~/Extranet/Admin/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/UserControl/notfound.ascx";
                dependencies[4] = "~/Extranet/Admin/ItemNote.ascx";
                global::ASP.extranet_admin_additem_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.extranet_admin_additem_aspx.@__initialized = true;
            }
        }
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    /// <summary>
    /// Creates instances of the page without reflection; the private constructor means the class is
    /// never itself instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_additem_aspx_e05f24d2 {

        private FastObjectFactory_app_web_additem_aspx_e05f24d2() {
        }

        /// <summary>
        /// Runs the page's parameterless constructor, so every call also passes through the
        /// one-time dependency setup.
        /// </summary>
        private static object Create_ASP_extranet_admin_additem_aspx() {
            return new global::ASP.extranet_admin_additem_aspx();
        }
    }
}
