/*
 * Builds the server-side control tree for a printable page. The HTML head holds two print-only
 * stylesheets and a title. The body holds one form with a script manager, a sticky bar with Cancel
 * and Print buttons, two auto-postback checkboxes and a divPrint area with three user controls.
 * FrameworkInitialize drives the build: __BuildControlTree calls the head and body builders, and
 * each of those calls one builder per child, so the order of the AddParsedSubObject calls fixes
 * the rendered HTML order. The constructor fills a static list of five file dependencies only
 * once, every page instance adds that list to its response, and a small factory class returns new
 * page instances.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// crm_crmprint_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class crm_crmprint_aspx : global::LorriLia.CRM.CRMPrint, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor run, so the dependency list is built once per app domain.
        /// Being static, it is shared by every instance of this page type.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the five dependency paths. The constructor writes it once, and
        /// FrameworkInitialize reads it on every request.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's app-relative path on every instance but fills the static dependency list
        /// only while __initialized is false. Example: the first request builds the five-path array
        /// and stores it; the second request finds the flag true and skips straight past the block.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public crm_crmprint_aspx() {
            string[] dependencies;
            ((global::System.Web.UI.Page)(this)).AppRelativeVirtualPath = "~/CRM/CRMPrint.aspx";
            if ((global::ASP.crm_crmprint_aspx.@__initialized == false)) {
                // The array size must match the number of entries assigned below; a sixth
                // assignment without resizing would throw IndexOutOfRangeException.
                dependencies = new string[5];
                dependencies[0] = "~/CRM/CRMPrint.aspx";
                dependencies[1] = "~/general/photoattach.ascx";
                dependencies[2] = "~/general/metabase/widgets.ascx";
                dependencies[3] = "~/UserControl/datetimeui1.ascx";
                dependencies[4] = "~/general/metabase/children.ascx";
                global::ASP.crm_crmprint_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after the list is stored, so if GetWrappedFileDependencies
                // throws, the flag stays false and the next instance tries again.
                global::ASP.crm_crmprint_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// The cast assumes the configured profile is a DefaultProfile; any other profile type
        /// makes this getter throw InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means the framework does not bind methods by name, such as Page_Load, to
        /// page events, so page event handlers have to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Uses the same cast pattern: Context.ApplicationInstance must be the global_asax type or
        /// the getter throws InvalidCastException.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Control __BuildControl__control3.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control3() {
            // Builds the first stylesheet link. With media set to print, browsers apply it only
            // when printing and not to the on-screen view.
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            
            #line 4 "..\..\CRM\CRMPrint.aspx"
            // The leading ~ is resolved against the application root when the link renders, so the
            // path holds wherever the application is mounted.
            @__ctrl.Href = "~/App_Themes/Default/style.css";
            
            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("media", "print");
            return @__ctrl;
        }

        /// <summary>
        /// Control __BuildControl__control4.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            // Builds the second print stylesheet. The head adds it after style.css, so where both
            // set the same rule with equal specificity, this sheet's value wins.
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            
            #line 5 "..\..\CRM\CRMPrint.aspx"
            @__ctrl.Href = "~/App_Themes/Default/metaStyle.css";
            
            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("media", "print");
            return @__ctrl;
        }

        /// <summary>
        /// Control __BuildControl__control5.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control5() {
            // The title is left empty here. A title set later through the page's Title property
            // lands in this element, which works only because the head exists as a server control.
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }

        /// <summary>
        /// Control __BuildControl__control2.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            // The three children are added in link, link, title order, and that is the order they
            // render inside the head tag.
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlLink __ctrl3 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.HtmlControls.HtmlLink __ctrl4 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTitle __ctrl5 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(__ctrl5);
            return @__ctrl;
        }

        /// <summary>
        /// ScriptManager1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            // The control is stored in the page field before its properties are set, so page-class
            // code can reach it once the tree is built.
            this.ScriptManager1 = @__ctrl;
            
            #line 15 "..\..\CRM\CRMPrint.aspx"
            @__ctrl.ID = "ScriptManager1";
            
            #line default
            #line hidden
            
            #line 16 "..\..\CRM\CRMPrint.aspx"
            @__ctrl.EnablePageMethods = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// btnClose control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnClose() {
            // Builds the Cancel link that closes the browser window entirely on the client.
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.btnClose = @__ctrl;
            
            #line 31 "..\..\CRM\CRMPrint.aspx"
            // Skin values from the page's style sheet theme are applied first, so the ID, text and
            // CssClass set after this call override any skin settings.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 32 "..\..\CRM\CRMPrint.aspx"
            @__ctrl.ID = "btnClose";
            
            #line default
            #line hidden
            
            #line 33 "..\..\CRM\CRMPrint.aspx"
            // With view state off, the link's properties come from these fixed assignments on
            // every request rather than from posted view state.
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            
            #line 34 "..\..\CRM\CRMPrint.aspx"
            // The trailing return false cancels the link's own postback, so the server never sees
            // a click. CloseWindow is defined in the script block that form1 writes earlier in the
            // page.
            @__ctrl.OnClientClick = "CloseWindow(); return false;";
            
            #line default
            #line hidden
            
            #line 35 "..\..\CRM\CRMPrint.aspx"
            @__ctrl.Text = "Cancel";
            
            #line default
            #line hidden
            
            #line 36 "..\..\CRM\CRMPrint.aspx"
            @__ctrl.CssClass = "cancel-link p-r-16";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControl__control6.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.Control @__ctrl) {
            // Fills the Print button's content with an icon element followed by the word Print.
            // The button calls this through its template each time it builds its content, passing
            // the container to fill.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-print buttonIcon\"></i>Print" +
                        "&nbsp;\r\n                        "));
        }
        
        /// <summary>
        /// btnPrint control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnPrint() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnPrint = @__ctrl;
            
            #line 83 "..\..\CRM\CRMPrint.aspx"
            // Skin values are applied before the template, ID and flags, so the explicit settings
            // below take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            // The template is wrapped in a builder rather than built here, so the button creates
            // this content itself when it builds its own children.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            
            #line 84 "..\..\CRM\CRMPrint.aspx"
            @__ctrl.ID = "btnPrint";
            
            #line default
            #line hidden
            
            #line 85 "..\..\CRM\CRMPrint.aspx"
            @__ctrl.Primary = true;
            
            #line default
            #line hidden
            
            #line 86 "..\..\CRM\CRMPrint.aspx"
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            
            #line 87 "..\..\CRM\CRMPrint.aspx"
            // Without a postback, a click runs only the client handler set next and never reaches
            // the server.
            @__ctrl.AutoPostBack = false;
            
            #line default
            #line hidden
            
            #line 88 "..\..\CRM\CRMPrint.aspx"
            // doPrint takes (sender, args) to fit this client hook. It is defined in the script
            // block that form1 writes before this button renders.
            @__ctrl.OnClientClicking = "doPrint";
            
            #line default
            #line hidden
            
            #line 89 "..\..\CRM\CRMPrint.aspx"
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.LinkButton;
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// chkPhoto control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkPhoto() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            // Builds the checkbox that starts unticked.
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkPhoto = @__ctrl;
            
            #line 102 "..\..\CRM\CRMPrint.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 103 "..\..\CRM\CRMPrint.aspx"
            @__ctrl.ID = "chkPhoto";
            
            #line default
            #line hidden
            
            #line 104 "..\..\CRM\CRMPrint.aspx"
            @__ctrl.Text = "Include Photo";
            
            #line default
            #line hidden
            
            #line 105 "..\..\CRM\CRMPrint.aspx"
            // Checked false is only the starting state. On a postback, the posted form value
            // replaces it when post data loads, so a user's choice survives the round trip.
            @__ctrl.Checked = false;
            
            #line default
            #line hidden
            
            #line 106 "..\..\CRM\CRMPrint.aspx"
            // Each toggle posts the form back at once, letting server code react before the user
            // presses Print.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// chkRelatedInfo control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkRelatedInfo() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkRelatedInfo = @__ctrl;
            
            #line 107 "..\..\CRM\CRMPrint.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 108 "..\..\CRM\CRMPrint.aspx"
            @__ctrl.ID = "chkRelatedInfo";
            
            #line default
            #line hidden
            
            #line 109 "..\..\CRM\CRMPrint.aspx"
            @__ctrl.Text = "Include Related Info";
            
            #line default
            #line hidden
            
            #line 110 "..\..\CRM\CRMPrint.aspx"
            // Unlike chkPhoto, this box starts ticked on the first view; after that, the posted
            // value decides its state.
            @__ctrl.Checked = true;
            
            #line default
            #line hidden
            
            #line 111 "..\..\CRM\CRMPrint.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// photoAttachment control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_photoattach_ascx __BuildControlphotoAttachment() {
            global::ASP.general_photoattach_ascx @__ctrl;
            @__ctrl = new global::ASP.general_photoattach_ascx();
            this.photoAttachment = @__ctrl;
            // Attaches the user control to the page before its ID and visibility are set, so it is
            // tied into the page before it builds its own children.
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line 128 "..\..\CRM\CRMPrint.aspx"
            @__ctrl.ID = "photoAttachment";
            
            #line default
            #line hidden
            
            #line 129 "..\..\CRM\CRMPrint.aspx"
            // Hidden by default, so this control renders nothing inside divPrint until code sets
            // Visible to true.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// main control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_metabase_widgets_ascx __BuildControlmain() {
            global::ASP.general_metabase_widgets_ascx @__ctrl;
            @__ctrl = new global::ASP.general_metabase_widgets_ascx();
            // Stored in the page field so page code can reach the control. It sits inside
            // divPrint, so it stays on screen when doPrint hides everything else.
            this.main = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line 134 "..\..\CRM\CRMPrint.aspx"
            @__ctrl.ID = "main";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// children control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_metabase_children_ascx __BuildControlchildren() {
            global::ASP.general_metabase_children_ascx @__ctrl;
            @__ctrl = new global::ASP.general_metabase_children_ascx();
            // Like main, this control is stored in a page field and placed inside divPrint, after
            // main, so it prints below it.
            this.children = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line 140 "..\..\CRM\CRMPrint.aspx"
            @__ctrl.ID = "children";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// form1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // The form is stored in the page field before its ID is set. Every interactive control
            // on the page is a child of this form, which lets the checkboxes' postbacks carry all
            // field values.
            this.form1 = @__ctrl;
            
            #line 18 "..\..\CRM\CRMPrint.aspx"
            @__ctrl.ID = "form1";
            
            #line default
            #line hidden
            // Children are added in render order: the script manager, the script block and sticky
            // bar, the two buttons, the checkbox table, then divPrint with the photo, main and
            // children controls.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The script manager is the first control in the form, ahead of every button and user
            // control.
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl1 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl1);
            // doPrint hides every element outside divPrint, prints, then shows them again, so the
            // printout holds only the photo, main and children sections
            // and never the sticky bar or the checkboxes. Renaming divPrint in the markup below
            // breaks this lookup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script language=\"javascript\">\r\n        function doPrint(sender, args) {\r\n" +
                        "            var node = document.getElementById(\"divPrint\");\r\n" +
                        "            var hidden = [];\r\n" +
                        "            while (node && node !== document.body) {\r\n" +
                        "                var siblings = node.parentNode.children;\r\n" +
                        "                for (var i = 0; i < siblings.length; i++) {\r\n" +
                        "                    if (siblings[i] !== node) {\r\n" +
                        "                        hidden.push([siblings[i], siblings[i].style.display]);\r\n" +
                        "                        siblings[i].style.display = \"none\";\r\n" +
                        "                    }\r\n" +
                        "                }\r\n" +
                        "                node = node.parentNode;\r\n" +
                        "            }\r\n\r\n" +
                        "            window.print();\r\n\r\n" +
                        "            for (var j = 0; j < hidden.length; j++) {\r\n" +
                        "                hidden[j][0].style.display = hidden[j][1];\r\n" +
                        "            }\r\n        }\r\n" +
                        "        function CloseWindow(sender, args) {\r\n            self.close();\r\n        }\r\n" +
                        "    </script>\r\n        <fieldset class=\"stickyBar\">\r\n" +
                        "                <div class=\"d-inline-block f-right\">\r\n                    "));
            // The Cancel link goes into the right-floated div of the sticky bar, just before the
            // Print button.
            System.Web.UI.WebControls.LinkButton __ctrl2 = this.__BuildControlbtnClose();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::LorriLia.Component.Web.UI.OcButton __ctrl3 = this.__BuildControlbtnPrint();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n        </fieldset>\r\n" +
                        "    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                <table" +
                        " width=\"100%\">\r\n                    <tr>\r\n                        <td class=" +
                        "\"p-b-8\">\r\n                            "));
            // Both checkboxes share one table cell and are added in sequence, so chkPhoto renders
            // before chkRelatedInfo.
            System.Web.UI.WebControls.CheckBox __ctrl4 = this.__BuildControlchkPhoto();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.CheckBox __ctrl5 = this.__BuildControlchkRelatedInfo();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </ta" +
                        "ble>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n    " +
                        "            <div id=\"divPrint\">\r\n                    <div class=\"f-right p-b-8\">" +
                        "\r\n                        "));
            // The photo control is the first child of divPrint, wrapped in a right-floated div.
            global::ASP.general_photoattach_ascx __ctrl6 = this.__BuildControlphotoAttachment();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div class=\"p-t-8\">\r\n       " +
                        "                 "));
            global::ASP.general_metabase_widgets_ascx __ctrl7 = this.__BuildControlmain();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div class=\"p-t-8\">\r\n       " +
                        "                 "));
            global::ASP.general_metabase_children_ascx __ctrl8 = this.__BuildControlchildren();
            @__parser.AddParsedSubObject(__ctrl8);
            // This closing literal must match the tags opened in the earlier literals: the inner
            // divs, divPrint, and the cell, row and table. Editing the markup in one literal
            // without the others breaks the HTML nesting.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </div>\r\n            </td>\r\n        " +
                        "</tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Body control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            // Stored as Body and given an ID so page code can reach the body tag as a server
            // control. Its only children are whitespace and form1.
            this.Body = @__ctrl;
            
            #line 17 "..\..\CRM\CRMPrint.aspx"
            @__ctrl.ID = "Body";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControlTree.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(crm_crmprint_aspx @__ctrl) {
            // Culture setup runs first, so it is in place before any control in the tree is
            // created.
            @__ctrl.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype and opening html tag are plain literal text. Only head and body are
            // server controls at this level.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl2 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3 = this.__BuildControlBody();
            @__parser.AddParsedSubObject(__ctrl3);
            // The closing html tag is added last, after the body, which completes the document.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first. Building the whole tree next means every page field
            // is assigned before later page events run.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Adds the dependency list gathered in the constructor to this request's response. The
            // constructor has always run by this point, so the static field is already filled.
            this.AddWrappedFileDependencies(global::ASP.crm_crmprint_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant, so every instance of this page type reports the same
            // value.
            return -690011893;
        }
        
        /// <summary>
        /// Hands the request straight to the base page. Because the class declares
        /// IRequiresSessionState, the framework gives this handler read-write session access.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP
{
    
    
    /// <summary>
    /// FastObjectFactory_app_web_crmprint_aspx_dd0192d6 class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    internal class FastObjectFactory_app_web_crmprint_aspx_dd0192d6
    {
        /// <summary>
        /// The private constructor means no instance of this class can be created; it only serves
        /// its static factory method.
        /// </summary>
        private FastObjectFactory_app_web_crmprint_aspx_dd0192d6() {
        }
        
        /// <summary>
        /// Create_ASP_crm_crmprint_aspx method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_crm_crmprint_aspx() {
            // Each call creates a fresh page through its public constructor. Only the first call
            // per app domain fills the dependency list; later calls only set the virtual path.
            return new ASP.crm_crmprint_aspx();
        }
    }
}

#pragma warning restore 1591
