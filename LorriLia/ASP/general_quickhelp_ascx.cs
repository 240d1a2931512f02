/*
 * Builds and renders a collapsible help panel: a header holding a title literal and
 * expand/collapse arrow images, then a content box whose body a client script fills from a server
 * page method named by PageMethodName. FrameworkInitialize sets the string resource and then
 * builds the control tree once. Rendering then runs through render delegates that mix literal
 * markup with child controls fetched by index, so the child order set while building must match
 * the render code. The isHide flag picks which arrow shows and whether the box starts hidden, and
 * it is passed to the script. A small factory class creates the control without reflection.
 */
namespace ASP {
    using System;
    using LorriLia.General;
    using System.Web.Profile;
    using ASP;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls;
    using System.Web.SessionState;
    using System.Data.SqlClient;
    using System.Web.UI.WebControls.Expressions;
    using System.Web;
    using System.Web.UI;
    using System.Data.OleDb;
    using System.Web.Security;
    using System.Web.Caching;
    using System.ComponentModel.Design;
    using System.Data.Sql;
    
    
    public class general_quickhelp_ascx : global::LorriLia.General.QuickHelp {
        
        private static bool @__initialized;
        
        /// <summary>
        /// Shared string resource handed to the control in FrameworkInitialize; the offsets given
        /// to WriteUTF8ResourceString index into it.
        /// </summary>
        private static object @__stringResource;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_quickhelp_ascx() {
            // Relative paths inside the control resolve against this location under ~/general/.
            this.AppRelativeVirtualPath = "~/general/QuickHelp.ascx";
            if ((@__initialized == false)) {
                @__initialized = true;
            }
        }
        
