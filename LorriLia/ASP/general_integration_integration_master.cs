/*
 * Builds the server control tree for the integration master page. FrameworkInitialize calls
 * __BuildControlTree, which writes the html shell and hands off to one builder per element. Each
 * builder creates its control, stores it in a member, sets properties and appends children in
 * markup order, so the page renders in the same sequence. Content pages fill the "head" and
 * "ContentPlaceHolder1" regions through ContentTemplates, and each of these falls back to
 * whitespace when no template is supplied. The form holds a sticky header, notification controls,
 * a logo and detail area, install and uninstall buttons, an introduction block and the content
 * region. Once the content is built, the form drops its own script manager if the content already
 * brings one.
 */
namespace ASP
{
    
    
    /// <summary>
    /// general_integration_integration_master class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class general_integration_integration_master : global::LorriLia.General.Integration.Integration
    {
        /// <summary>
        /// Template for the head region. It is read from ContentTemplates in __BuildControlhead,
        /// and can also be set through Template_head. It stays null when neither source supplies
        /// one, and the placeholder then gets only whitespace.
        /// </summary>
        private System.Web.UI.ITemplate @__Template_head;
        
        /// <summary>
        /// Template for the main content region. It is filled from
        /// ContentTemplates["ContentPlaceHolder1"] in __BuildControlContentPlaceHolder1, or through
        /// the Template_ContentPlaceHolder1 setter. When it is null, the region renders as
        /// whitespace.
        /// </summary>
        private System.Web.UI.ITemplate @__Template_ContentPlaceHolder1;
        
        /// <summary>
        /// Static flag shared by all instances. The constructor sets it on the first construction,
        /// and nothing shown here reads it anywhere else.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Initialize this instance of the class.
        /// </summary>
        /// <remarks>
        /// Auto-generated constructor.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_integration_integration_master()
        {
            // Sets the virtual path the master reports for itself. Path-relative work done by the
            // framework resolves against this value.
            this.AppRelativeVirtualPath = "~/General/Integration/Integration.Master";
            if ((global::ASP.general_integration_integration_master.@__initialized == false))
            {
                global::ASP.general_integration_integration_master.@__initialized = true;
            }
            // Registers the two region names that content pages may target. Both are stored in
            // lower case, while the template lookups further down use "head" and
            // "ContentPlaceHolder1".
            this.ContentPlaceHolders.Add("head");
            this.ContentPlaceHolders.Add("contentplaceholder1");
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                // Direct cast of the request's profile. A profile of any other type throws
                // InvalidCastException here instead of returning null.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// SupportAutoEvents property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected override bool SupportAutoEvents
        {
            get
            {
                // Returning false turns off automatic wiring of handlers by method name (for
                // example Page_Load). Handlers on this master must therefore be attached
                // explicitly.
                return false;
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                // Casts the running application to the site's global_asax type. This throws if the
                // application instance is of a different type.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Template_head property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        [System.Web.UI.TemplateContainerAttribute(typeof(global::LorriLia.General.Integration.Integration))]
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_head
        {
            get
            {
                // Returns whatever the builder or setter stored. It may be null before the control
                // tree is built.
                return this.@__Template_head;
            }
            set
            {
                // A value set here is used only if ContentTemplates is null when
                // __BuildControlhead runs; otherwise the dictionary lookup overwrites it.
                this.@__Template_head = value;
            }
        }
        
        /// <summary>
        /// Template_ContentPlaceHolder1 property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        [System.Web.UI.TemplateContainerAttribute(typeof(global::LorriLia.General.Integration.Integration))]
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_ContentPlaceHolder1
        {
            get
            {
                // Same field that __BuildControlContentPlaceHolder1 reads to decide between the
                // content template and the whitespace fallback.
                return this.@__Template_ContentPlaceHolder1;
            }
            set
            {
                // A value set here survives only when ContentTemplates is null at build time,
                // because the builder otherwise replaces it from the dictionary.
                this.@__Template_ContentPlaceHolder1 = value;
            }
        }

        /// <summary>
        /// __BuildControl__control3 builds the control _control3
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3()
        {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            // The title starts empty, because no text is set in this class.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhead builds the control head.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlhead()
        {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            // Stored in the head member before the template is instantiated, so other code can
            // reach the placeholder by that member.
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            // The dictionary lookup returns null for a content page that does not target "head",
            // and that null then selects the fallback below.
            if ((this.ContentTemplates != null))
            {
                this.__Template_head = ((System.Web.UI.ITemplate)(this.ContentTemplates["head"]));
            }
            if ((this.__Template_head != null))
            {
                // Instantiates the content page's template inside this placeholder. The page's
                // head markup becomes the placeholder's children.
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_head);
            }
            else
            {
                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                // Fallback when no template exists: a single whitespace literal keeps the rendered
                // output well-formed.
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control2 builds the control _control2
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2()
        {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // A server-side head element using the "head" tag name, so the title and the regions
            // added below become its children.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The title is added first, then the master's styles, then the content page's head
            // region. This order lets content-page styles come later and override master rules of
            // equal specificity.
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style>\r\n        #txtUrl {\r\n            text-overflow: ellipsis;\r\n            overf" +
                    "low: hidden\r\n        }\r\n\r\n        .how-to-use {\r\n            margin: 16px 8px;\r" +
                    "\n            line-height: 200%;\r\n        }\r\n\r\n        ol {\r\n            margin" +
                    "-top: 8px;\r\n        }\r\n\r\n            ol li {\r\n                margin-botto" +
                    "m: 16px;\r\n            }\r\n    </style>\r\n\r\n    "));
            System.Web.UI.WebControls.ContentPlaceHolder __ctrl2;
            __ctrl2 = this.__BuildControlhead();
            @__parser.AddParsedSubObject(__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlScriptManager1 builds the control ScriptManager1.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1()
        {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            // Lets client script call page methods through the script manager's generated proxies.
            @__ctrl.EnablePageMethods = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlZenreNoResource1 builds the control ZenreNoResource1.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1()
        {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            // The theme's stylesheet skin is applied before the properties below, so any explicit
            // value set here wins over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            // Set after ID, following markup attribute order. The flag's effect lies inside
            // ZenreNoResource.
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control4 builds the control _control4
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptBlock __BuildControl__control4()
        {
            LorriLia.Component.Web.UI.OCScriptBlock @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptBlock();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The script disables every wizard step on load, and re-enables a step only when a
            // button click moves to it. Steps therefore unlock one by one as the user advances.
            // The dropdown handler hides the checkbox of each separator item.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <script language=\"javascript\" type=\"text/javascript\">\r\n                wind" +
                    "ow.OnClientLoad = function (sender, args) {\r\n                    for (var i = 0; " +
                    "i < sender.get_wizardSteps().get_count(); i++) {\r\n                        sender" +
                    ".get_wizardSteps().getWizardStep(i).set_enabled(false);\r\n                    }\r\n " +
                    "               }\r\n\r\n                window.OnClientButtonClicking = function (sen" +
                    "der, args) {\r\n                    if (!args.get_nextActiveStep().get_enabled()) " +
                    "{\r\n                        args.get_nextActiveStep().set_enabled(true);\r\n         " +
                    "           }\r\n                }\r\n\r\n                function OnClientDropDownOpening" +
                    "(sender, eventArgs) {\r\n                    var items = sender.get_items(); for (i = " +
                    "0; i < items.get_count(); i++) {\r\n                        if (items.getItem(i).ge" +
                    "t_isSeparator()) {\r\n                            var checkbox = items.getItem(i).get_ch" +
                    "eckBoxElement();\r\n                            checkbox.style.display = \"none\";\r\n           " +
                    "             }\r\n                    }\r\n                }\r\n            </script>\r\n\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control5 builds the control _control5
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptBlock __BuildControl__control5()
        {
            LorriLia.Component.Web.UI.OCScriptBlock @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptBlock();
            // Rendering is handed to __Render__control5 instead of child controls. The script URLs
            // are therefore computed on every render rather than fixed when the tree is built.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control5));
            return @__ctrl;
        }
        
        /// <summary>
        /// __Render__control5 renders the script tags for the clipboard scripts.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private void __Render__control5(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
        {
            // Opens the first script tag. The src attribute is single-quoted, and the URL written
            // next fills it.
            __w.Write("\r\n            <script type=\"text/javascript\"\r\n                src=\'");
            // Writes the URL that TimeProtectedUrl returns for the page-relative clipboard script.
            // The closing quote follows in the next write.
            __w.Write(global::LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/clipboard.min.js"));
            __w.Write("\'>\r\n            </script>\r\n            <script type=\"text/javascript\"\r\n  " +
                    "              src=\'");
            // Second script, built the same way. It is emitted after clipboard.min.js so that it
            // loads after the library.
            __w.Write(global::LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/clipboard-config.js"));
            __w.Write("\'>\r\n            </script>\r\n        ");
        }
        
        /// <summary>
        /// __BuildControl__control6 builds the control _control6
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl)
        {
            // Template body for the back button: icon markup only, with no visible text. The
            // tooltip carries the label.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <i class=\"icon-oc-arrow-back\"></i>\r\n                    "));
        }
        
        /// <summary>
        /// __BuildControlbtnBack builds the control btnBack.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnBack()
        {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Wraps __BuildControl__control6 as the button's template. The method runs when the
            // button instantiates its content, not here.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            @__ctrl.ID = "btnBack";
            // Renders as a link-style button, not a submit input.
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            @__ctrl.ToolTip = "Back to List";
            // Back skips page validation, so the user can leave with invalid input on the form.
            @__ctrl.CausesValidation = false;
            // Set after the skin was applied, so this class replaces any CssClass from the skin.
            @__ctrl.CssClass = "ocTransparentButton";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblHeader builds the control lblHeader.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblHeader()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Stored in lblHeader so code can set the header text. No text is set here.
            this.lblHeader = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHeader";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlfree builds the control free.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_freeguardwarning_ascx __BuildControlfree()
        {
            global::ASP.usercontrol_freeguardwarning_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_freeguardwarning_ascx();
            this.free = @__ctrl;
            // Binds the user control to this page so that its own markup-based children are built.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "free";
            // Hidden by default. It renders only if code later sets Visible to true.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlnotifyMsg builds the control notifyMsg.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx __BuildControlnotifyMsg()
        {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            // Same binding step as for the other user control. This one stays visible by default.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlimgLogo builds the control imgLogo.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage __BuildControlimgLogo()
        {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.imgLogo = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            @__ctrl.ID = "imgLogo";
            // Alternate text for the image. The source must come from code elsewhere.
            @__ctrl.Alt = "logo";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllitDetail builds the control litDetail.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllitDetail()
        {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            // Stored in litDetail. Text assigned to it is written into the description cell as is.
            this.litDetail = @__ctrl;
            @__ctrl.ID = "litDetail";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlbtnInstall builds the control btnInstall.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnInstall()
        {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnInstall = @__ctrl;
            // Skin first, then the ID and text. Install keeps the default CausesValidation, so
            // clicking it runs page validators, unlike Back and Uninstall.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnInstall";
            @__ctrl.Text = "Install";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlbtnUninstall builds the control btnUninstall.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnUninstall()
        {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnUninstall = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnUninstall";
            // Uninstall skips validation, so it works even when form fields are invalid.
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = "Uninstall";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllitIntroduction builds the control litIntroduction.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllitIntroduction()
        {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            // Stored so code can set the introduction text inside divIntroduction.
            this.litIntroduction = @__ctrl;
            @__ctrl.ID = "litIntroduction";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControldivIntroduction builds the control divIntroduction.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivIntroduction()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // A server-side div, so code can hide or show the whole introduction block, markup
            // included, through divIntroduction.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divIntroduction = @__ctrl;
            @__ctrl.ID = "divIntroduction";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals around the literal reproduce the markup's indentation in the
            // output.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.__BuildControllitIntroduction();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlContentPlaceHolder1 builds the control ContentPlaceHolder1.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlContentPlaceHolder1()
        {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.ContentPlaceHolder1 = @__ctrl;
            @__ctrl.ID = "ContentPlaceHolder1";
            if ((this.ContentTemplates != null))
            {
                // Looks up the template by the mixed-case key. A content page that does not target
                // this region leaves the field null and falls through to the whitespace branch.
                this.__Template_ContentPlaceHolder1 = ((System.Web.UI.ITemplate)(this.ContentTemplates["ContentPlaceHolder1"]));
            }
            if ((this.__Template_ContentPlaceHolder1 != null))
            {
                // The content page's controls become children of this placeholder here. The
                // script-manager check in __BuildControlocform depends on that having happened.
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_ContentPlaceHolder1);
            }
            else
            {
                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                // Fallback whitespace when no content template exists. The manager check then
                // finds nothing and the master keeps its own.
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlocform builds the control ocform.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform()
        {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // Stored in ocform. Every server control of the page body except the head is nested in
            // this form.
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCScriptManager __ctrl1;
            // The master's script manager is placed first in the form, ahead of any script that
            // relies on it.
            __ctrl1 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl1);
            // Aliases $ to the jQuery instance exposed by $telerik. Page script written with $
            // after this point uses that instance.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <script type=\"text/javascript\">\r\n            $ = $telerik.$;\r\n        </s" +
                    "cript>\r\n\r\n        "));
            LorriLia.CustomControl.ZenreNoResource __ctrl2;
            __ctrl2 = this.__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            LorriLia.Component.Web.UI.OCScriptBlock __ctrl4;
            __ctrl4 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        <!-- Begin: Copy this code for clipboard -->\r\n        "));
            LorriLia.Component.Web.UI.OCScriptBlock __ctrl5;
            // The clipboard scripts are placed after the wizard and dropdown script block and
            // before the sticky header.
            __ctrl5 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <!-- End: Copy this code for clipboard -->\r\n        <fieldset class=\"stickyB" +
                    "ar\">\r\n            <div class=\"d-inline-block\">\r\n                "));
            LorriLia.Component.Web.UI.OcButton __ctrl6;
            __ctrl6 = this.__BuildControlbtnBack();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div class=\"d-inline-block oc-header p-t-2\">\r\n                 " +
                    "   "));
            System.Web.UI.WebControls.Label __ctrl3;
            // The header label sits inside the sticky bar, next to the back button.
            __ctrl3 = this.__BuildControllblHeader();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n            </div>\r\n        </fieldset>\r\n        <div cl" +
                    "ass=\"topgap\">\r\n            <div>\r\n                "));
            global::ASP.usercontrol_freeguardwarning_ascx __ctrl8;
            // The hidden warning control and the notification control share the first div under
            // the header.
            __ctrl8 = this.__BuildControlfree();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::ASP.usercontrol_notify_ascx __ctrl9;
            __ctrl9 = this.__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n            <div>\r\n                <div class=\"p-r-16 d-table-ce" +
                    "ll\">\r\n                    "));
            System.Web.UI.HtmlControls.HtmlImage __ctrl11;
            __ctrl11 = this.__BuildControlimgLogo();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n                <div class=\"screen-description d-t" +
                    "able-cell v-align-middle\">\r\n                    "));
            System.Web.UI.WebControls.Literal __ctrl12;
            __ctrl12 = this.__BuildControllitDetail();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n            </div>\r\n\r\n            <div class=\"p-t-24 p-b-" +
                    "16\">\r\n                "));
            System.Web.UI.WebControls.Button __ctrl13;
            __ctrl13 = this.__BuildControlbtnInstall();
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Button __ctrl14;
            __ctrl14 = this.__BuildControlbtnUninstall();
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n\r\n            "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl16;
            __ctrl16 = this.__BuildControldivIntroduction();
            @__parser.AddParsedSubObject(__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.ContentPlaceHolder __ctrl18;
            // The content region is built last inside the form, after every master control. Its
            // template has already been instantiated by the time the check below runs.
            __ctrl18 = this.__BuildControlContentPlaceHolder1();
            @__parser.AddParsedSubObject(__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
            // The Google sync page's content brings its own ScriptManager (its login control's,
            // which pages without one also host): the master's then stays out, so the page has one.
            System.Func<System.Web.UI.Control, bool> bringsManager = null;
            // bringsManager is declared as null first so the lambda can call itself. It searches
            // depth-first and returns true as soon as c or any descendant is a ScriptManager. For
            // example, placeholder → template root → login control → ScriptManager gives true.
            bringsManager = c => c is System.Web.UI.ScriptManager || System.Linq.Enumerable.Any(System.Linq.Enumerable.OfType<System.Web.UI.Control>(c.Controls), bringsManager);
            // Only the content region is searched, so the master's own manager in __ctrl1 never
            // counts. A region with no manager at any depth keeps the master's.
            if (bringsManager(__ctrl18))
                @__ctrl.Controls.Remove(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlBody builds the control body.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            // Stored in Body, so code can set attributes on the body element.
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            // The form is the only server control in the body. Everything interactive sits inside
            // it.
            __ctrl1 = this.__BuildControlocform();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTree builds the control tree for the control named ~/General/Integration/Integration.Master.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(general_integration_integration_master __ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Doctype and opening html tag are written as plain text. The head and body are the
            // only server controls at the top level.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3;
            __ctrl3 = this.__BuildControlBody();
            @__parser.AddParsedSubObject(__ctrl3);
            // Closes the html element after the body, completing the document.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            // The base initialization runs first, then the whole tree is built. All controls above
            // therefore exist before the Init phase begins.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
