/*
 * Builds and renders a control for picking a template placeholder: an entity combo box, a
 * dependent attribute combo box, a text box with a copy button, and a hint label.
 * FrameworkInitialize calls __BuildControlTree, which creates the script block, both combo boxes
 * and the label in that order and adds them as children. It then installs __Render__control1,
 * which writes the static markup and inline script and renders those children by index 0 to 3, so
 * the indices depend on the order they were added. On the client, choosing an entity clears the
 * attribute list and asks the server for its items through cmbAttribute_ItemsRequested. Choosing
 * an attribute fills the text box with a {{Entity.Attribute}} token.
 */
namespace ASP {
    using LorriLia.Utils;
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.Xsl;
    using Telerik.Web.UI;
    
    
    /// <summary>
    ///general_template_templatelist_ascx class.
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_template_templatelist_ascx : LorriLia.General.Template.TemplateList {
        
        /// <summary>
        /// Static flag shared by every instance in the application domain; the first constructor
        /// call sets it to true and later calls skip the branch.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        ///general_template_templatelist_ascx constructor.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_template_templatelist_ascx() {
            // Sets the app-relative virtual path of this control on each new instance, before the
            // check of the static flag.
            this.AppRelativeVirtualPath = "~/General/Template/TemplateList.ascx";
            if ((global::ASP.general_template_templatelist_ascx.@__initialized == false)) {
                global::ASP.general_template_templatelist_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the current context's profile to DefaultProfile; a direct cast throws
        /// InvalidCastException if the profile is of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off the framework's automatic hookup of handlers named by
        /// convention, such as Page_Load, for this control.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to global_asax; as a direct cast, this throws if the
        /// application object is of another type.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the script block that becomes child 0; the block's content comes entirely from
        /// the render delegate set here, not from child controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptBlock @__BuildControl__control2() {
            global::LorriLia.Component.Web.UI.OCScriptBlock @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptBlock();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes two external script tags around an inline script, so the inline code runs after
        /// clipboard.min.js loads and before clipboard-config.js loads.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    <script type=\"text/javascript\"\r\n        src=\'");
            
            #line 1 "..\..\General\Template\TemplateList.ascx"
            // The src value is whatever TimeProtectedUrl returns for this page and path, written
            // between the single quotes opened just before.
            @__w.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/clipboard.min.js"));
            
            #line default
            #line hidden
            // Points $ at the jQuery copy bundled in $telerik. OnTxtUrlLoad selects all text of
            // the control that raised the event.
            @__w.Write("\'>\r\n    </script>\r\n    <script type=\"text/javascript\">\r\n        $ = $telerik.$;\r\n   " +
                    "     function OnTxtUrlLoad(sender, args) {\r\n            sender.selectAllText();\r\n    " +
                    "    }\r\n    </script>\r\n    <script type=\"text/javascript\"\r\n        src=\'");
            
            #line 11 "..\..\General\Template\TemplateList.ascx"
            // Written the same way as the first script URL, so both files resolve their paths
            // through the same helper.
            @__w.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/clipboard-config.js"));
            
            #line default
            #line hidden
            @__w.Write("\'>\r\n    </script>\r\n");
        }
        
        /// <summary>
        /// Builds the entity combo box, child 1, and stores it in the cmbEntity field so the render
        /// delegate can write its ClientID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControlcmbEntity() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl1;
            @__ctrl1 = new global::LorriLia.Component.Web.UI.OCCombobox();

            #line 16 "..\..\General\Template\TemplateList.ascx"
            @__ctrl = @__ctrl1;

            #line default
            #line hidden
            // Assigned before rendering, because __Render__control1 reads cmbEntity.ClientID to
            // set parentCombo in pageLoad.
            this.cmbEntity = @__ctrl1;
            // The page's stylesheet skin is applied first, so the ID, style and handlers set
            // afterward take precedence over skin values.
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "cmbEntity";
            @__ctrl1.SetAttribute("Style", "width: 100%");
            // Names the client function LoadChild from the inline script; it runs before the
            // selection changes and reloads the attribute combo.
            @__ctrl1.OnClientSelectedIndexChanging = "LoadChild";

            #line 18 "..\..\General\Template\TemplateList.ascx"
            // Removing the handler before adding it keeps it subscribed exactly once, even if this
            // builder runs again on the same instance.
            @__ctrl1.ItemsRequested -= new Telerik.Web.UI.RadComboBoxItemsRequestedEventHandler(this.cmbEntity_ItemsRequested);

            #line default
            #line hidden

            #line 18 "..\..\General\Template\TemplateList.ascx"
            @__ctrl1.ItemsRequested += new Telerik.Web.UI.RadComboBoxItemsRequestedEventHandler(this.cmbEntity_ItemsRequested);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the attribute combo box, child 2. Load on demand lets LoadChild's requestItems
        /// call fetch its items from the server through ItemsRequested.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControlcmbAttribute() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl1;
            @__ctrl1 = new global::LorriLia.Component.Web.UI.OCCombobox();

            #line 20 "..\..\General\Template\TemplateList.ascx"
            @__ctrl = @__ctrl1;

            #line default
            #line hidden
            this.cmbAttribute = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "cmbAttribute";
            @__ctrl1.SetAttribute("Style", "width: 100%");
            // Without load on demand, the client requestItems call from LoadChild would not reach
            // cmbAttribute_ItemsRequested on the server.
            @__ctrl1.EnableLoadOnDemand = true;

            #line 22 "..\..\General\Template\TemplateList.ascx"
            @__ctrl1.ItemsRequested -= new Telerik.Web.UI.RadComboBoxItemsRequestedEventHandler(this.cmbAttribute_ItemsRequested);

            #line default
            #line hidden

            #line 22 "..\..\General\Template\TemplateList.ascx"
            @__ctrl1.ItemsRequested += new Telerik.Web.UI.RadComboBoxItemsRequestedEventHandler(this.cmbAttribute_ItemsRequested);

            #line default
            #line hidden

            #line 22 "..\..\General\Template\TemplateList.ascx"
            // OnParentChildChanged builds the placeholder text from this combo's item and the
            // entity combo's current text.
            @__ctrl1.OnClientSelectedIndexChanging = "OnParentChildChanged";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hint label, child 3, as a label element with the given CSS classes and one
        /// fixed literal text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlloc1() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.HtmlControls.HtmlGenericControl("label");

            #line 133 "..\..\General\Template\TemplateList.ascx"
            @__ctrl = @__ctrl1;

            #line default
            #line hidden
            this.loc1 = @__ctrl1;
            @__ctrl1.ID = "loc1";
            @__ctrl1.Attributes["class"] = "o-70 f-smaller";

            #line 133 "..\..\General\Template\TemplateList.ascx"
            // The literal is the label's only child, so the label renders exactly this text.
            @__ctrl1.Controls.Add(new LiteralControl("(Copy and Paste on the left)"));

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four children in a fixed order: script block, entity combo, attribute combo,
        /// label. __Render__control1 renders them by the indices 0 to 3 that this order gives, so
        /// reordering or inserting a child shifts which control appears where.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.general_template_templatelist_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;

            #line 1 "..\..\General\Template\TemplateList.ascx"
            // Created and added first, so its scripts come ahead of any markup that calls
            // OnTxtUrlLoad, LoadChild or the clipboard button.
            global::LorriLia.Component.Web.UI.OCScriptBlock @__ctrl1 = this.@__BuildControl__control2();

            #line default
            #line hidden
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 1 "..\..\General\Template\TemplateList.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);

            #line default
            #line hidden

            #line 16 "..\..\General\Template\TemplateList.ascx"
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl2 = this.@__BuildControlcmbEntity();

            #line default
            #line hidden

            #line 16 "..\..\General\Template\TemplateList.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);

            #line default
            #line hidden

            #line 20 "..\..\General\Template\TemplateList.ascx"
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl3 = this.@__BuildControlcmbAttribute();

            #line default
            #line hidden

            #line 20 "..\..\General\Template\TemplateList.ascx"
            @__parser.AddParsedSubObject(@__ctrl3);

            #line default
            #line hidden

            #line 133 "..\..\General\Template\TemplateList.ascx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.@__BuildControlloc1();

            #line default
            #line hidden

            #line 133 "..\..\General\Template\TemplateList.ascx"
            @__parser.AddParsedSubObject(@__ctrl4);

            #line default
            #line hidden
            // Replaces default child rendering; from now on, only the children the delegate
            // renders explicitly reach the output.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Receives this control as parameterContainer and interleaves its children with literal
        /// markup. Children that it never renders by index produce no output.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {

            #line 1 "..\..\General\Template\TemplateList.ascx"
            // Index 0 is the script block, so the external and inline scripts are written before
            // the table.
            parameterContainer.Controls[0].RenderControl(@__w);

            #line default
            #line hidden
            // pageLoad looks up both combo boxes by the client IDs written next, so the server IDs
            // and the client functions have to stay in step.
            @__w.Write("\r\n\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n    //******* JavaSc" +
                    "ript Delegate ***************************************\r\n\r\n    var childCom" +
                    "bo;\r\n    var parentCombo;\r\n\r\n    function pageLoad() {\r\n        childCombo =" +
                    " $find(\"");
            
            #line 40 "..\..\General\Template\TemplateList.ascx"
            // The ClientID of the attribute combo is written inside the quotes of the $find call,
            // giving childCombo.
            @__w.Write(cmbAttribute.ClientID);
            
            #line default
            #line hidden
            @__w.Write("\");\r\n        parentCombo = $find(\"");
            
            #line 41 "..\..\General\Template\TemplateList.ascx"
            @__w.Write(cmbEntity.ClientID);
            
            #line default
            #line hidden
            @__w.Write("\");\r\n    }\r\n\r\n\r\n    function LoadChild(combo, eventArqs) {\r\n        var item =" +
                    " eventArqs.get_item();\r\n        childCombo.clearItems();\r\n        //see: https" +
                    "://www.telerik.com/forums/radcombobox-and-itemrequested-event-problem#2506719\r" +
                    "\n        childCombo.requestItems(item.get_text(), true);\r\n        childCombo.se" +
                    "t_text(\"--Select Attribute--\");\r\n    }\r\n\r\n    function OnParentChildChanged(co" +
                    "mbo, eventArqs) {\r\n        var textbox = document.getElementById(\"txtTemplate1" +
                    "\");\r\n        var item = eventArqs.get_item();\r\n        var cValue = item.get_" +
                    "text().replaceAll(\" \", \"\");\r\n        var pValue = parentCombo.get_text().replace" +
                    "All(\" \", \"\");\r\n        if (cValue == \'--SelectAttribute--\') {\r\n            tex" +
                    "tbox.value = \'\';\r\n        }\r\n        else if (cValue == \'UnSubscribeUrl\' || cVal" +
                    "ue == \'WebPreviewUrl\') {\r\n            " +
                    "textbox.value = \'http://{{\' + pValue + \'.\' + cValue + \'}}\';\r\n\r\n        }\r\n   " +
                    "     else {\r\n            textbox.value = \'{{\' + pValue + \'.\' + cValue + \'}}\';\r" +
                    "\n        }\r\n    }\r\n    //*********************************************************" +
                    "**********\r\n</script>\r\n<table style=\"width: 100%\">\r\n    <tr>\r\n        <td cla" +
                    "ss=\"o-70 f-smaller\">To select template fields do the following:\r\n            <ol" +
                    ">\r\n                <li>Select the entity from the first drop-down menu.</li>\r\n  " +
                    "              <li>Select the attribute from the second drop-down menu.</li>\r\n    " +
                    "            <li>Click the copy icon to the left of the bottom text box.</li>\r\n    " +
                    "            <li>Paste the value into the left side of the text box.<br />\r\n        " +
                    "            <i>(You can use Ctrl+V on Windows or Command+V on Mac.)</i></li>\r\n    " +
                    "        </ol>\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            ");
            
            #line 82 "..\..\General\Template\TemplateList.ascx"
            // Index 1 is cmbEntity, placed in the first table row after the instructions.
            parameterContainer.Controls[1].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"p-t-4\">\r\n         " +
                    "   ");
            