        /// <summary>
        /// Direct cast, so a profile of another type throws InvalidCastException instead of
        /// returning null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops handlers such as Page_Load from being wired up by name, so any
        /// event hookup must be done explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllitTitle() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            // Stores the literal in the litTitle field so code in QuickHelp can set its text
            // before rendering.
            this.litTitle = @__ctrl;
            @__ctrl.ID = "litTitle";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlquickHelpDiv() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.quickHelpDiv = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin:5px;display:block;");
            @__ctrl.ID = "quickHelpDiv";
            global::System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.@__BuildControllitTitle();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // litTitle becomes this div's only child, which is why the render delegate can reach
            // it as Controls[0].
            @__parser.AddParsedSubObject(@__ctrl1);
            // The delegate replaces default child rendering, so everything inside this div comes
            // from __RenderquickHelpDiv.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__RenderquickHelpDiv));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the header and then opens the divQH and divClose elements without closing them;
        /// __Render__control1 writes the closing tags after the content div. For example, with
        /// isHide true the right arrow shows, the down arrow is hidden and divQH starts with
        /// display none.
        /// </summary>
        private void @__RenderquickHelpDiv(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    <div style=\"margin: 0 0 5px 0;");
            @__w.Write(this.@textAlign);
            // Writes 267 bytes of the string resource starting at offset 0; the next chunk starts
            // at 267.
            this.WriteUTF8ResourceString(@__w, 0, 267, true);
            @__w.Write(this.@ocr.ImagePath("icons/Small/short-right-arrow.png"));
            @__w.Write("\'\r\n                    style=\"display: ");
            @__w.Write((this.@isHide ? "inline-block" : "none"));
            @__w.Write("; border: 0px none;\" />\r\n                <img alt=\"Click to colla" +
                    "pse\" title=\"Click to collapse\" id=\"imgExp\" src=\'");
            @__w.Write(this.@ocr.ImagePath("icons/Small/short-down-arrow.png"));
            @__w.Write("\'\r\n                    style=\"display: ");
            @__w.Write((this.@isHide ? "none" : "inline-block"));
            @__w.Write("; border: 0px none;\" />\r\n                ");
            // The "Quick Help" label comes from the ocr indexer rather than being written as fixed
            // text.
            @__w.Write(this.@ocr["Quick Help"]);
            @__w.Write(": \r\n                ");
            // Renders the title literal at this point in the header markup.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n            </div>\r\n        </a>\r\n    </div>\r\n    <div id=\"divQH\" class=\"bo" +
                    "xBorder rfdTable\" style=\"background-color: #FFFFE0; padding: 3px;\r\n        dis" +
                    "play: ");
            @__w.Write((this.@isHide ? "none" : "block"));
            @__w.Write("; \">\r\n        <div id=\"divClose\" onclick=\"ShowQH();\" style=\"background-col" +
                    "or: Transparent; cursor: pointer;\r\n            background: no-repeat url(\'");
            @__w.Write(this.@ocr.ImagePath("icons/Small/closeQH.png"));
            @__w.Write("\') right top;\">\r\n            &nbsp;\r\n        ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivHelpContent() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divHelpContent = @__ctrl;
            @__ctrl.ID = "divHelpContent";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "background-color: Transparent; clear: both;\r\n            height: 100%; padding: 0 10" +
                "px; color: #333");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            &nbsp;\r\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.general_quickhelp_ascx @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.@__BuildControlquickHelpDiv();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControldivHelpContent();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the client script and then the two child divs. divHelpContent.ClientID is written
        /// into the script three times so the script finds the div by its rendered ID.
        /// </summary>
        private void @__Render__control1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n<script type=\"text/javascript\">\r\n         var isHide = ");
            // bool.ToString gives "True" or "False"; lowering the case makes a valid JavaScript
            // literal.
            @__w.Write(this.@isHide.ToString().ToLower());
            @__w.Write(";\r\n         var isFancyBoxUsed = ");
            @__w.Write(this.@IsFancyBoxUsed.ToString().ToLower());
            // Resource chunks follow on from each other: 267 + 711 = 978, which is where the next
            // chunk begins.
            this.WriteUTF8ResourceString(@__w, 267, 711, true);
            @__w.Write(this.@divHelpContent.ClientID);
            this.WriteUTF8ResourceString(@__w, 978, 355, true);
            @__w.Write(this.@divHelpContent.ClientID);
            @__w.Write("\');\r\n            ld.innerHTML = response;\r\n            }\r\n            retur" +
                    "n false;\r\n        }\r\n        function ShowLoadingImg()\r\n        {\r\n         " +
                    "   $get(\'divClose\').style.visibility = \'hidden\';\r\n            var ld =$get(\'");
            @__w.Write(this.@divHelpContent.ClientID);
            @__w.Write("\');\r\n            ld.innerHTML = \"<div  style=\'background: url( ");
            @__w.Write(this.@ocr.ImagePath("icons/Large/Loading.gif"));
            @__w.Write(") no-repeat center center;height:50px;\'> &nbsp;</div>\";\r\n        }\r\n        functi" +
                    "on ShowQH() {\r\n            ShowLoadingImg(); \r\n            PageMethods.");
            // PageMethodName becomes the JavaScript function name; the call passes isHide plus the
            // success and failure callbacks.
            @__w.Write(this.@PageMethodName);
            @__w.Write("(isHide,OnSucceeded,OnFailedSubmit);\r\n            return false;\r\n        }\r\n   " +
                    " \r\n</script>\r\n\r\n");
            // quickHelpDiv renders before divHelpContent, so the content div ends up inside the
            // divQH box that the header left open.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[1].RenderControl(@__w);
            // Closes divClose and divQH, which were opened in __RenderquickHelpDiv.
            @__w.Write("\r\n    </div>\r\n</div>\r\n");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The resource pointer is set before the tree is built, so the render delegates can
            // write resource chunks.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}


namespace __ASP {
    using System;
    using LorriLia.General;
    using System.Web.Profile;
    using ASP;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls;
    using System.Web.SessionState;
    using System.Data.SqlClient;
    using System.Web.UI.WebControls.Expressions;
    using System.Web;
    using System.Web.UI;
    using System.Data.OleDb;
    using System.Web.Security;
    using System.Web.Caching;
    using System.ComponentModel.Design;
    using System.Data.Sql;
    
    
    /// <summary>
    /// The private constructor blocks instantiation; only the static Create method is used, and it
    /// builds the control with a plain constructor call.
    /// </summary>
    internal class @FastObjectFactory_app_web_quickhelp_ascx_2ec53b15 {
        
        private @FastObjectFactory_app_web_quickhelp_ascx_2ec53b15() {
        }
        
        // Helper function which can create an type instance 
        // without reflection
        private static object Create_ASP_general_quickhelp_ascx() {
            return new ASP.general_quickhelp_ascx();
        }
    }
}
