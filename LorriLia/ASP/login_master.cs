/*
 * Builds the login master's control tree in code. The head holds a charset meta tag, a viewport
 * meta tag, an inline style block and a stylesheet bundle written at render time. The body holds a
 * form with two header literals, the loginContent placeholder inside a centering div, and a footer
 * literal. FrameworkInitialize calls __BuildControlTree, which calls the head and body builders,
 * and those call the smaller builders beneath them. Each builder creates one control, stores it in
 * its field or base member, and adds its children in the same order they render.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    ///login_master 的源代码
    ///</summary>
    public partial class login_master : LorriLia.LoginMaster {
        
        /// <summary>
        /// Backing store for Template_loginContent. It is filled from ContentTemplates when the
        /// placeholder is built, and it stays null when the content page gives no template for
        /// loginContent.
        /// </summary>
        private global::System.Web.UI.ITemplate __Template_loginContent;

        /// <summary>
        /// Constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public login_master() {
            base.AppRelativeVirtualPath = "~/login.master";
            // The static flag becomes true on the first construction and then stays true for the
            // life of the application domain, so the body of this check runs only once.
            if ((false == global::ASP.login_master.__initialized)) {
                global::ASP.login_master.__initialized = true;
            }
            // Registers the placeholder name so that a content page's Content control may target
            // it. This name is lowercase, while the placeholder's control ID is set to
            // loginContent.
            base.ContentPlaceHolders.Add("logincontent");
        }

        /// <summary>
        /// Profile property.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // A direct cast: it throws InvalidCastException if Context.Profile holds some
                // other ProfileBase type, and a null profile comes back as null.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // Same direct cast as Profile, so any application object that is not global_asax
                // throws InvalidCastException here.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// TemplateInstance.Single means the template is instantiated once. Controls declared
        /// inside it can then be reached as fields, without a FindControl search.
        /// </summary>
        [global::System.Web.UI.TemplateContainerAttribute(typeof(global::LorriLia.LoginMaster))]
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        public virtual global::System.Web.UI.ITemplate Template_loginContent {
            get {
                return this.__Template_loginContent;
            }
            set {
                this.__Template_loginContent = value;
            }
        }

        /// <summary>
        /// BuildControl__control2 method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            global::System.Web.UI.IAttributeAccessor __attrAccessor = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            // Set as a plain attribute, so the tag renders as a meta charset element. Because it
            // is the head's first child, the encoding is declared near the top of the document,
            // where browsers look for it.
            __attrAccessor.SetAttribute("charset", "UTF-8");
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control3 method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();

#line 23 "F:\LorriLia.Pro\login.master"
            @__ctrl.Name = "viewport";

#line default
#line hidden

#line 23 "F:\LorriLia.Pro\login.master"
            @__ctrl.Content = "width=device-width, initial-scale=1.0";

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control4 method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder __BuildControl__control4() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            // The render delegate replaces the placeholder's normal child rendering. The bundle
            // markup is therefore produced on each request at render time, not when the tree is
            // built.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__Render__control4));
            return @__ctrl;
        }

        /// <summary>
        /// RenderMethod delegate method.
        /// </summary>
        private void __Render__control4(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {

#line 24 "F:\LorriLia.Pro\login.master"
            // Styles.Render returns an IHtmlString, and HttpUtility.HtmlEncode gives such values
            // back without escaping them. The link tags therefore reach the browser as markup, not
            // as encoded text.
            __w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.Optimization.Styles.Render(new[] { "~/css/Login" })));

#line default
#line hidden
        }

        /// <summary>
        /// BuildControlHead method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControlHead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Storing the element in the Head member lets other code reach the head element
            // directly. The ID also makes it findable by FindControl.
            this.Head = @__ctrl;
            @__ctrl.ID = "Head";

#line 20 "F:\LorriLia.Pro\login.master"
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl2 = this.__BuildControl__control2();

#line default
#line hidden
            // Children render in the order they are added: charset meta, viewport meta, the inline
            // style, then the bundle links. Rules in the bundle therefore come later in the
            // cascade and win over the inline body rules at equal specificity.
            __parser.AddParsedSubObject(@__ctrl2);

#line 21 "F:\LorriLia.Pro\login.master"
            __parser.AddParsedSubObject(this.__BuildControl__control3());

#line default
#line hidden
            // The :root variables declared here are also used by the footer's inline style further
            // down. The body is a flex column of at least full viewport height, and
            // .main-form-wrapper takes the remaining space with flex:1, so the login content is
            // centered both ways and the footer is pushed to the bottom.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style>\r\n        :root {\r\n            --primary: #2563eb;\r\n            --primary-hover: #1d4ed8;\r\n            --amber: #f59e0b;\r\n            --slate-50: #f8fafc;\r\n            --slate-200: #e2e8f0;\r\n            --slate-400: #94a3b8;\r\n            --slate-600: #475569;\r\n            --slate-800: #1e293b;\r\n        }\r\n        body {\r\n            font-family: \'Segoe UI\', Tahoma, Geneva, Verdana, sans-serif;\r\n            background-color: var(--slate-50);\r\n            margin: 0;\r\n            color: var(--slate-800);\r\n            min-height: 100vh;\r\n            display: flex;\r\n            flex-direction: column;\r\n        }\r\n        .main-form-wrapper { flex: 1; display: flex; align-items: center; justify-content: center; }\r\n    </style>\r\n        "));

#line 25 "F:\LorriLia.Pro\login.master"
            __parser.AddParsedSubObject(this.__BuildControl__control4());

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlsm1 method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager __BuildControlsm1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            // The field is set, so other code can use sm1. Because this control is never added to
            // the tree, though, it gets no Init, Load or Render events and writes nothing to the
            // page.
            this.sm1 = @__ctrl;
            @__ctrl.ID = "sm1";
            return @__ctrl;
        }

        /// <summary>
        /// BuildControllitStartOc method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitStartOc() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            // Renders nothing until its Text is assigned. It sits inside the form, before the
            // wrapper div, directly after a whitespace literal.
            this.litStartOc = @__ctrl;
            @__ctrl.ID = "litStartOc";
            return @__ctrl;
        }

        /// <summary>
        /// BuildControllitHeader method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitHeader() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            // Like litStartOc, this renders empty until its Text is set, and it sits directly
            // after it in the form, before the wrapper div.
            this.litHeader = @__ctrl;
            @__ctrl.ID = "litHeader";
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlloginContent method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlloginContent() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.loginContent = @__ctrl;
            @__ctrl.ID = "loginContent";
            if ((this.ContentTemplates != null)) {
                // When ContentTemplates exists, this lookup replaces any template assigned through
                // Template_loginContent, even with null. A template set through the property
                // survives only when ContentTemplates is null.
                this.__Template_loginContent = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["loginContent"]));
            }
            if ((null != this.__Template_loginContent)) {
                // Instantiating here, during tree construction, puts the content page's controls
                // inside the placeholder before any Init event runs. When no template was
                // supplied, the placeholder stays empty.
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_loginContent);
            }
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlpageFooter method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlpageFooter() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            // Fills the right-aligned, small grey footer div. An unset Text gives a footer div
            // with no content.
            this.pageFooter = @__ctrl;
            @__ctrl.ID = "pageFooter";
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlform1 method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            // Stored in form1 so other code can reach the form. Every control that posts back,
            // including the placeholder content, must sit inside this form.
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

#line 30 "F:\LorriLia.Pro\login.master"
            // Not added to the form: each page on this master (default.aspx, disable2fa.aspx)
            // brings its own script manager, and a page may hold only one.
            global::System.Web.UI.ScriptManager @__ctrl2 = this.__BuildControlsm1();

#line default
#line hidden

#line 30 "F:\LorriLia.Pro\login.master"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

#line default
#line hidden

#line 31 "F:\LorriLia.Pro\login.master"
            global::System.Web.UI.WebControls.Literal @__ctrl3 = this.__BuildControllitStartOc();

#line default
#line hidden
            __parser.AddParsedSubObject(@__ctrl3);

#line 31 "F:\LorriLia.Pro\login.master"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

#line default
#line hidden

#line 32 "F:\LorriLia.Pro\login.master"
            global::System.Web.UI.WebControls.Literal @__ctrl4 = this.__BuildControllitHeader();

#line default
#line hidden
            __parser.AddParsedSubObject(@__ctrl4);

#line 32 "F:\LorriLia.Pro\login.master"
            // Opens the div whose .main-form-wrapper flex rules center the placeholder. The
            // literal added after loginContent closes this div and opens the footer div.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n        <div class=\"main-form-wrapper\">\r\n            "));

#line default
#line hidden

#line 35 "F:\LorriLia.Pro\login.master"
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl5 = this.__BuildControlloginContent();

#line default
#line hidden
            __parser.AddParsedSubObject(@__ctrl5);

#line 35 "F:\LorriLia.Pro\login.master"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n\r\n        <div style=\"padding: 20px; text-align: right; font-size: 12px; color: var(--slate-400);\">\r\n            "));

#line default
#line hidden

#line 38 "F:\LorriLia.Pro\login.master"
            global::System.Web.UI.WebControls.Literal @__ctrl6 = this.__BuildControlpageFooter();

#line default
#line hidden
            __parser.AddParsedSubObject(@__ctrl6);

#line 38 "F:\LorriLia.Pro\login.master"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlBody method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Storing the element in the Body member lets other code reach the body element, for
            // example to change its attributes.
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

#line 29 "F:\LorriLia.Pro\login.master"
            // The form is the body's only server-control child, wrapped between two whitespace
            // literals.
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.__BuildControlform1();

#line default
#line hidden
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.login_master __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // The doctype and the opening html tag come from a plain literal. The html element is
            // therefore not a server control and cannot be changed from code.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html lang=\"en\">\r\n"));

#line 19 "F:\LorriLia.Pro\login.master"
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl2 = this.__BuildControlHead();

#line default
#line hidden
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

#line 28 "F:\LorriLia.Pro\login.master"
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.__BuildControlBody();

#line default
#line hidden
            __parser.AddParsedSubObject(@__ctrl3);
            // Closes the html element opened by the first literal. Head and body are the only
            // server controls at the root of the tree.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>"));
        }

        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call runs first, then the tree is built. All controls, including the
            // placeholder's content, are therefore in place before the Init phase begins.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    ///login_master 的源代码
    ///</summary>
    public partial class login_master : LorriLia.LoginMaster {
        
        private static bool @__initialized;

        /// <summary>
        /// form1 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        /// <summary>
        /// sm1 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.ScriptManager sm1;

        /// <summary>
        /// litStartOc 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal litStartOc;

        /// <summary>
        /// litHeader 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal litHeader;

        /// <summary>
        /// loginContent 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.ContentPlaceHolder loginContent;

        /// <summary>
        /// pageFooter 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal pageFooter;
    }
}

#pragma warning restore 1591
