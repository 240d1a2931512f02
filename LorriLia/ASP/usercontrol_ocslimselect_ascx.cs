/*
 * Defines a multi-select user control built on the SlimSelect browser script. FrameworkInitialize
 * builds three children in a fixed order: a Telerik code block that writes the SlimSelect script
 * and stylesheet tags, a hidden input, and a multiple-choice select element. A custom render
 * method writes these children around a div sized from base.Width. It then emits inline script
 * that loads options from dataJson, restores any selection already held in the hidden input, and
 * writes each later change back into that input as JSON. A small factory class provides a
 * parameterless creation method for the control.
 */
namespace ASP {
    #line 1 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
    
    #line default
    #line hidden
    
    #line 2 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
    
    #line default
    #line hidden
    
    #line 3 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
    
    #line default
    #line hidden
    
    #line 4 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
    
    #line default
    #line hidden
    
    #line 5 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
    
    #line default
    #line hidden
    
    #line 6 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 7 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 8 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 9 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 10 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 11 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
    using System.Web.UI.WebControls.WebParts;
    
    #line default
    #line hidden
    
    #line 12 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
    
    #line default
    #line hidden
    
    #line 13 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
    
    #line default
    #line hidden
    
    #line 14 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
    
    #line default
    #line hidden
    
    #line 15 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
    
    #line default
    #line hidden
    
    #line 16 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"

    #line default
    #line hidden

    /// <summary>
    /// Control whose fields selectedValue, selectElement and dataJson, and whose Width, come from
    /// its OcSlimSelect base; this class only builds and renders the markup around them.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrol_ocslimselect_ascx : global::LorriLia.UserControl.OcSlimSelect {
        
        /// <summary>
        /// Process-wide flag; the first constructor call sets it to true, and later instances only
        /// find it already set.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public usercontrol_ocslimselect_ascx() {
            // Gives each instance the app-relative path of its markup file, so "~" paths handled
            // by this control resolve against the UserControl folder.
            this.AppRelativeVirtualPath = "~/UserControl/OcSlimSelect.ascx";
            if ((global::ASP.usercontrol_ocslimselect_ascx.@__initialized == false)) {
                global::ASP.usercontrol_ocslimselect_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Direct cast of the request profile; it throws InvalidCastException if the configured
        /// profile is of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Direct cast of the application instance to the global_asax type, with the same failure
        /// rule as Profile.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Builds the first child, a RadCodeBlock that has no child controls; its whole output is
        /// delegated to __Render__control2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadCodeBlock @__BuildControl__control2() {
            global::Telerik.Web.UI.RadCodeBlock @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadCodeBlock();
            System.Web.UI.RenderMethod @__renderMethod = new System.Web.UI.RenderMethod(@__Render__control2);
            ((System.Web.UI.Control)(@__ctrl)).SetRenderMethodDelegate(@__renderMethod);
            return @__ctrl;
        }

        /// <summary>
        /// Writes one script tag and two stylesheet links, each with a single-quoted URL returned
        /// by TimeProtectedUrl for the page and an app-relative path.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            
            #line 2 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
__w.Write("\r\n    <script type=\"text/javascript\" src=\'");

            
            #line default
            #line hidden
            
            #line 2 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
__w.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/slimselect.min.js"));

            
            #line default
            #line hidden
            
            #line 3 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
__w.Write("\'></script>\r\n    <link href=\'");

            
            #line default
            #line hidden
            
            #line 3 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
__w.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/css/slimselect.min.css"));

            
            #line default
            #line hidden
            
            #line 4 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
__w.Write("\' rel=\"stylesheet\" />\r\n    <link href=\'");

            
            #line default
            #line hidden
            
            #line 4 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
__w.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/css/slimselect-skin.min.css"));

            
            #line default
            #line hidden
            
            #line 4 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
__w.Write("\' rel=\"stylesheet\" />\r\n");

            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the hidden input that carries the selection between requests as a JSON string; it
        /// also sets the selectedValue field, so other members can read its Value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlselectedValue() {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            
            #line 10 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
selectedValue = @__ctrl;
            
            #line default
            #line hidden
            
            #line 10 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            
            #line default
            #line hidden
            
