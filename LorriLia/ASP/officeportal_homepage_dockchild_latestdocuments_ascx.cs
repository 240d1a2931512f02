/*
 * Builds the control tree for a latest-documents panel. It emits a Literal, then an outer table
 * holding a Repeater. The Repeater's header opens an inner table. Each item adds a row with a
 * hyperlink (document name linking to its folder) and an "on <created time>" cell, followed by a
 * separator row, and the footer closes the inner table. FrameworkInitialize runs
 * __BuildControlTree once per instance. Each Repeater item's text is filled in later by
 * DataBinding handlers, which read the current data item through Eval and pass values through the
 * inherited GetFolderUrl and GetCreatedTime helpers.
 */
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
    using System.Globalization;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_homepage_dockchild_latestdocuments_ascx : LorriLia.OfficePortal.HomePage.DockChild.LatestDocuments {
        
        /// <summary>
        /// Shared by every instance in the application domain; the constructor sets it to true on
        /// the first construction and it is never reset.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public officeportal_homepage_dockchild_latestdocuments_ascx() {
            // Sets the app-relative path of the markup this control comes from, which the
            // framework uses when resolving relative URLs inside the control.
            this.AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/LatestDocuments.ascx";
            if ((__initialized == false)) {
                __initialized = true;
            }
        }
        
        /// <summary>
        /// Explicit cast of the request's profile; it throws InvalidCastException if the profile
        /// object is of some other type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Same pattern as Profile: casts the running application object and throws if it is not
        /// global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitNothing() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            
            #line 1 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            this.litNothing = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            @__ctrl.ID = "litNothing";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 6 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <table>\r\n                "));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control4() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            #line 9 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 9 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            // Applies the page theme's stylesheet skin to the new hyperlink before its ID and
            // binding handler are set.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 9 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            @__ctrl.ID = "hypFolder";
            
            #line default
            #line hidden
            
            #line 9 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control4);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        public void __DataBinding__control4(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            // The cast requires the hyperlink to sit inside a RepeaterItem and throws otherwise.
            // Eval reads "documentName" and "folderId" from that item's data object;
            // Convert.ToString turns a null result into an empty string, so a missing name renders
            // an empty link.
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));

            #line 9 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            ((System.Web.UI.WebControls.HyperLink)(@__ctrl)).Text = System.Convert.ToString(this.Eval("documentName"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 9 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            ((System.Web.UI.WebControls.HyperLink)(@__ctrl)).NavigateUrl = System.Convert.ToString(this.GetFolderUrl(this.Eval("folderId")), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control5() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Two fixed strings and one bound slot, rendered interleaved: fixed 0, bound 0, fixed
            // 1. For example, this gives "…<td class="p-l-32">on " + created time + "</td></tr>"
            // plus the separator row.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            
            #line 7 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 7 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            // Fixed part 0 closes the cell holding the link and opens the time cell with the word
            // "on ".
            @__ctrl.SetStaticString(0, "\r\n                        </td>\r\n                        <td class=\"p-l-32\">on ");
            
            #line default
            #line hidden
            
            #line 12 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            // Fixed part 1 closes the item row and adds a separator row spanning four columns, so
            // each document is followed by a horizontal rule.
            @__ctrl.SetStaticString(1, "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td colspan=\"4\">\r\n                            <div class=\"m-t-4 m-b-4\" style=\"border: solid 1px #CCC;\"></div>\r\n                        </td>\r\n                    </tr>\r\n                ");
            
            #line default
            #line hidden
            
            #line 7 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control5);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills bound slot 0 with GetCreatedTime applied to the item's "createdTimestamp",
        /// converted with the current culture; the BindingContainer cast throws if the literal is
        /// not inside a RepeaterItem.
        /// </summary>
        public void __DataBind__control5(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));

            #line 7 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetCreatedTime(this.Eval("createdTimestamp")), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 8 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        <td>\r\n                            "));
            
            #line default
            #line hidden
            
            #line 9 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            global::System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControl__control4();
            
            #line default
            #line hidden
            
            #line 9 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 7 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            global::System.Web.UI.DataBoundLiteralControl __ctrl2 = this.__BuildControl__control5();
            
            #line default
            #line hidden
            
            #line 7 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 16 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </table>\r\n                "));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater __BuildControlrld() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            
            #line 4 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            this.rld = @__ctrl;
            
            #line default
            #line hidden
            
            #line 4 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            
            #line default
            #line hidden
            
            #line 5 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            
            #line default
            #line hidden
            
            #line 15 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            
            #line default
            #line hidden
            
            #line 4 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            // The ID is set after the templates; items are only created when the Repeater is
            // data-bound, so setting the templates first is enough.
            @__ctrl.ID = "rld";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.officeportal_homepage_dockchild_latestdocuments_ascx __ctrl) {
            
            #line 1 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            // With view state off, the Repeater cannot rebuild its items from saved state on
            // postback, so the list renders empty unless it is bound again on each request.
            __ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            
            #line 1 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            // The Literal comes before the outer table, so any text placed in it appears above the
            // document list.
            global::System.Web.UI.WebControls.Literal __ctrl1 = this.__BuildControllitNothing();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 2 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table>\r\n    <tr>\r\n        <td>\r\n            "));
            
            #line default
            #line hidden
            
            #line 4 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            global::System.Web.UI.WebControls.Repeater __ctrl2 = this.__BuildControlrld();
            
            #line default
            #line hidden
            
            #line 4 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 18 "Z:\\Projects\\LorriLia\\Documentation\\LorriLia.Web\\OfficePortal\\HomePage\\DockChild\\LatestDocuments.ascx"
            // Closes the cell, row and outer table that the markup at the start of this method
            // opened around the Repeater.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Holds a factory method that returns a new instance of the latest-documents control; the
    /// private constructor stops anyone from creating the factory itself.
    /// </summary>
    internal class FastObjectFactory_app_web_latestdocuments_ascx_389a9108 {
        
        private FastObjectFactory_app_web_latestdocuments_ascx_389a9108() {
        }
        
        private static object Create_ASP_latestDocuments() {
            return new ASP.officeportal_homepage_dockchild_latestdocuments_ascx();
        }
    }
}