            #line 89 "..\..\General\Template\TemplateList.ascx"
             // Index 2 is cmbAttribute, placed in the row below the entity combo.
             parameterContainer.Controls[2].RenderControl(@__w); 
            
            #line default
            #line hidden
            // The button copies from #txtTemplate1 through its data-clipboard attributes. Its
            // onclick returns false, so clicking it inside a form does not submit the form.
            @__w.Write("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"p-t-16\">\r\n         " +
                    "   <input type=\"text\" id=\"txtTemplate1\" unselectable=\"off\" size=\"35\" style=\"wi" +
                    "dth: 90%\" />\r\n            <button id=\"btn1\"\r\n                class=\"clipboard p-" +
                    "0\"\r\n                data-clipboard-action=\"copy\"\r\n                data-clipb" +
                    "oard-target=\"#txtTemplate1\"\r\n                style=\"height: 24px;\"\r\n            " +
                    "    onclick=\'return false;\'>\r\n                <i class=\"icon-oc-copy\"></i>\r\n     " +
                    "       </button>\r\n            <br />\r\n            <span>\r\n                ");
            
            #line 105 "..\..\General\Template\TemplateList.ascx"
            // Index 3 is the loc1 hint label, written under the text box inside a span.
            parameterContainer.Controls[3].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n            </span>\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
        }
        
        /// <summary>
        /// Runs the base initialization before building the tree, so the child controls exist for
        /// the rest of the control's lifecycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The control passes itself in as the parent that receives the parsed children and the
            // render delegate.
            this.@__BuildControlTree(this);
        }
    }
}