            #line 10 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
// The client script looks this element up by the literal id "selectedValue", so this ID and the
// script must change together.
@__ctrl.ID = "selectedValue";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the select element and stores it in selectElement; its options come from the
        /// client script, not from the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlSelect @__BuildControlselectElement() {
            global::System.Web.UI.HtmlControls.HtmlSelect @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlSelect();
            
            #line 12 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
selectElement = @__ctrl;
            
            #line default
            #line hidden
            
            #line 12 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
@__ctrl.ID = "selectElement";
            
            #line default
            #line hidden
            
            #line 12 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
// Multiple makes the element render with the multiple attribute, so SlimSelect presents it as a
// multi-select.
@__ctrl.Multiple = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Adds the children in a fixed order, which fixes their indices in Controls: 0 is the code
        /// block, 1 is the hidden input and 2 is the select. __Render__control1 reads them by these
        /// numbers, so reordering these calls would render the wrong elements.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.usercontrol_ocslimselect_ascx @__ctrl) {
            global::Telerik.Web.UI.RadCodeBlock @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl2;
            @__ctrl2 = this.@__BuildControlselectedValue();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlSelect @__ctrl3;
            @__ctrl3 = this.@__BuildControlselectElement();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Replaces default child rendering, so children appear only where __Render__control1
            // renders them.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Renders by index into parameterContainer.Controls, which is this control, in the order
        /// script tags, hidden input, sized div with select, then inline script.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n\r\n");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n");
            
            #line 27 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
__w.Write("<div style=\"width: ");

            
            #line default
            #line hidden
            
            #line 27 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
// The Width value is written as text and followed by "px"; a value that prints as 300 yields
// "width: 300px".
__w.Write(base.Width);

            
            #line default
            #line hidden
            
            #line 27 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
__w.Write("px\"");

            
            #line default
            #line hidden
            
            #line 27 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
__w.Write(">\r\n    ");

            
            #line default
            #line hidden
            parameterContainer.Controls[2].RenderControl(__w);
            // The inline script attaches SlimSelect to "#selectElement". On each change it stores
            // JSON.stringify(getSelected()) in the hidden input, so the next form post sends the
            // current selection.
            __w.Write("\r\n</div>\r\n<script>\r\n    var select = new SlimSelect({\r\n        select: \'#selectElement\',\r\n        events: {\r\n            afterChange: (newVal) => {\r\n\r\n                var values = select.getSelected();\r\n                console.log(\"afterChange: \" + JSON.stringify(values));\r\n                document.getElementById(\"selectedValue\").value = JSON.stringify(values);\r\n            }\r\n        }\r\n    });\r\n\r\n    const displayData = JSON.parse(\'");

            
            #line 41 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
__w.Write(HttpUtility.JavaScriptStringEncode(dataJson));

            
            #line default
            #line hidden
            
            #line 41 "A:\\App\\LorriLia_Net_481_1_1_1\\UserControl\\OcSlimSelect.ascx"
// setData runs before setSelected, so the restored values can match options that already exist. An
// empty hidden value, as on a first request, skips restoring. A non-empty value must be valid JSON
// or JSON.parse throws in the browser.
__w.Write("\');\r\n\r\n    select.setData(displayData)\r\n    var values = document.getElementById(\"selectedValue\").value;\r\n    console.log(\"values: \" + values);\r\n    if (values !== " +
                    "\'\') {\r\n        select.setSelected(JSON.parse(values));\r\n    }\r\n    console.log" +
                    "(select.getSelected());\r\n    \r\n</script>\r\n\r\n\r\n");

            
            #line default
            #line hidden
        }

        /// <summary>
        /// Base initialization runs first, then the child tree is built, so the selectedValue and
        /// selectElement fields are set before later page-lifecycle stages use them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System.Drawing.Design;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    /// <summary>
    /// The private constructor leaves no instances of this class; it serves only as a holder for
    /// the static creation method.
    /// </summary>
    internal class FastObjectFactory_app_web_ocslimselect_ascx_6be62623 {
        
        private FastObjectFactory_app_web_ocslimselect_ascx_6be62623() {
        }
        
        /// <summary>
        /// Returns a new instance boxed as object, running the constructor above, which sets the
        /// virtual path and the shared flag.
        /// </summary>
        private static object Create_ASP_usercontrol_ocslimselect_ascx() {
            ASP.usercontrol_ocslimselect_ascx result = new ASP.usercontrol_ocslimselect_ascx();
            return result;
        }
    }
}
